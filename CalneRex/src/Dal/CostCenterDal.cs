using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;


namespace CalneRex.Dal
{
    /// <summary>
    /// Cost center queries target the financial database named by CommonBll.FinancialDbName, so
    /// every table name is prefixed with it.
    /// </summary>
    class CostCenterDal
    {
        /// <summary>   Saves the cost center.</summary>
        /// <param name="code"> The code.</param>
        /// <param name="title">The title.</param>
        /// <returns>   true if it succeeds, false if it fails.</returns>
        public bool SaveCostCenter(string code, string title)
        {
            try
            {
                // Codes are padded through AddZero with a width of 3 before storage, so codes are
                // stored in their padded form.
                var codeWithZero = CommonUtile.AddZero(3, code.ToString());
                // Single quotes are doubled so text values stay inside their SQL literals; N
                // prefixes the name so Unicode titles survive.
                var query = "INSERT INTO  "+CommonBll.FinancialDbName+ ".[dbo].[CostCenter]  " +
                        "([CostCenterCode] ,[CostCenterName]) " +
                        "VALUES('" + codeWithZero?.Replace("'", "''") + "',N'" + title?.Replace("'", "''") + "')";

                // Any exception from the insert is turned into false by the catch below.
                CommonUtile.RunQueryByAdo(query);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>   Updates the cost center.</summary>
        /// <param name="code"> The code.</param>
        /// <param name="title">The title.</param>
        /// <param name="id">    The identifier.</param>
        /// <returns>   true if it succeeds, false if it fails.</returns>
        public bool UpdateCostCenter(string code, string title, int id)
        {
            try
            {
                // Same padding as on save so an edited code compares equal to stored codes.
                var codeWithZero = CommonUtile.AddZero(3, code.ToString());

                var query = "UPDATE  " + CommonBll.FinancialDbName + ".[dbo].[CostCenter] " +
                          "  SET [CostCenterCode] ='" + codeWithZero?.Replace("'", "''") + "',[CostCenterName] =N'" + title?.Replace("'", "''") + "'" +
                          "  WHERE [CostCenterId] = " + id;

                CommonUtile.RunQueryByAdo(query);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>   Deletes the cost center.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   true if it succeeds, false if it fails.</returns>
        public bool DeleteCostCenter(int id)
        {
            try
            {
                // No usage check is made here; callers are expected to call CanDeleteCostCenter
                // first.
                var query = "Delete from  " + CommonBll.FinancialDbName + ".[dbo].[CostCenter] " +
                          "   WHERE [CostCenterId] = " + id;

                CommonUtile.RunQueryByAdo(query);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>   Counts the records that use the cost center, to determine whether it can be deleted.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   An int.</returns>
        public int CanDeleteCostCenter(int id)
        {
            // Counts references across five tables with union all, so duplicates add up; any
            // result above 0 means the center is in use. isnull maps a missing CostCenterId to 0,
            // so id 0 counts every unassigned row.
            var query = "select count(a)\r\n" +
                        "from  \r\n" +
                        "(\r\n" +
                        "select 1 as a from " + CommonBll.FinancialDbName + ".[dbo].Guilds where isnull(CostCenterId,0) = " + id + "\r\n" +
                        "union all\r\n" +
                        "select 1 from " + CommonBll.FinancialDbName + ".[dbo].[BusinessLicense] where isnull(CostCenterId,0) = " + id + "\r\n" +
                        "union all\r\n" +
                        "select 1 from " + CommonBll.FinancialDbName + ".[dbo].[Enroll] where isnull(CostCenterId,0) =" + id + "\r\n" +
                        "union all\r\n" +
                        "select 1 from " + CommonBll.FinancialDbName + ".[dbo].[MembershipFee] where isnull(CostCenterId,0) = " + id + "\r\n" +
                        "union all\r\n" +
                        "select 1 from " + CommonBll.FinancialDbName + ".[dbo].[voucherItem] where isnull(CostCenterID,0) =" + id + "" +
                        "\r\n) as b";

            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }
        /// <summary>   Loads the cost center.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   A List&lt;CostCenter&gt;</returns>
        public List<CostCenter> LoadCostCenter(int id = 0)
        {
            string query = "";
            // For a list load (id 0 or less) a placeholder row with id 0 and code -1 is put first
            // so a drop-down starts on a "please choose" entry.
            if (id <= 0)
                query =
                    " SELECT   0 as CostCenterId,'-1' as CostCenterCode, N'انتخاب نمایید' as CostCenterName   union all  ";

            query +=
                " SELECT  [CostCenterId],[CostCenterCode],[CostCenterName]" +
                "  FROM   " + CommonBll.FinancialDbName + ".[dbo].[CostCenter] ";

            // A positive id narrows to that one center and leaves out the placeholder.
            if (id > 0)
            {
                query += "  where CostCenterId = " + id;
            }

            return CommonDbUtilities.Db.Database.SqlQuery<CostCenter>(query).ToList();
        }
        /// <summary>   Loads the cost center identifier by branch guild identifier.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   A CostCenter.</returns>
        public CostCenter LoadCostCenterIdByBranchGuildId(int id)
        {

            // The left join with isnull yields id 0 and an empty name when the guild has no cost
            // center; an unknown guild id gives no row and the method returns null.
            string query = " select isnull(cc.CostCenterId,0) as CostCenterId, isnull(cc.CostCenterName,'') as CostCenterName" +
                           "  from " + CommonBll.FinancialDbName + ".[dbo].Guilds Guilds \r\nleft join   " + CommonBll.FinancialDbName + ".[dbo].CostCenter cc on " +
                           "cc.CostCenterId = Guilds.CostCenterId" +
                           "   where Guilds.GuildID =  " + id;

            return CommonDbUtilities.Db.Database.SqlQuery<CostCenter>(query).FirstOrDefault();
        }
        /// <summary>   Gets the maximum code.</summary>
        /// <returns>   The maximum code.</returns>
        public int GetMaxCode()
        {
            // Next code is the highest existing code plus 1, or 1 when the table is empty; for
            // example codes 001..007 give 8. The max is taken on the stored text value.
            var query = "SELECT  isnull(max([CostCenterCode]),0) + 1   " +
                        "FROM   " + CommonBll.FinancialDbName + ".[dbo].[CostCenter]";

            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }
        /// <summary>   Gets the count cost center.</summary>
        /// <returns>   The count cost center.</returns>
        public int GetCountCostCenter()
        {
            var query = "SELECT  count(1)   " +
                        "FROM   " + CommonBll.FinancialDbName + ".[dbo].[CostCenter]";

            return CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
        }
        /// <summary>   Gets the cost center identifier by business license identifier.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   The cost center identifier.</returns>
        public int GetCostCenteIdBYBusiinessId(int id)
        {
            // The isnull wrapper returns 0 both when the license does not exist and when it has no
            // cost center.
            var queryStr = "select isnull((" +
                           "select  CostCenterId " +
                           " from " + CommonBll.FinancialDbName + ".[dbo].BusinessLicense where BusinessLicenseID =  " +
                           id + "),0)";

            return CommonDbUtilities.Db.Database.SqlQuery<int>(queryStr).FirstOrDefault();
        }
        /// <summary>   Sets the cost center in forms.</summary>
        /// <param name="myPnl">    Mypnl.</param>
        /// <param name="myLbl">    Mylbl.</param>
        /// <param name="myList">   The list.</param>
        /// <param name="myGrd">    The grid.</param>
        public void SetCostCenterInForms(Panel myPnl, RadLabel myLbl, RadDropDownList myList, RadGridView myGrd)
        {
            // The grid column is set before the early return so it is hidden when cost centers are
            // off.
            if (myGrd != null)
            {
                myGrd.Columns["CostCenterNameColumn"].IsVisible = CommonBll.HasCostCenter;
                myGrd.Columns["CostCenterNameColumn"].HeaderText = CommonBll.CostCenterTitle.Replace(":", "");
            }

            // With cost centers off, the panel keeps its current visibility and no list is loaded.
            if (!CommonBll.HasCostCenter) return;
            myPnl.Visible = true;
            myLbl.Text = CommonBll.CostCenterTitle;
            if (myList != null) LoadCostCenterInList(myList);
        }
        /// <summary>   Loads the cost center in list.</summary>
        /// <param name="myList">   The list.</param>
        public void LoadCostCenterInList(RadDropDownList myList)
        {
            // Display and value members are set before DataSource so binding uses the right
            // fields.
            myList.DisplayMember = "CostCenterName";
            myList.ValueMember = "CostCenterId";
            myList.DataSource = LoadCostCenter();
        }
    }

    /// <summary>   A cost center.</summary>
    public class CostCenter
    {
        /// <summary>   Gets or sets the identifier of the cost center.</summary>
        /// <value> The identifier of the cost center.</value>
        public int CostCenterId { get;
            set; }
        /// <summary>   Gets or sets the code of the cost center.</summary>
        /// <value> The code of the cost center.</value>
        public string CostCenterCode { get;
            set; }
        /// <summary>   Gets or sets the name of the cost center.</summary>
        /// <value> The name of the cost center.</value>
        public string CostCenterName { get;
            set; }
    }
}
