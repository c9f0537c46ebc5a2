/*
 * Rebuilds a product instance from the RSA-protected product info in a hardware lock record and
 * serializes it back to indented JSON. Both factory methods take the same steps on two lock types.
 * They decrypt with the record's public key using ASCII text, cut any prefix up to the first '|',
 * and deserialize only brace-wrapped JSON. Then they check the serial against the record.
 */
using CalneRex.DataModel;
using CalneRex.UI.LockUtils;
using Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using HardwareLockInfo = LorlavoUpdate.HardwareLockInfo;

namespace CalneRex
{
	public class ProductInstance
	{
		public string Serial { get; set; }
		public DateTime Activation { get; set; }
		public DateTime Expiration { get; set; }
		public int Cl { get; set; }
		public int ProductId { get; set; }
		public List<ProductFeature> Features { get; set; }

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public string ToJson()
		{
			string json = null;
			json = JsonConvert.SerializeObject(this, Formatting.Indented);
			return json;
		}

		/// <summary>
		/// Returns the same indented JSON as ToJson, so logging or displaying an instance shows
		/// every property.
		/// </summary>
		public override string ToString()
		{
			return ToJson();
		}


		public static ProductInstance Create(HardwareLock hl)
		{
			ProductInstance result = null;
			var rsa = new RSACryption(Encoding.ASCII);
			var plainText = rsa.RsaDecryptWithPublic(hl.ProductInfo, hl.PublicKey);
			// Text such as "abc|{...}" becomes "{...}". Text that already begins with '{' is left
			// alone, even if it contains '|'.
			if (!plainText.StartsWith('{'))
			{
				int index = plainText.IndexOf('|');
				if (index != -1)
					plainText = plainText.Substring(index + 1);
			}
			// Text without a '|' and without braces is skipped, so the method returns null rather
			// than trying to parse it.
			if (plainText.StartsWithAndEndsWith('{', '}'))
			{
				result = JsonConvert.DeserializeObject<ProductInstance>(plainText);
				// A payload with no serial takes the lock's serial. One whose serial differs from
				// the lock's is rejected as null.
				if (result.Serial == null)
					result.Serial = hl.Serial;
				else if (result.Serial != hl.Serial)
					result = null;
			}
			return result;
		}

		/// <summary>
		/// Performs the same steps as Create, but reads ProductInfo, PublicKey and Serial from a
		/// HardwareLockInfo.
		/// </summary>
		public static ProductInstance CreateForAdo(HardwareLockInfo hl)
		{
			ProductInstance result = null;
			var rsa = new RSACryption(Encoding.ASCII);
			var plainText = rsa.RsaDecryptWithPublic(hl.ProductInfo, hl.PublicKey);
			if (!plainText.StartsWith('{'))
			{
				int index = plainText.IndexOf('|');
				if (index != -1)
					plainText = plainText.Substring(index + 1);
			}
			if (plainText.StartsWithAndEndsWith('{', '}'))
			{
				result = JsonConvert.DeserializeObject<ProductInstance>(plainText);
				if (result.Serial == null)
					result.Serial = hl.Serial;
				else if (result.Serial != hl.Serial)
					result = null;
			}
			return result;
		}

	}
}
