/*
 * Gives access to lookup rows, typed entries grouped by LookupType and tagged with a GuildID,
 * through the shared CommonDbUtilities.Db context. Loads and writes go through stored procedures,
 * and value checks use LINQ over Lookups. Single-purpose reads use raw SQL whose results map onto
 * ints or onto the two small row classes at the end of the file. The CheckLookupValueExist
 * overloads return true when the value is free, whereas CheckIfFinancialYearAssignedToBudget
 * returns true when a match exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;

namespace CalneRex.Dal
{
    using System;
    using System.Collections.Generic;

    public class LookUpDal
    {
        public ObjectResult<LookUpLoadLookUpsByLookUpName_Result> FetchLookUpByLookUpName(string lookUpName)
        {
            return CommonDbUtilities.Db.LookUpLoadLookUpsByLookUpName(lookUpName);
        }

        public ObjectResult<spLookupLoadByValue_Result> FetchLookupLoadByValue(string lookUpValue, int lookupType)
        {
            return CommonDbUtilities.Db.spLookupLoadByValue(lookUpValue, lookupType);
        }

        public ObjectResult<spLookupLoadByType_Result> FetchLookUpByLookUpType(int lookUpType)
        {
            return CommonDbUtilities.Db.spLookupLoadByType(lookUpType);
        }

        public bool CheckLookupValueExist(int guildId, string value)
        {
            // True when no undeleted lookup in this guild already has the value.
            return CommonDbUtilities.Db.Lookups.FirstOrDefault(p => p.LookupValue == value && p.GuildID == guildId && p.IsDeleted == false) == null;
        }

        public int InsertLookup(int guildId, int lookUpType, string lookupName, string lookupValue, string description)
        {
            // The procedure fills this output parameter with the new lookup's ID.
            ObjectParameter id = new ObjectParameter("LookupId", typeof(int));
            CommonDbUtilities.Db.spLookupInsert(guildId, lookUpType, lookupName, lookupValue, description, id);
            return Convert.ToInt32(id.Value);
        }

        public bool CheckLookupValueExist(int lookupId, int guildId, string value)
        {
            // Edit-time overload that leaves out the lookup's own row.
            return CommonDbUtilities.Db.Lookups.FirstOrDefault(p => p.LookupValue == value && p.GuildID == guildId && p.LookupID != lookupId && p.IsDeleted == false) == null;
        }

        public void UpdateLookup(int lookupId, int guildId, string lookupName, string lookupValue, string description)
        {
            CommonDbUtilities.Db.spLookupUpdate(lookupId, guildId, lookupName, lookupValue, description);

        }

        public int DeleteLookup(int lookupId)
        {
            // The procedure reports its outcome through IsDone, and that value is returned
            // unchanged.
            ObjectParameter isDone = new ObjectParameter("IsDone", typeof(int));
            CommonDbUtilities.Db.spLookupDelete(lookupId, isDone);

            return (int)isDone.Value;
        }

        public bool CheckIfFinancialYearAssignedToBudget(string assignYear, int lookupId)
        {
            // A lookupId of 0 adds no exclusion; for 7, the query gains " and lookupId <> 7" so an
            // edited row doesn't match itself.
            string query = " select  count(1)  from  [LookUp]  where  ISNULL(IsDeleted,0)= 0 and LookupType = 11  and LookupName = @assignYear" + (lookupId == 0 ? "" : " and lookupId <> " + lookupId);
            // A null year is sent as DBNull rather than as a missing parameter.
            int count = CommonDbUtilities.Db.Database.SqlQuery<int>(query, new SqlParameter("@assignYear", (object)assignYear ?? DBNull.Value)).FirstOrDefault();
            return count > 0;
        }

        public int GetLookupIdInFreePayment()
        {
            // Both the stored value and the literal pass through fnCorrectYeKe, so they are
            // compared after the same normalization; with no match the method returns 0.
            string query = " select LookupID from dbo.[lookup] where LookupType = 1 and ISNULL(IsDeleted,0)=0  and " +
                          "	[dbo].[fnCorrectYeKe](LookupValue) = [dbo].[fnCorrectYeKe](N'اینترنتی')  ";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }

        public int GetLookupIdInFreePaymentInBank()
        {
            try
            {
                string query = " select LookupID from dbo.[lookup] where LookupType = 1 and ISNULL(IsDeleted,0)=0  and " +
                              "	[dbo].[fnCorrectYeKe](LookupValue) = [dbo].[fnCorrectYeKe](N'کارت\u200Cخوان')  ";
                return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
            }
            catch (Exception ex)
            {

                // Any failure in the query falls back to a fixed ID of 2.
                return 2;
            }
        }

        public List<LookUpValues> FetchLookUpByLookUpId(int lookUpId)
        {
            // Columns map by name onto LookUpValues, and the list is empty when the ID is absent.
            string query = " select [LookupValue],[LookupName] from [Lookup]  where LookupId = " + lookUpId;

            return CommonDbUtilities.Db.Database.SqlQuery<LookUpValues>(query).ToList();
        }

        public List<LookUpValuesSalary> FetchLookUpByLookUpType()
        {
            // Picks lookups of the two types named by the CommonBll constants, with columns mapped
            // by name onto LookUpValuesSalary.
            string query = @"select LookupID,LookupValue from  dbo.Lookup where isnull(isDeleted,0) = 0 and  LookupType in ( "+Bll.CommonBll.LKP_ADDITIONS+","+ Bll.CommonBll.LKP_DEDUNCTIONS+")";
            
            return CommonDbUtilities.Db.Database.SqlQuery<LookUpValuesSalary>(query).ToList();
        }

        public int GetLookUpTypeById(int id)
        {
            // Returns 0 when no lookup has this ID.
            string query = @"select LookupType from  dbo.Lookup where LookupID =  " + id;

            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }
    }
    /// <summary>
    /// The property names must match the selected column names for SqlQuery to fill them.
    /// </summary>
    public class LookUpValues
    {
        public string LookupValue { get; set; }
        public string LookupName { get; set; }
    }

    public class LookUpValuesSalary
    {
        public int LookupID { get; set; }
        public string LookupValue { get; set; }
    }
}
