/*
 * Reads and edits Lookup rows and fills Telerik drop-down lists with them. Most reads go through
 * LookUpDal. The multi-type, special-item and next-number queries send SQL straight to
 * CommonDbUtilities.Db, and the two list queries map rows onto the LookupType class. Each list
 * binder sets DataSource between BeginUpdate and EndUpdate, displaying LookupValue and using
 * LookupID as the value. Adding and editing first call the matching validation overload and return
 * -2 when it returns false.
 */
using System.Collections.Generic;
using System.Linq;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using Telerik.WinControls.UI;
using System.Data.Entity.Core.Objects;

namespace CalneRex.Bll
{
    public class LookUpBll
    {
        public List<LookUpLoadLookUpsByLookUpName_Result> GetLookUpsByLookUpName(string lookUpName)
        {
            var obj = new LookUpDal();
            return obj.FetchLookUpByLookUpName(lookUpName).ToList();
        }
        /// <summary>
        /// Loads every lookup with that name and returns the first whose LookupValue equals
        /// lookupValue exactly, including case and spaces, or null when none does.
        /// </summary>
        public LookUpLoadLookUpsByLookUpName_Result GetLookUpValueAndLookUpName(string lookUpName, string lookupValue)
        {
            var obj = new LookUpDal();
            return obj.FetchLookUpByLookUpName(lookUpName).FirstOrDefault(lk => lk.LookupValue == lookupValue);
        }
        public static void LoadFromLookUp(RadDropDownList paymentCompbo, int lookuptype)
        {
            paymentCompbo.BeginUpdate();
            paymentCompbo.DataSource = new LookUpBll().GetLookUpByType(lookuptype);
            paymentCompbo.DisplayMember = "LookupValue";
            paymentCompbo.ValueMember = "LookupID";
            paymentCompbo.EndUpdate();
        }

        /// <summary>
        /// Binds the same way as LoadFromLookUp, but drops items whose trimmed LookupValue equals
        /// the normalized cheque string. The filtered sequence is bound without being copied to a
        /// list, so the comparison runs when the control enumerates it.
        /// </summary>
        public static void LoadFromLookUpExceptCheque(RadDropDownList paymentCompbo, int lookuptype)
        {
            paymentCompbo.BeginUpdate();
            var sourceList = new LookUpBll().GetLookUpByType(lookuptype);
            paymentCompbo.DataSource = sourceList.Where(o => o.LookupValue.Trim() != StringHelper.PersianNormalize(CommonBll.ChequeString));
            paymentCompbo.DisplayMember = "LookupValue";
            paymentCompbo.ValueMember = "LookupID";
            paymentCompbo.EndUpdate();
        }
        /// <summary>
        /// types is placed inside IN (...) exactly as written, so it must be a comma-separated list
        /// of type numbers; for example, "2,5" selects types 2 and 5. An empty string makes the SQL
        /// invalid. Rows with isdeleted 1 are left out, and a null isdeleted counts as not deleted.
        /// </summary>
        public static void LoadLookUpByMoreType(RadDropDownList paymentCombo, string types)
        {
            var sqlString = @"select LookupID,LookupValue from [dbo].[Lookup] where isnull(isdeleted,0)= 0 and LookupType in (" + types + ")";
            var list = CommonDbUtilities.Db.Database.SqlQuery<LookupType>(sqlString).ToList();
            paymentCombo.BeginUpdate();
            paymentCombo.DataSource = list;
            paymentCombo.DisplayMember = "LookupValue";
            paymentCombo.ValueMember = "LookupID";
            paymentCombo.EndUpdate();
        }

        /// <summary>
        /// Works on type 6 only. With flag 1 it lists every non-deleted item except the one whose
        /// value equals the fixed Persian text; any other flag lists only that item.
        /// </summary>
        public static void LoadSpecialItemsInLookUpByType(RadDropDownList paymentCombo, int flag)
        {
            var sqlString = @"select LookupID,LookupValue from [dbo].[Lookup] where  isnull(isdeleted,0)= 0 and  LookupType = 6 and 
                           1 = case when " + flag + @" = 1 then
                                case  when LookupValue <> N'سند موقت' then 1 else 0 end
		                   else case   when LookupValue = N'سند موقت' then 1 else 0 end   end ";
            var list = CommonDbUtilities.Db.Database.SqlQuery<LookupType>(sqlString).ToList();
            paymentCombo.BeginUpdate();
            paymentCombo.DataSource = list;
            paymentCombo.DisplayMember = "LookupValue";
            paymentCombo.ValueMember = "LookupID";
            paymentCombo.EndUpdate();
        }

