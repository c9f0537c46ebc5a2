 /*
  * Moves union cost and income report data between the financial databases and the screens. It
  * loads that data through a stored procedure, either via Entity Framework or plain ADO.NET, and
  * rebuilds a guild's rows in UnionsCostIncome. It also reads chart data and computes voucher sums
  * with raw SQL. The ADO.NET readers return a SeReturnValue instead of throwing: Code 1 with a
  * DataTable on success, or Code -1 with the exception text on failure. Several methods choose the
  * target database by prefixing its name, from CommonBll.FinancialDbName or a chosen financial
  * year, to the procedure or table name.
  */
 using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Data.SqlClient;
using System.Globalization;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal.SecretariatDal;
using CalneRex.UI.SendAndRecieve;


namespace CalneRex.Dal
{
    class SaveRecieveDataDal
    {
        public ObjectResult<spAllCostIncomeInUnions_Result> LoadAllIncomeAndCost(DateTime? fromDate, DateTime? toDate, int costCenterId)
        {
            return CommonDbUtilities.Db.spAllCostIncomeInUnions(fromDate, toDate,costCenterId);
        }

        public SeReturnValue LoadAllIncomeAndCostByAdo(DateTime? fromDate, DateTime? toDate, int financialId, int costCenterId)
        {
            // A financialId of -1 means the current financial database. Any other id is turned
            // into that year's database name by CommonUtile.GetFinancialYearName, and the name
            // then prefixes the procedure.
            string year = financialId == -1 ? CommonBll.FinancialDbName : CommonUtile.GetFinancialYearName(financialId);

            SeReturnValue result = new SeReturnValue();
            // Declared outside the try so the catch can reach the connection and close it.
            SqlCommand cmd = null;
            try
            {
                var con = new SqlConnection(Global.ConnectionStringForADOdotNet);
                 cmd = new SqlCommand(year + ".dbo.spAllCostIncomeInUnions ", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@FromDate", fromDate));
                cmd.Parameters.Add(new SqlParameter("@TODate", toDate));
                cmd.Parameters.Add(new SqlParameter("@CostCenterId", costCenterId));
                cmd.Connection.Open();
                var dr = cmd.ExecuteReader();

                result.Dt = new DataTable();
                // DataTable.Load reads the reader to its end, so the connection is closed only
                // after the rows are in memory.
                result.Dt.Load(dr);
                cmd.Connection.Close();
                result.Code = 1;
                result.Message = CommonBll.SuccessfulMessage;

            }
            catch (Exception exception)
            {
                // Null-conditional because the failure may happen before the command has been
                // created.
                cmd?.Connection.Close();
                result.Code = -1;
                result.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + exception.Message;
            }
            return result;
        }

        /// <summary>
        /// Returns the latest non-deleted voucher's date converted by UDF_GetShamsiDate as text, or
        /// null when there are no vouchers.
        /// </summary>
        public string LoadLastVoucherInfo()
        {
            var query = @"select top 1 [dbo].[UDF_GetShamsiDate] (DateAdd(d, 0,CAST (VoucherDate as date))) from Voucher where isnull(IsDeleted,0)=0 order by VoucherDate desc";
            string result = CommonDbUtilities.Db.Database.SqlQuery<string>(query).FirstOrDefault();
            return result;
        }

        /// <summary>
        /// Returns two sums of DebitAmount minus CreditAmount for account accId, over non-deleted
        /// VoucherItem rows with TBL_ID 10 whose DetailId is a payment with PaymentReasonLID 31.
        /// Index 0 covers payment methods with SharingPlan 1 and a positive EblaghCostAmount, and
        /// index 1 covers SharingPlan 0 with no EblaghCostAmount. For example, debits of 500 and
        /// credits of 200 give 300, and no rows give 0 through isnull.
        /// </summary>
        public decimal[] GetAmountFromNovin(int accId,DateTime? voucherDateFrom,DateTime? voucherDateTo)
        {
            // Starting with 1=1 lets each optional date condition be appended with a leading
            // "and"; both queries reuse the same whr.
            string whr = "  and VoucherID in (select voucherid from Voucher where 1=1 ";
            // The dates are placed into the SQL as invariant yyyyMMdd text and compared against
            // the voucher's calendar date.
            if (voucherDateFrom.HasValue)
                whr += " and  CAST (Voucher.VoucherDate as date) >= '" + voucherDateFrom.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' ";

            // The upper bound is added only when voucherDateTo has a value; the VoucherID
            // subquery's parenthesis is always closed.
            if (voucherDateTo.HasValue)
                whr += " and  CAST (Voucher.VoucherDate as date) <= '" + voucherDateTo.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' ";
            whr += ") ";

            var result = new decimal[2];
            var query =
                @"select  isnull((sum(DebitAmount) - sum(CreditAmount)),0) as Amount  from VoucherItem where isnull(IsDeleted,0)=0 and TBL_ID =10 and  DetailId in (
                                select MembershipPaymentID from MembershipPaymentMethods where SharingPlan = 1 and isnull(IsDeleted,0)=0 and isnull(EblaghCostAmount,0) >0 and 
                                MembershipPaymentID in (select MembershipPaymentID from MembershipPayment where PaymentReasonLID = 31 and isnull(IsDeleted,0)=0  )
                                ) and AccountHeadingID = " + accId + whr;
            decimal res1 = CommonDbUtilities.Db.Database.SqlQuery<decimal>(query).FirstOrDefault();

            query = @"select  isnull((sum(DebitAmount) - sum(CreditAmount)),0) as Amount  from VoucherItem where isnull(IsDeleted,0)=0 and TBL_ID =10 and  DetailId in (
                                select MembershipPaymentID from MembershipPaymentMethods where SharingPlan = 0 and isnull(IsDeleted,0)=0 and isnull(EblaghCostAmount,0) =0 and 
                                MembershipPaymentID in (select MembershipPaymentID from MembershipPayment where PaymentReasonLID = 31 and isnull(IsDeleted,0)=0  )
                                ) and AccountHeadingID = " + accId + whr;
            decimal res2 = CommonDbUtilities.Db.Database.SqlQuery<decimal>(query).FirstOrDefault();
            result[0] = res1;
            result[1] = res2;
            return result;
        }

