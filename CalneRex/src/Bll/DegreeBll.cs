/*
 * Business layer for degrees: each method creates a fresh DegreeDal and delegates to it, except
 * the degree list, which runs raw SQL through the shared context and converts the rows to a
 * DataTable. Add and edit run a title check first and return -2 instead of writing when that check
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.DataModel;

namespace CalneRex.Bll
{
   public class DegreeBll
    {
       public List<spLoadGuildAssignedDegrees_Result> GetAssignedDegrees(int guildId, string degreeTitle) 
       {
           return new Dal.DegreeDal().FetchAssignedDegrees(guildId, degreeTitle).ToList();
       }
        
       public System.Data.DataTable GetListDegrees()
       {
           // Rows whose IsDeleted is null count as not deleted in both tables, and the join means
           // only degrees with a BusinessDegree link are listed.
           String Query = String.Format("SELECT DegreeTitle,BusinessDegree.DegreeID \t\t\t\t\r\n    FROM dbo.Degree  JOIN dbo.BusinessDegree  ON dbo.Degree.DegreeID = dbo.BusinessDegree.DegreeID \t\t\t\t\t \r\n    WHERE        (isnull(dbo.Degree.IsDeleted,0) = 0  AND isnull(dbo.BusinessDegree.IsDeleted,0) = 0)    ORDER BY DegreeID");
           List<DegreeTitleS> result = CalneRex.Dal.CommonDbUtilities.Db.Database.SqlQuery<DegreeTitleS>(Query).ToList();
           return CalneRex.Common.CommonUtile.ToDataTable<DegreeTitleS>(result); 
       }

       public void InsertDegreeFromServer(int guildId) {
           new Dal.DegreeDal().InsertAndAssignedDegreeFromServer(guildId);
       }
        

       public bool ValidateDegreeTitleExist(string title, int guildId)
       {
           return new Dal.DegreeDal().CheckDegreeTitleExist(title, guildId);
       }

       public int AddDegreeToGuild(string title, string description, int guildId)
       {
           // A false result from the check stops the insert and yields -2, so callers must treat
           // -2 separately from whatever the DAL insert returns.
           if (!ValidateDegreeTitleExist(title, guildId))
               return -2;

           return new Dal.DegreeDal().InsertDegreeToGuild(title, description, guildId);
       }

       public bool ValidateDegreeTitleExist(string title, int guildId, int degreeId)
       {
           return new Dal.DegreeDal().CheckDegreeTitleExist(title, guildId, degreeId);
       }

       public int EditAssignedDegree(string title, string description, int guildId, int degreeId)
       {
           if (!ValidateDegreeTitleExist(title, guildId, degreeId))
               return -2;

           new Dal.DegreeDal().UpdateAssignedDegree(title, description, guildId, degreeId);
           // The update's result is not used, so success always returns the passed degreeId.
           return degreeId;
       }

       public int RemoveAssignedDegree(int businessDegreeId)
       {
           return new Dal.DegreeDal().DeleteAssignedDegree(businessDegreeId);
       }
    }

    public class DegreeTitleS 
    {
        /// <summary>
        /// Property names must match the query's column names for SqlQuery to map them.
        /// </summary>
        public string DegreeTitle{ get; set; } 
        public int DegreeID {get; set;} 

    }
}
