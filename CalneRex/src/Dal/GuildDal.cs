/*
 * Wraps guild data access around the shared CommonDbUtilities.Db context. Stored procedures do the
 * inserts, updates, deletes and list loads, while LINQ over Guilds and raw SQL handle name checks,
 * name lookup and counting. A top-level guild has a null ParentID and a branch carries a parent,
 * and both go through the same insert and update procedures, which hand back the resulting ID
 * through an output parameter. Every name-check method returns true when no conflicting row
 * exists, so true means the name is free to use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CalneRex.Dal
{
    using System;
    using System.Collections.Generic;

    public class GuildDal
    {

        /// <summary>
        /// Returns the procedure result directly; an ObjectResult can be enumerated only once, so
        /// callers that need the rows twice must copy them first.
        /// </summary>
        public ObjectResult<spLoadBranchsGuild_Result> FetchBranchGuilds(int guildId, string branchGuildName)
        {
            var result = CommonDbUtilities.Db.spLoadBranchsGuild(guildId, branchGuildName);

            return result;
        }

        public List<spLoadGuildsByID_Result> GetGuildinfoById(int id)
        {

            // ToList materializes the rows so the caller can enumerate them more than once.
            return CommonDbUtilities.Db.spLoadGuildsByID(id).ToList();

        }

        /// <summary>
        /// Returns true when no undeleted guild in the whole table has the same name once spaces
        /// are stripped from both sides, so "Main Branch" clashes with "MainBranch".
        /// </summary>
        public bool CheckBranchGuildNameExist(int parentId, string name, int costCenterId)
        {
            string query = "select 1 from dbo.Guilds where REPLACE([Name],' ','') = REPLACE(@name,' ','') " +
                           "and isnull(IsDeleted,0)=0  ";
            // The cost-center filter is added only for a positive id; with 0, a clash under any
            // cost center counts.
            if (costCenterId > 0)
                query += "  and isnull(CostCenterId,0) = " + costCenterId;

            // The name goes in as a parameter, and null is sent as an empty string.
            var exist = CommonDbUtilities.Db.Database.SqlQuery<int>(query, new SqlParameter("@name", name ?? "")).Any();
            return !exist;
        }

        public int InsertBranchGuild(string name, int parentId, string address, string postalCode, string phoneNumbers, string faxNumber, string description, bool isActive, string ip, string port, int costCenterId)
        {
            // The procedure fills this output parameter with the new row's ID, which is read back
            // after the call.
            ObjectParameter id = new ObjectParameter("GuildID", typeof(int));

            // A branch insert sends null username and password, empty boss fields and lock serial,
            // and hasAccount false; only top-level guilds carry those values.
            CommonDbUtilities.Db.spGuildInsert(name, parentId, address, postalCode, phoneNumbers, faxNumber, description, isActive, null, null, "", "", ip, port, "", false, costCenterId, id);
            return Convert.ToInt32(id.Value);
        }

        /// <summary>
        /// Edit-time overload that skips the branch's own row and compares the name exactly, and
        /// only among children of guildId that are not deleted.
        /// </summary>
        public bool CheckBranchGuildNameExist(int guildId, int branchGuildId, int parentId, string name, int costCenterId)
        {
            if (costCenterId > 0)
                return CommonDbUtilities.Db.Guilds.FirstOrDefault(g => (g.GuildID != branchGuildId) && g.Name == name && g.ParentID == guildId && g.IsDeleted == false && g.CostCenterId == costCenterId) == null;
            else
                return CommonDbUtilities.Db.Guilds.FirstOrDefault(g => (g.GuildID != branchGuildId) && g.Name == name && g.ParentID == guildId && g.IsDeleted == false) == null;


        }

        public int UpdateBranchGuild(string name, int guildId, int parentId, string address, string postalCode, string phoneNumbers, string faxNumber, string description, bool isActive, string ip, string port, string lockSerical, int costCenterId)
        {
            ObjectParameter guildIdOut = new ObjectParameter("GuildIDOut", typeof(int));

            // Like the branch insert, this blanks the account and boss fields, but it passes the
            // lock serial through.
            CommonDbUtilities.Db.spGuildUpdate(name, guildId, parentId, address, postalCode, phoneNumbers, faxNumber, description, isActive, null, null, "", "", ip, port, lockSerical, false, costCenterId, guildIdOut);
            return Convert.ToInt32(guildIdOut.Value);
        }

        public int DeleteGuild(int guildId)
        {
            // Returns the value in the first row of the procedure's result.
            return CommonDbUtilities.Db.spGuildDelete(guildId).FirstOrDefault().Value;
        }

        public ObjectResult<spLoadGuilds_Result> FetchGuilds(string guildName)
        {
            return CommonDbUtilities.Db.spLoadGuilds(guildName);
        }

        public bool CheckGuildNameExist(string name)
        {
            // Only top-level guilds (null ParentID) that are not deleted are checked.
            return CommonDbUtilities.Db.Guilds.FirstOrDefault(g => g.Name == name && g.ParentID == null && g.IsDeleted == false) == null;

        }
        public int InsertGuild(string name, string address, string postalCode, string phoneNumbers, string faxNumber, string description, bool isActive, string username, string password, string bossname, string bossmobile, string ip, string port, string lockSerical, bool hasAccount, int costCenterId)
        {
            ObjectParameter id = new ObjectParameter("GuildID", typeof(int));

            // Passing a null parent is what makes the new row a top-level guild.
            CommonDbUtilities.Db.spGuildInsert(name, null, address, postalCode, phoneNumbers, faxNumber, description, isActive, username, password, bossname, bossmobile, ip, port, lockSerical, hasAccount, costCenterId, id);
            return Convert.ToInt32(id.Value);
        }

        public bool CheckGuildNameExist(int guildId, string name)
        {
            // Edit-time overload that excludes the guild's own row from the clash check.
            return CommonDbUtilities.Db.Guilds.FirstOrDefault(g => g.GuildID != guildId && g.Name == name && g.ParentID == null && g.IsDeleted == false) == null;
        }

        public int UpdateGuild(string name, int guildId, string address, string postalCode, string phoneNumbers, string faxNumber, string description, bool isActive, string username, string password, string bossname, string bossmobile, string ip, string port, string lockSerical, bool hasAccount, int costCenterId)
        {
            ObjectParameter guildIdOut = new ObjectParameter("GuildIDOut", typeof(int));

            CommonDbUtilities.Db.spGuildUpdate(name, guildId, null, address, postalCode, phoneNumbers, faxNumber, description, isActive, username, password, bossname, bossmobile, ip, port, lockSerical, hasAccount, costCenterId, guildIdOut);
            return Convert.ToInt32(guildIdOut.Value);
        }

        public string FetchGuildName(int guildId)
        {
            // Stays empty when no guild has this ID.
            string guildName = "";
            var guild = CommonDbUtilities.Db.Guilds.FirstOrDefault(g => g.GuildID == guildId);
            if (guild != null)
            {
                guildName = guild.Name;
            }

            return guildName;
        }

        public int GetGuildCount()
        {
            // Rows with a null IsDeleted are counted as not deleted.
            string query = "SELECT COUNT(1) FROM dbo.Guilds where isnull(isDeleted,0)=0";
            var count = CommonDbUtilities.Db.Database.SqlQuery<int>(query).Single();

            return count;
        }
    }
}
