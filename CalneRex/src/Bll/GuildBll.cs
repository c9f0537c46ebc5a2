/*
 * Business layer for guilds and their branches: most methods create a fresh GuildDal per call and
 * delegate to it. The guild list and name lookups instead run raw SQL against the financial
 * database through the shared EF context. Add and edit methods run a name check through the DAL
 * first and return -2 without writing when it returns false; otherwise they return the DAL's
 * result. The overloads of each check differ by whether an existing id is supplied, and the edit
 * paths use the overloads that take one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.Dal;
using CalneRex.DataModel;

namespace CalneRex.Bll
{
    public class GuildBll
    {
        public List<spLoadBranchsGuild_Result> GetBranchGuilds(int guildId, string branchGuildName) 
        {
             return new Dal.GuildDal().FetchBranchGuilds(guildId, branchGuildName).ToList();
        }

        public List<spLoadBranchsGuild_Result> GetActiveBranchGuilds(int guildId, string branchGuildName)
        {
            // Filtering happens in memory after the full fetch, keeping only rows whose IsActive
            // is true.
            return new Dal.GuildDal().FetchBranchGuilds(guildId, branchGuildName).Where(bg => bg.IsActive == true).ToList();
        }

        public bool ValidateBranchName(int guildId,string name, int costCenterId)
        {
            return new Dal.GuildDal().CheckBranchGuildNameExist(guildId, name, costCenterId);
        }

        public int AddBranchGuild(string name, int parentId, string address, string postalCode, string phoneNumbers, string faxNumber,
            string description, bool isActive, string ip, string port,int costCenterId) {

            // parentId is passed as the guildId argument of the name check.
            if (!ValidateBranchName(parentId,name, costCenterId))
                return -2;
            
           return new Dal.GuildDal().InsertBranchGuild(name, parentId, address, postalCode, phoneNumbers, faxNumber, description, 
               isActive, ip, port, costCenterId);
        }

        public bool ValidateBranchName(int guildId, int branchGuildId, int parentId, string name, int costCenterId)
        {
            return new Dal.GuildDal().CheckBranchGuildNameExist(guildId, branchGuildId, parentId, name, costCenterId);
        }

        public int EditBranchGuild(string name,int branchGuildId, int guildId, int parentId, string address, string postalCode, string phoneNumbers, string faxNumber,
            string description, bool isActive, string ip, string port,int costCenterId)
        {
            if (!ValidateBranchName(guildId, branchGuildId, parentId, name, costCenterId))
                return -2;

            // guildId is used only by the check above and is not passed to the update; the empty
            // string fills one of the update's parameters.
            return new Dal.GuildDal().UpdateBranchGuild(name, branchGuildId, parentId, address, postalCode, phoneNumbers, faxNumber, description,
                isActive, ip, port,"",costCenterId);
        }

        public int RemoveGuild(int guildId) 
        {
            return new Dal.GuildDal().DeleteGuild(guildId);
        }

      

        public List<spLoadGuilds_Result> GetGuilds(string guildName) 
        {
            return new Dal.GuildDal().FetchGuilds(guildName).ToList();
        }

        /// <summary>
        /// Get all Guilds
        /// </summary>
        /// <returns></returns>
        public List<GuildList> GetGuilds()
        {
            // Prepends a fixed row with GuildID 0 and a label for all guilds. The remaining rows
            // are top-level, non-deleted guilds with GuildID above 1, and ordering by GuildID puts
            // the 0 row first. For example, guilds 1, 2 and 3 with null ParentID give rows 0, 2
            // and 3.
            String query = String.Format(@"select * from ( select 0 as GuildID,N'تمامی اتحادیه ها'  as [Name]
                             union all
                             SELECT GuildID,[Name]  FROM  {0}.dbo.Guilds WHERE ParentID IS NULL AND IsDeleted = 0 AND GuildID > 1	
                             ) as a 
                             order by GuildId ",CommonBll.FinancialDbName);

            List<GuildList> result = CommonDbUtilities.Db.Database.SqlQuery<GuildList>(query).ToList();
            return result;
        }

        public bool ValidateGuildName(string name)
        {
            return new Dal.GuildDal().CheckGuildNameExist(name);
        }

        public int AddGuild(string name, string address, string postalCode, string phoneNumbers, string faxNumber,
          string description, bool isActive, string username, string password, string bossname, string bossmobile, string ip, string port, string lockSerical, bool hasAccount, int costCenterId)
        {

            // A false name check returns -2 before any insert.
            if (!ValidateGuildName(name))
                return -2;

            return new Dal.GuildDal().InsertGuild(name, address, postalCode, phoneNumbers, faxNumber, description,
                isActive, username, password, bossname, bossmobile, ip, port, lockSerical, hasAccount, costCenterId);
        }

        public bool ValidateGuildName(int guildId, string name)
        {
            return new Dal.GuildDal().CheckGuildNameExist(guildId, name);
        }

        public int EditGuild(string name, int guildId, string address, string postalCode, string phoneNumbers, string faxNumber,
            string description, bool isActive, string username, string password, string bossname, string bossmobile, string ip, string port, string lockSerical, bool hasAccount, int costCenterId)
        {
            // Same -2 convention as AddGuild, but the check also receives guildId so it can tell
            // this guild apart from others.
            if (!ValidateGuildName(guildId, name))
                return -2;

            return new Dal.GuildDal().UpdateGuild(name,guildId, address, postalCode, phoneNumbers, faxNumber, description,
                isActive, username, password, bossname, bossmobile, ip, port,lockSerical,hasAccount,costCenterId);
        }

        public string GetGuildName(int guildId)
        {
            String query = String.Format(@"select Name from {0}.dbo.Guilds where ISNULL(isdeleted,0)=0 and guildId ={1}", CommonBll.FinancialDbName, guildId);
            // FirstOrDefault yields null when no non-deleted guild has that id.
            return CommonDbUtilities.Db.Database.SqlQuery<String>(query).FirstOrDefault();
        }

        public static string GetGuildNameInFormat(int guildId)
        {
            // Returns CommonBll.GuildName; guildId does not affect the result.
            return CommonBll.GuildName;
        }
    }

    /// <summary>
    /// Guild list class
    /// </summary>
    public class GuildList
    {
        /// <summary>
        /// Names must match the query's GuildID and Name columns for SqlQuery to map them.
        /// </summary>
        public int GuildID { get; set; }
        public string Name { get; set; }
    }
}