        /// <summary>
        /// Static so SaveUnionCostIncome can call it. It removes every UnionsCostIncome row of the
        /// guild in the current financial database, connecting with the master connection string
        /// and naming the table by its full path.
        /// </summary>
        public static void DeleteCostIncomeRows(int guildid)
        {
            var theQuery = "  delete from  " + CommonBll.FinancialDbName + ".[dbo].[UnionsCostIncome] where guildid = " + guildid;
            var connMaster = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
            using (var cn = connMaster)
            {
                using (var cmd = new SqlCommand(theQuery, cn))
                {
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public int SaveUnionCostIncome(List<UnionCostIncomeData> reportInput,int guildid)
        {
            // The guild's old rows are deleted before any insert, so after a failure midway the
            // table holds only the rows inserted up to that point.
            DeleteCostIncomeRows(guildid);
            int result = 0;
            var connMaster = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
            using (var cn = connMaster)
            {
                foreach (var data in reportInput)
                {
                    // A new command is built for each row on the same connection, which is opened
                    // before and closed after each insert because opening an already open
                    // connection throws.
                    var command = new SqlCommand("[" + CommonBll.FinancialDbName+ "].[dbo].SpInsertUnionsCostIncome", cn);
                    command.Parameters.Clear();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@FullCode", data.FullCode);
                    command.Parameters.AddWithValue("@NameAccount", data.NameAccount);
                    command.Parameters.AddWithValue("@amount", data.amount);
                    command.Parameters.AddWithValue("@amountType", data.amountType);
                    command.Parameters.AddWithValue("@guildId", guildid);
                    command.Parameters.Add("@ID", SqlDbType.Int).Direction = ParameterDirection.Output;

                    command.Connection.Open();
                    command.ExecuteNonQuery();
                    // The procedure's @ID output must be positive. Zero or less ends the loop with
                    // -1, and the using block still disposes the connection on that early return.
                    result = (int)command.Parameters["@ID"].Value;
                    if (result <= 0)
                        return -1;
                    command.Connection.Close();
                }
            }
            // On success this is the @ID of the last inserted row; an empty list returns 0 after
            // the delete.
            return result;
        }

        public SeReturnValue LoadAmountForGraphicChart(int amountType, int reportType, int AccId,int costCenterId)
        {
            SeReturnValue result = new SeReturnValue();
            SqlCommand cmd = null;
            try
            {
                using (var con = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb))
                {
                    using (cmd = new SqlCommand(CommonBll.FinancialDbName + ".[dbo].[spLoadDataForChart]", con)
                    {
                        CommandType = CommandType.StoredProcedure
                    })
                    {
                        cmd.Parameters.AddWithValue("@year", CommonBll.FinancialYearName);
                        cmd.Parameters.AddWithValue("@amountType", amountType);
                        cmd.Parameters.AddWithValue("@reportType", reportType);
                        cmd.Parameters.AddWithValue("@AccId", AccId);
                        cmd.Parameters.AddWithValue("@CostCenterId", costCenterId);
                        
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            var st = new DataTable();
                            da.Fill(st);
                            result.Dt = st;
                        }
                    }
                }
                result.Code = 1;
                result.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception exception)
            {
                cmd?.Connection.Close();
                result.Code = -1;
                result.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + exception.Message;
            }
            return result;
        }


    }

    /// <summary>
    /// amount is held as text here, while amountType is an int.
    /// </summary>
    public class CostIncomeInUnions
    {
        public string FullCode { get; set; }
        public string NameAccount { get; set; }
        public string amount { get; set; }
        public int amountType { get; set; }
    }
}
