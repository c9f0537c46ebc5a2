/*
 * Reads and edits rows of the TaxSalaryAmount table in the database named by
 * CommonBll.FinancialDbName, each row a band with a from-amount, a to-amount and a percent.
 * Insert, update and delete build SQL text and run it through CommonUtile.RunQueryByAdo, while
 * reads and checks use SqlQuery on the shared Entity Framework context. The validity check and
 * GetNewFromAmount both work from the largest TaxToAmount stored.
 */
using CalneRex.Bll;
using CalneRex.Dal;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Common;
using System.Data.Entity.Core.Objects;


namespace CalneRex.Dal.Salary
{
    class TaxSalaryDal
    {
        /// <summary>
        /// Returns false instead of throwing when the insert fails, so the error details do not
        /// reach the caller.
        /// </summary>
        public bool InsertTax(decimal fAmount, decimal tAmount, decimal percent)
        {
            try
            {
                // Values are joined into the SQL text, so they are written out with invariant
                // decimal formatting.
                var qry = @"insert into  " + CommonBll.FinancialDbName + ".dbo.TaxSalaryAmount  ([TaxFromAmount],[TaxToAmount],[TaxPercent]) VALUES ( "
                               + fAmount.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + tAmount.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + percent.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") ";

                CommonUtile.RunQueryByAdo(qry);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Same false-on-failure result as InsertTax, applied to the row with the given id.
        /// </summary>
        public bool UpdateTax(decimal fAmount, decimal tAmount, decimal percent, int id)
        {
            try
            {
                var qry = @"update   " + CommonBll.FinancialDbName + ".dbo.TaxSalaryAmount  set [TaxFromAmount] = " + fAmount.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",[TaxToAmount] = " + tAmount.ToString(System.Globalization.CultureInfo.InvariantCulture)
                    + ",[TaxPercent] = " + percent.ToString(System.Globalization.CultureInfo.InvariantCulture) + "  where  TaxSalaryAmountId =" + id;

                CommonUtile.RunQueryByAdo(qry);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
        /// <summary>
        /// Unlike the other two writes, a failure here propagates to the caller.
        /// </summary>
        public void DeleteTax(int id)
        {
            var qry = @"delete from  " + CommonBll.FinancialDbName + ".dbo.TaxSalaryAmount  where  TaxSalaryAmountId =" + id;
            CommonUtile.RunQueryByAdo(qry);
        }
        public List<TaxInfo> LoadTax()
        {
            var qry = @" select  [TaxFromAmount],[TaxToAmount],[TaxPercent],TaxSalaryAmountId from  "
                     + CommonBll.FinancialDbName + ".dbo.TaxSalaryAmount ";
            // Columns are mapped to TaxInfo properties by name, so the select list must keep those
            // names.
            var dbResult = CommonDbUtilities.Db.Database.SqlQuery<TaxInfo>(qry);
            return dbResult.ToList();
        }

        /// <summary>
        /// Returns 1 when any row has a larger id than the one given, else 0; with ids 1, 2 and 3,
        /// id 3 gives 0 and id 2 gives 1.
        /// </summary>
        public int CheckLastRow(int id)
        {
            var sql = "if exists (select 1 from  " + CommonBll.FinancialDbName + ".[dbo].[TaxSalaryAmount] where [TaxSalaryAmountId] > @id )  select 1 else select 0";
            var result = CommonDbUtilities.Db.Database.SqlQuery<int>(sql, new SqlParameter("@id", id)).FirstOrDefault();
            return result;
        }
        /// <summary>
        /// True only when amount is above the largest TaxToAmount of the other rows; the condition
        /// is the same for every row, so the count is either 0 or the row count. With a largest
        /// value of 1000, an amount of 1000 returns false, while an empty table, or a subquery with
        /// no rows left, gives a null max and returns true.
        /// </summary>
        public bool CheckValidateFromAmoun(decimal amount, int id)
        {
            var sql = @" select count(1) from "
                + CommonBll.FinancialDbName + ".[dbo].[TaxSalaryAmount] where  @amount <= (select max(TaxToAmount)  from " +
                CommonBll.FinancialDbName + ".[dbo].[TaxSalaryAmount]  ";
            // An existing row (id > 0) is left out so it can keep its own range; @id is always
            // passed but only used here.
            if (id > 0) sql += " where TaxSalaryAmountId <>  @id";

            sql += ")";
            int result = CommonDbUtilities.Db.Database.SqlQuery<int>(sql, new SqlParameter("@amount", amount), new SqlParameter("@id", id)).FirstOrDefault();
            return result == 0;
        }
        public decimal GetNewFromAmount()
        {
            // isnull turns an empty table into 0.
            var sql = "select isnull((select max(TaxToAmount) from " + CommonBll.FinancialDbName + ".[dbo].[TaxSalaryAmount] ) ,0) ";
            var maxAmount = CommonDbUtilities.Db.Database.SqlQuery<decimal>(sql).FirstOrDefault();
            // The next band starts one above the highest to-amount, e.g. 5000 gives 5001; a result
            // of 0 or less is returned unchanged.
            if (maxAmount > 0)
                return maxAmount + 1;
            return maxAmount;
        }
    }
    /// <summary>
    /// One TaxSalaryAmount row as read by LoadTax.
    /// </summary>
    public class TaxInfo
    {
        public int TaxSalaryAmountId { get; set; }
        public decimal TaxFromAmount { get; set; }
        public decimal TaxToAmount { get; set; }
        public decimal TaxPercent { get; set; }
    }
}
