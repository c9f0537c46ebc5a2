/*
 * Plain data for one product feature, deserialized inside a product instance's feature list.
 */
using System.Runtime.CompilerServices;
using Helpers;
using Newtonsoft.Json;

namespace CalneRex
{
	public class ProductFeature
	{

		public long Code { get; set; }
		public string Name { get; set; }
		public bool IsExtra { get; set; }
		public int Count { get; set; }

	}
}