        public List<spLookupLoadByValue_Result> GetLookUpByValue(string lookUpValue, int lookuptype)
        {
            var obj = new LookUpDal();
            return obj.FetchLookupLoadByValue(lookUpValue, lookuptype).ToList();
        }

        public List<spLookupLoadByType_Result> GetLookUpByType(int lookUpType)
        {
            var obj = new LookUpDal();
            return obj.FetchLookUpByLookUpType(lookUpType).ToList();
        }
        /// <summary>
        /// Returns the Entity Framework ObjectResult without copying it to a list, so it can be
        /// enumerated only once.
        /// </summary>
        public ObjectResult<spLookupLoadByType_Result> GetLookUpByTypeDataSource(int lookUpType)
        {
            var obj = new LookUpDal();
            return obj.FetchLookUpByLookUpType(lookUpType);
        }

        /// <summary>
        /// Validate Lookup Value Exist
        /// </summary>  
        public bool ValidateLookupValueExist(int guildId, string periodTitle)
        {
            var obj = new LookUpDal();
            return obj.CheckLookupValueExist(guildId, periodTitle);
        }


        /// <summary>
        /// Add Lookup
        /// </summary>
        public int AddLookup(int guildId, int lookUpType, string lookupName, string lookupValue, string description)
        {
            // lookupValue is passed as the periodTitle argument. A false result stops the insert
            // with -2; otherwise the Dal insert result is returned.
            if (!ValidateLookupValueExist(guildId, lookupValue))
                return -2;
            var obj = new LookUpDal();
            return obj.InsertLookup(guildId, lookUpType, lookupName, lookupValue, description);
        }

        /// <summary>
        /// Validate Lookup Value Exist
        /// </summary>  
        public bool ValidateLookupValueExist(int lookupId, int guildId, string lookupValue)
        {
            var obj = new LookUpDal();
            return obj.CheckLookupValueExist(lookupId, guildId, lookupValue);
        }

        /// <summary>
        /// Edit Lookup
        /// </summary>
        public int EditLookup(int lookupId, int guildId, string lookupName, string lookupValue, string description)
        {
            // Returns -2 when the check fails; otherwise it updates the row and returns lookupId
            // itself, not a value from the Dal.
            if (!ValidateLookupValueExist(lookupId, guildId, lookupValue))
                return -2;
            var obj = new LookUpDal();
            obj.UpdateLookup(lookupId, guildId, lookupName, lookupValue, description);
            return lookupId;
        }

        /// <summary>
        /// Computes the next number for type 11 lookups as the highest LookupValue read as an int
        /// plus one; for example, values "7" and "9" give "10". An empty set gives 0 through
        /// ISNULL, which becomes an empty string. Any exception, such as a value that cannot be
        /// cast to int, also returns an empty string.
        /// </summary>
        public string GetNewBudgetFinancialYearNum()
        {
            try
            {
                var sqlString = @" select ISnull((max(cast(LookupValue as int))+1),0) from dbo.[Lookup] where LookupType = 11 ";
                var result = CommonDbUtilities.Db.Database.SqlQuery<int>(sqlString).FirstOrDefault();
                if (result == 0) return "";
                return result.ToString();
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Remove Lookup
        /// </summary>
        public int RemoveLookup(int lookupId)
        {
            var obj = new LookUpDal();
            return obj.DeleteLookup(lookupId);
        }
    }
    /// <summary>
    /// Row shape for the raw SqlQuery calls. Its property names match the selected LookupID and
    /// LookupValue columns, which is how the rows are mapped.
    /// </summary>
    public class LookupType
    {
        public int LookupID { get; set; }
        public string LookupValue { get; set; }


    }

}
