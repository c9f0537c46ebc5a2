/*
 * Maintains matches between chamber accounting entries and account headings in the financial
 * database named by CommonBll.FinancialDbName, using SQL strings built with String.Format. Reads
 * go through the shared EF context, and writes go through CommonUtile.RunQueryByAdo. Matches are
 * soft-deleted by setting IsDeleted. An edit deletes the old row and inserts a new one rather than
 * updating in place, so a match's id changes on every edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Properties;
using Telerik.WinControls.UI;

namespace CalneRex.Bll
{
    class ExportExcelOtaghIranlBll
    {

        public void loadAccountHeadingByOtaghIranData(RadDropDownList paymentCompbo)
        {
            String query = String.Format("select IranChamberAccountingID,Tafsili from {0}.[dbo].[IranChamberAccounting] where Tafsili is not null", CommonBll.FinancialDbName);
                                                               
            
            List<ChamperAccount> result = CommonDbUtilities.Db.Database.SqlQuery<ChamperAccount>(query).ToList();
            // BeginUpdate and EndUpdate wrap the binding so the list redraws once; DisplayMember
            // and ValueMember must name ChamperAccount properties.
            paymentCompbo.BeginUpdate();
            paymentCompbo.DataSource = result;
            paymentCompbo.DisplayMember = "Tafsili";
            paymentCompbo.ValueMember = "IranChamberAccountingID";
            paymentCompbo.EndUpdate(); 

        }

        public int CheckIfExistsAccInMatching(int lkpId,int savedId)
        {
            // Returns 1 when a live match for lkpId exists other than row savedId. For example,
            // with lkpId 5 and savedId 12, a live row 12 for account 5 is ignored, but a live row
            // 13 gives 1.
            String query = String.Format(@"if  exists (select  1 from {0}.[dbo].[MatchingIranChamberAccounting] where IranChamberAccountingID = {1}  and isnull(IsDeleted,0)=0    and 1 = case when MatchingIranChamberAccountingID = {2} then 0 else 1 end )  select  1  else select 0  ", CommonBll.FinancialDbName, lkpId, savedId);
            Int32 result = CommonDbUtilities.Db.Database.SqlQuery<Int32>(query).FirstOrDefault();
            return result;
        }

        public bool SaveChamberMatchingAccounts(int accId, int lkpId)
        {
            try 
	        {	        
		    
            // lkpId goes into IranChamberAccountingID and accId into AccountHeaddingsID; any
            // exception is swallowed and reported as false.
            String query = String.Format("   insert into  {0}.[dbo].[MatchingIranChamberAccounting] ([IranChamberAccountingID],[AccountHeaddingsID],[IsDeleted]) values ({1} ,{2} ,0) ", CommonBll.FinancialDbName, lkpId, accId);
           
            CommonUtile.RunQueryByAdo(query);
            return true;
		    }
	        catch (Exception)
	        {
		        return false;
	        }
        }

        public bool UpdateChamberMatchingAccounts(int accId, int lkpId,int id)
        {
            try
            {

                // Both statements go in one batch: row id is soft-deleted, then a new live row is
                // inserted with lkpId and accId in the same columns as SaveChamberMatchingAccounts
                // uses.
                String query = String.Format(@" update  {0}.[dbo].[MatchingIranChamberAccounting] set IsDeleted = 1 where  [MatchingIranChamberAccountingID] = {1}
                               insert into   {0}.[dbo].[MatchingIranChamberAccounting] ([IranChamberAccountingID],[AccountHeaddingsID],[IsDeleted]) values ({2},{3},0)", CommonBll.FinancialDbName, id, lkpId, accId);

                CommonUtile.RunQueryByAdo(query);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public List<ChamberMatchingAccountList> LoadMatchingAccIds()
        {
            // Names come from correlated subqueries, so a name is null when its referenced row is
            // missing.
            String query = String.Format(@"
select [AccountHeaddingsID],[IranChamberAccountingID],[MatchingIranChamberAccountingID]
,(select [Name] from  {0}.[dbo].[AccountHeaddings] ac where ac.AccountHeaddingsID = ma.[AccountHeaddingsID]) as AccountHeaddingsName
,(select [Tafsili] from {0}.dbo.[IranChamberAccounting] lk where lk.IranChamberAccountingID =  ma.[IranChamberAccountingID]) as IranChamberAccountingName
 from  {0}.[dbo].[MatchingIranChamberAccounting] ma where isnull(IsDeleted,0)=0 ", CommonBll.FinancialDbName);
            List<ChamberMatchingAccountList> accs = CommonDbUtilities.Db.Database.SqlQuery<ChamberMatchingAccountList>(query).ToList();
            
            return accs; 
        }

        public void DeleteChamperMatchingAccById(int id)
        {
            String Query = String.Format(" update {0}.[dbo].[MatchingIranChamberAccounting] set isDeleted = 1 where [MatchingIranChamberAccountingID] =  {1}", CommonBll.FinancialDbName, id); ;
            CommonUtile.RunQueryByAdo(Query);
        }


        public void LoadDataForExportData()
        {
          
        }


    }


    /// <summary>
    /// Property names must match the column aliases of LoadMatchingAccIds for SqlQuery to map them.
    /// </summary>
    public class ChamberMatchingAccountList
    {
        public int AccountHeaddingsID { get; set; }
        public int IranChamberAccountingID { get; set; }
        public int MatchingIranChamberAccountingID{ get; set; }
        public String AccountHeaddingsName { get; set; }
        public String IranChamberAccountingName { get; set; }
    }

    /// <summary>
    /// Target of the chamber account query; its properties match the two selected columns.
    /// </summary>
    public class ChamperAccount
    {
        public int IranChamberAccountingID { get; set; }
        public String Tafsili { get; set; }
    }
}
