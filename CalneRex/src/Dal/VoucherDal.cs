/*
 * Provides data access for accounting vouchers: creating, updating, deleting and bulk-processing
 * vouchers and their items, reading journal and ledger reports, and computing debit and credit
 * balances up to a voucher number or date. Writes and simple reads go through stored procedures
 * and raw SQL on the shared Entity Framework context `CommonDbUtilities.Db`. Journal and book
 * reports open their own ADO.NET connection and call a procedure in a chosen financial-year
 * database. Every method reads session-wide values from static `CommonBll`, such as the guild id,
 * current user, license flag, financial database name and the receive and pay account headings.
 * Most write methods turn exceptions into a -1 return instead of throwing, and report methods
 * return `Code` 1 or -1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal.SecretariatDal;
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    /// <summary>
    /// Holds no fields of its own. Each call reaches the database through the shared context or a
    /// new `SqlConnection`, so instances can be created per use.
    /// </summary>
    internal class VoucherDal
    {
        #region  متدهای مربوط به سند

        public int FetchMaxVoucherNumber()
        {
            // Takes the first row the procedure returns for the current guild. If there is no row,
            // or its value is null, `.Value` throws `InvalidOperationException`, so callers get an
            // exception rather than a default number.
            return CommonDbUtilities.Db.spGetMaxOfVoucherNumber(CommonBll.GuildId).FirstOrDefault().Value;
        }

        // ثبت سند جدید در پایگاه دادهها
        public int InsertVoucher(int guildId, DateTime voucherDate, int voucherType, bool balanceStatus,
            string description, int modifiedBy)
        {
            // Joins the arguments with pipes for the audit record, with the date formatted by the
            // current culture. The entry is logged before the insert runs, so it exists even if
            // the insert fails. This method has no try/catch, so database errors reach the caller.
            var str = guildId + "|" + voucherDate + "|" + voucherType + "|" + balanceStatus + "|" + description + "|" +
                      modifiedBy;
            Audit.Log("ذخیره", "voucher", 0, str, DateTime.Now, "VoucherDetailsForm");

            // The procedure fills this output parameter with the new voucher's id, so its `Value`
            // can only be read after the call on the next line has run.
            var voucherId =
                new ObjectParameter("VoucherID", typeof (int));
            CommonDbUtilities.Db.spVoucherInsert(guildId, voucherDate, voucherType, balanceStatus,
                description, modifiedBy, CommonBll.GuildHasDateLisence, voucherId);
            // The returned id is the one `InsertVoucherAndItemsNew` expects as its `voucherId`
            // when items are added to this voucher.
            return Convert.ToInt32(voucherId.Value);
        }


        /// <summary>
        ///     انجام عملیات بر روی اسناد در بازه شماره های داده شده
        /// </summary>
        /// <param name="actionType">
        ///     یک عدد صحیح برای عملیات بر روی اسناد
        /// </param>
        public ActionResult DoActionsOnVoucher(int actionType, int fromVoucher, int toVoucher)
        {
            // `IsDone` carries the procedure's own result code. `Message` is set only when that
            // code is 1 and otherwise stays at its default.
            ActionResult result = new ActionResult();
            try
            {
                // Output parameter that the procedure fills with its result code for the whole
                // range `fromVoucher`..`toVoucher`.
                ObjectParameter Done = new ObjectParameter("Done", typeof (int));
                CommonDbUtilities.Db.SpDoActionsOnVoucher(actionType, fromVoucher, toVoucher, Done);
                result.IsDone = Convert.ToInt32(Done.Value);
                if (result.IsDone == 1) result.Message = CommonBll.SuccessfulMessage;

            }
            catch (Exception e)
            {
                // -100 marks a client-side exception, so callers can tell it apart from any code
                // the procedure itself returns.
                result.IsDone = -100;
                result.Message = e.Message;
            }
            return result;
        }

        /// <summary>
        /// Count the vouchers that used in warhouse koLap , plaks , cheqes ...
        /// </summary>
        public int VoucherIdCountInDifferentOperarion(int voucherId)
        {
            try
            {
                int? res;
                // Returns the procedure's count of other operations that use this voucher. A null
                // result and an exception both map to -1, so the caller cannot tell them apart;
                // for example, a voucher used by two operations yields 2.
                res = CommonDbUtilities.Db.spVoucherIdCountInDifferentOperarion(voucherId).FirstOrDefault();
                return res??-1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int VoucherDeleteById(int voucherId)
        {
            try
            {
                int? res;
                // The current user id and license flag are taken from `CommonBll`, not from the
                // caller. The procedure's first result row is returned, with null or any exception
                // mapped to -1.
                res = CommonDbUtilities.Db.spVoucherDeleteById(voucherId, CommonBll.CurrentUserId,CommonBll.GuildHasDateLisence).FirstOrDefault();
                return res ?? -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }


        public int VoucherInsertInPassCheque(int? guildId, int? bankAccountId, string chequeId, int userid, string chequeType, DateTime passDate, int inputVoucherType, int inputVoucherId, string descPassCheque)
        {
            try
            {
                ObjectParameter Done = new ObjectParameter("Done", typeof(int));
                // Creates the voucher for passing a cheque. Besides the caller's arguments it
                // passes the license flag and `CommonBll.GuildIdInUnion`. The procedure's `Done`
                // output is returned as an int, and any exception gives -1.
                CommonDbUtilities.Db.spVoucherInsertInChequePass(guildId, bankAccountId, chequeId, userid, chequeType, passDate, inputVoucherType, inputVoucherId, descPassCheque, CommonBll.GuildHasDateLisence, CommonBll.GuildIdInUnion, Done);
                return Convert.ToInt32(Done.Value);
            }
            catch (Exception)
            {
                return -1;
            }
        }
        public int UpdateVoucher(int voucherId, int guildId, DateTime voucherDate, int voucherType, bool balanceStatus,
            string description, int modifiedBy)
        {
            try
            {
                // Audit text for the edit, keyed by `voucherId`. Because the logging sits inside
                // the try, a failure in `Audit.Log` also produces -1.
                var str = voucherId + "|" + guildId + "|" + voucherDate + "|" + voucherType + "|" + balanceStatus +
                          "|" + description + "|" + modifiedBy;
                Audit.Log("ویرایش", "voucher", voucherId, str, DateTime.Now, "VoucherDetailsForm");

                int? val =
                    CommonDbUtilities.Db.spVoucherUpdate(voucherId, guildId, voucherDate, voucherType, balanceStatus,
                        description, modifiedBy,CommonBll.GuildHasDateLisence)
                        .FirstOrDefault();
                // `val` is boxed and converted through `Convert.ToInt32(object)`, so a null result
                // from the procedure returns 0, while an exception returns -1.
                return Convert.ToInt32(val);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Adds item rows to an existing voucher and links any cheques. First it rewrites item
        /// descriptions from `itemsDesc`, then it inserts each element of `voucherItems` in order.
        /// Returns `voucherId` when every item is processed and -1 on any exception inside the
        /// loop.
        /// </summary>
        public int InsertVoucherAndItemsNew(int voucherId, int guildId,
            List<spGetVoucherItems_Result> voucherItems, List<AutomaticVoucherDecriptionEdit> itemsDesc)
        {
            int returnValue = 0;
            var voucherItemDal = new VoucherItemDal();

            // Description updates run before and outside the try block, so an exception here
            // propagates instead of producing -1.
            foreach (var item in itemsDesc)
            {
                // ویرایش شرح قلم سند
                voucherItemDal.UpdateVoucherItemsRowsDescription(item.VoucherItemDescription, item.VoucherItemId);
            }
            try
            {

                for (int i = 0; i < voucherItems.Count; i++)
                {
                    // The nullable fields `AccountHeaddingsID`, `DebitAmount`, `CreditAmount` and
                    // `VoucherOperationType` are cast directly. A null in any of them throws and
                    // ends the loop with -1. `rec`, the value `InsertVoucherItem` returns, is
                    // handed to the cheque calls below.
                    int rec = voucherItemDal.InsertVoucherItem(voucherId, guildId, (int)voucherItems[i].AccountHeaddingsID, voucherItems[i].Description, (decimal)voucherItems[i].DebitAmount, (decimal)voucherItems[i].CreditAmount, voucherItems[i].HeaderId, voucherItems[i].DetailId, voucherItems[i].TBL_ID,
                           (short)voucherItems[i].VoucherOperationType, voucherItems[i].VoucherItemID, voucherItems[i].CostCenterId);

                    // Only rows with a positive `TotalID` get cheque handling; a null `TotalID`
                    // compares false and skips the block. Three checks follow, and they are
                    // independent: one row can trigger more than one.
                    if (voucherItems[i].TotalID > 0)
                    {
                        // در صورتی که چک داشته باشیم
                        if (voucherItems[i].DebitAmount > 0 && CommonUtile.MyStrToInt(CommonBll.RecieveAccountHeadingId) == voucherItems[i].AccountHeaddingsID ||
                           voucherItems[i].CreditAmount > 0 && CommonUtile.MyStrToInt(CommonBll.PayAccountHeadingId) == voucherItems[i].AccountHeaddingsID)
                        {
                            // Chooses the target status from the heading. For example, a row on
                            // the receive heading with debit 500 gets the received status, and a
                            // credit row on the pay heading gets the pay status.
                            var desiredState = CommonUtile.MyStrToInt(CommonBll.RecieveAccountHeadingId) ==
                                               voucherItems[i].AccountHeaddingsID
                                ? CommonBll.LookUpRecievedStatusInt
                                : CommonBll.LookUpPayStatusInt;
                            var cheqBll = new ChequeBll();
                            cheqBll.UpdateChequeHistoryInfo(Convert.ToInt64(voucherItems[i].TotalID), desiredState, rec, voucherItems[i].VoucherItemID);
                        }

                        //  اگر چک  تغییر وضعیت داده باشد
                        if (voucherItems[i].CreditAmount > 0 && CommonUtile.MyStrToInt(CommonBll.RecieveAccountHeadingId) == voucherItems[i].AccountHeaddingsID ||
                           voucherItems[i].DebitAmount > 0 && CommonUtile.MyStrToInt(CommonBll.PayAccountHeadingId) == voucherItems[i].AccountHeaddingsID)
                        {
                            new ChequeBll().ChangeStatusOfCheque(voucherItems[i].TotalID.ToString(), CommonBll.ExitStatusInt, rec, (short)2);
                        }

                        // A debit on any heading other than the receive heading calls the
                        // unsaved-cheque delete with flag 0. Otherwise, a credit on any heading
                        // other than the pay heading uses flag 1. For example, a debit of 300 on
                        // the pay heading hits the exit-status change above and then this branch
                        // with flag 0.
                        if (voucherItems[i].DebitAmount > 0 && CommonUtile.MyStrToInt(CommonBll.RecieveAccountHeadingId) != voucherItems[i].AccountHeaddingsID)
                        {
                            new ChequeBll().DeleteUnSavedChequeFromVoucher(voucherItems[i].TotalID, 0);
                        }
                        else
                        {
                            if (voucherItems[i].CreditAmount > 0 && CommonUtile.MyStrToInt(CommonBll.PayAccountHeadingId) != voucherItems[i].AccountHeaddingsID)
                            {
                                new ChequeBll().DeleteUnSavedChequeFromVoucher(voucherItems[i].TotalID, 1);
                            }
                        }
                    }
                }

                // Set only after every item has been processed, so a partial run never returns
                // `voucherId`.
                returnValue = voucherId;
            }
            catch (Exception)
            {
                return -1;
            }
            return returnValue;
        }

        #endregion

        #region متدهای مربوط به فرم تفصیل اسناد

        // دریافت اسناد به همراه جمع مبالغ
        public ObjectResult<spVoucherGetVouchersWithTotalAmounts_Result> FetchVouchersWithTotals(int? voucherNumberFrom, int? voucherNumberTo, decimal? debitAmountFrom, decimal? debitAmountTo,
            decimal? creditAmountFrom, decimal? creditAmountTo, DateTime? voucherDateFrom, DateTime? voucherDateTo, string voucherItemDescription)
        {
            // Passes all filters straight to the procedure, with null meaning the procedure's
            // handling of an absent bound. An `ObjectResult` can be enumerated only once, so
            // callers that need the rows twice must materialise them.
            return CommonDbUtilities.Db.spVoucherGetVouchersWithTotalAmounts(voucherNumberFrom, voucherNumberTo, debitAmountFrom, debitAmountTo,
                                                        creditAmountFrom, creditAmountTo, voucherDateFrom, voucherDateTo, voucherItemDescription);
        }
        #endregion

        #region متدهای مربوط به فرم رجیستر  اسناد

        /// <summary>
        /// دریافت دفتر روزنامه به کمک  ادو
        /// </summary>
        public SeReturnValue FetchJournalByAdo(decimal? debitAmountFrom, decimal? debitAmountTo, decimal? creditAmountFrom, decimal? creditAmountTo, int? voucherNumberFrom, int? voucherNumberTo,
                                                    DateTime? dateFrom, DateTime? dateTo, int financialId, int CostCenterID)
        {
            // A `financialId` of -1 selects the current financial database from `CommonBll`. Any
            // other value is resolved to that year's database name. The name prefixes the
            // procedure name, so one server connection can reach another year's database.
            string finacialDb = "";
            if (financialId == -1)
            {
                finacialDb = CommonBll.FinancialDbName;
            }
            else
            {
                finacialDb = CommonUtile.GetFinancialYearName(financialId);
            }

            SeReturnValue retval = new SeReturnValue();
            SqlCommand cmd = null;
            try
            {
                // Each call uses its own connection. It is opened just before execution and closed
                // after the rows are loaded, or in the catch.
                var conn = new SqlConnection(Global.ConnectionStringForADOdotNet);
                cmd = new SqlCommand(finacialDb + ".dbo.spVoucherGetJournal ", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };
                // میزان بدهکار از
                cmd.Parameters.Add(new SqlParameter("@DebitAmountFrom", debitAmountFrom));
                // میزان بدهکار تا 
                cmd.Parameters.Add(new SqlParameter("@DebitAmountTo", debitAmountTo));
                // میزان بستانکار از
                cmd.Parameters.Add(new SqlParameter("@CreditAmountFrom", creditAmountFrom));
                // میزان بستانکار تا
                cmd.Parameters.Add(new SqlParameter("@CreditAmountTo", creditAmountTo));
                // شماره سند از 
                cmd.Parameters.Add(new SqlParameter("@VoucherNumberFrom", voucherNumberFrom));
                // شماره سند تا
                cmd.Parameters.Add(new SqlParameter("@VoucherNumberTo", voucherNumberTo));
                // تاریخ سند از
                cmd.Parameters.Add(new SqlParameter("@DateFrom", dateFrom));
                // تاریخ سند تا
                cmd.Parameters.Add(new SqlParameter("@DateTo", dateTo));
                // The procedure's parameter names must match those declared in the database;
                // renaming any of them here breaks the call.
                cmd.Parameters.Add(new SqlParameter("@CostCenterID", CostCenterID));
                cmd.Connection.Open();
                var objectReader = cmd.ExecuteReader();
                retval.Dt = new DataTable();
                // `DataTable.Load` reads every row from the reader before the connection is
                // closed, so `Dt` stays usable afterwards.
                retval.Dt.Load(objectReader);
                cmd.Connection.Close();
                retval.Code = 1;
                retval.Message = CommonBll.SuccessfulMessage;
                return retval;
            }
            catch (Exception ex)
            {
                // `cmd` is still null if construction failed, and the null-conditional then skips
                // the close.
                cmd?.Connection.Close();
                retval.Code = -1;
                // On failure `Dt` is left unset and `Message` combines the generic failure text
                // with the exception text.
                retval.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
                return retval;
            }
        }
        /// <summary>
        /// گرفتن گزارش دفتر کل
        /// </summary>
        public SeReturnValue FetchLedgerByAdo(int totalId, decimal? debitAmountFrom, decimal? debitAmountTo, decimal? creditAmountFrom, decimal? creditAmountTo, int? voucherNumberFrom, int? voucherNumberTo,
                                                        DateTime? dateFrom, DateTime? dateTo, string description, int financialId, int costCenterId)
        {
            // Same database choice as `FetchJournalByAdo`: -1 means the current financial
            // database, and any other id names another year's database.
            string finacialDb = "";
            if (financialId == -1)
            {
                finacialDb = CommonBll.FinancialDbName;
            }
            else
            {
                finacialDb = CommonUtile.GetFinancialYearName(financialId);
            }
            
            SeReturnValue retval = new SeReturnValue();
            SqlCommand cmd = null;
            try
            {
                var conn = new SqlConnection(Global.ConnectionStringForADOdotNet);
                // Follows the same flow as `FetchJournalByAdo`, calling the ledger procedure with
                // `totalId` as `@TotalAccountingID` and an extra description filter.
                cmd = new SqlCommand(finacialDb + ".dbo.spVoucherGetLedger ", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };
                // پارامتر مربوط به دفتر کل
                cmd.Parameters.Add(new SqlParameter("@TotalAccountingID", totalId));
                // میزان بدهکار از
                cmd.Parameters.Add(new SqlParameter("@DebitAmountFrom", debitAmountFrom));
                // میزان بدهکار تا 
                cmd.Parameters.Add(new SqlParameter("@DebitAmountTo", debitAmountTo));
                // میزان بستانکار از
                cmd.Parameters.Add(new SqlParameter("@CreditAmountFrom", creditAmountFrom));
                // میزان بستانکار تا
                cmd.Parameters.Add(new SqlParameter("@CreditAmountTo", creditAmountTo));
                // شماره سند از 
                cmd.Parameters.Add(new SqlParameter("@VoucherNumberFrom", voucherNumberFrom));
                // شماره سند تا
                cmd.Parameters.Add(new SqlParameter("@VoucherNumberTo", voucherNumberTo));
                // تاریخ سند از
                cmd.Parameters.Add(new SqlParameter("@DateFrom", dateFrom));
                // تاریخ سند تا
                cmd.Parameters.Add(new SqlParameter("@DateTo", dateTo));
                // توضیحات
                cmd.Parameters.Add(new SqlParameter("@Decsription", description));
                // The spelling of `@Decsription` above must stay as the procedure declares it, or
                // SQL Server rejects the call.
                cmd.Parameters.Add(new SqlParameter("@CostCenterID", costCenterId));
                cmd.Connection.Open();
                var objectReader = cmd.ExecuteReader();
                retval.Dt = new DataTable();
                retval.Dt.Load(objectReader);
                cmd.Connection.Close();
                retval.Code = 1;
                retval.Message = CommonBll.SuccessfulMessage;
                return retval;
            }
            catch (Exception ex)
            {
                cmd?.Connection.Close();
                retval.Code = -1;
                retval.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
                return retval;
            }
        }
        /// <summary>
        /// گرفتن دفتر معین
        /// </summary>
        public SeReturnValue FetchCertainBookByAdo(int certainId, decimal? debitAmountFrom, decimal? debitAmountTo, decimal? creditAmountFrom, decimal? creditAmountTo, int? voucherNumberFrom, int? voucherNumberTo,
                                                        DateTime? dateFrom, DateTime? dateTo, string description, int financialId, int costCenterId)
        {
            // Selects the database exactly as the journal and ledger reports do.
            string finacialDb = "";
            if (financialId == -1)
            {
                finacialDb = CommonBll.FinancialDbName;
            }
            else
            {
                finacialDb = CommonUtile.GetFinancialYearName(financialId);
            }
           

            SeReturnValue retval = new SeReturnValue();
            SqlCommand cmd = null;
            try
            {
                var conn = new SqlConnection(Global.ConnectionStringForADOdotNet);
                // Same flow as the ledger report, but for the certain book, keyed by
                // `@CertainAccountingID`.
                cmd = new SqlCommand(finacialDb + ".dbo.spVoucherGetCertainBook ", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };
                // پارامتر مربوط به دفتر معین
                cmd.Parameters.Add(new SqlParameter("@CertainAccountingID", certainId));
                // میزان بدهکار از
                cmd.Parameters.Add(new SqlParameter("@DebitAmountFrom", debitAmountFrom));
                // میزان بدهکار تا 
                cmd.Parameters.Add(new SqlParameter("@DebitAmountTo", debitAmountTo));
                // میزان بستانکار از
                cmd.Parameters.Add(new SqlParameter("@CreditAmountFrom", creditAmountFrom));
                // میزان بستانکار تا
                cmd.Parameters.Add(new SqlParameter("@CreditAmountTo", creditAmountTo));
                // شماره سند از 
                cmd.Parameters.Add(new SqlParameter("@VoucherNumberFrom", voucherNumberFrom));
                // شماره سند تا
                cmd.Parameters.Add(new SqlParameter("@VoucherNumberTo", voucherNumberTo));
                // تاریخ سند از
                cmd.Parameters.Add(new SqlParameter("@DateFrom", dateFrom));
                // تاریخ سند تا
                cmd.Parameters.Add(new SqlParameter("@DateTo", dateTo));
                // توضیحات
                cmd.Parameters.Add(new SqlParameter("@Decsription", description));
                cmd.Parameters.Add(new SqlParameter("@CostCenterID", costCenterId));
                cmd.Connection.Open();
                var objectReader = cmd.ExecuteReader();
                retval.Dt = new DataTable();
                retval.Dt.Load(objectReader);
                cmd.Connection.Close();
                retval.Code = 1;
                retval.Message = CommonBll.SuccessfulMessage;
                return retval;
            }
            catch (Exception ex)
            {
                cmd?.Connection.Close();
                retval.Code = -1;
                retval.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
                return retval;
            }
        }
        /// <summary>
        /// گرفتن دفتر تفصیلی
        /// </summary>
        public SeReturnValue FetchDetailedBookByAdo(string detailedId, decimal? debitAmountFrom, decimal? debitAmountTo, decimal? creditAmountFrom, decimal? creditAmountTo, int? voucherNumberFrom, int? voucherNumberTo,
                                                        DateTime? dateFrom, DateTime? dateTo, string description, int financialId, int costCenterId)
        {
            // Selects the database exactly as the other report methods do.
            string finacialDb = "";
            if (financialId == -1)
            {
                finacialDb = CommonBll.FinancialDbName;
            }
            else
            {
                finacialDb = CommonUtile.GetFinancialYearName(financialId);
            }
            
            SeReturnValue retval = new SeReturnValue();
            SqlCommand cmd = null;
            try
            {
                var conn = new SqlConnection(Global.ConnectionStringForADOdotNet);
                // Same flow again, but `detailedId` is a string, sent as `@DetailsAccountingID` to
                // the detailed-book procedure.
                cmd = new SqlCommand(finacialDb + ".dbo.spVoucherGetDetailedBook ", conn)
                {
                    CommandType = CommandType.StoredProcedure
                };
                // پارامتر مربوط به دفتر تفصیلی
                cmd.Parameters.Add(new SqlParameter("@DetailsAccountingID", detailedId));
                // میزان بدهکار از
                cmd.Parameters.Add(new SqlParameter("@DebitAmountFrom", debitAmountFrom));
                // میزان بدهکار تا 
                cmd.Parameters.Add(new SqlParameter("@DebitAmountTo", debitAmountTo));
                // میزان بستانکار از
                cmd.Parameters.Add(new SqlParameter("@CreditAmountFrom", creditAmountFrom));
                // میزان بستانکار تا
                cmd.Parameters.Add(new SqlParameter("@CreditAmountTo", creditAmountTo));
                // شماره سند از 
                cmd.Parameters.Add(new SqlParameter("@VoucherNumberFrom", voucherNumberFrom));
                // شماره سند تا
                cmd.Parameters.Add(new SqlParameter("@VoucherNumberTo", voucherNumberTo));
                // تاریخ سند از
                cmd.Parameters.Add(new SqlParameter("@DateFrom", dateFrom));
                // تاریخ سند تا
                cmd.Parameters.Add(new SqlParameter("@DateTo", dateTo));
                // توضیحات
                cmd.Parameters.Add(new SqlParameter("@Decsription", description));
                cmd.Parameters.Add(new SqlParameter("@CostCenterID", costCenterId));
                cmd.Connection.Open();
                var objectReader = cmd.ExecuteReader();
                retval.Dt = new DataTable();
                retval.Dt.Load(objectReader);
                cmd.Connection.Close();
                retval.Code = 1;
                retval.Message = CommonBll.SuccessfulMessage;
                return retval;
            }
            catch (Exception ex)
            {
                cmd?.Connection.Close();
                retval.Code = -1;
                retval.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
                return retval;
            }
        }
        /// <summary>
        /// برای گرفتن لیست سال های مالی
        /// </summary>
        public List<FinancialYear> LoadFinancialYearList(string ordrBy)
        {
            // `ordrBy` must be empty, or an `order by` clause of identifiers (letters, digits,
            // underscore, dots, brackets), each optionally followed by asc or desc and separated
            // by commas. For example, "order by FinancialName, FinancialID desc" passes, while
            // "order by 1+1" throws `ArgumentException`.
            if (!string.IsNullOrEmpty(ordrBy) &&
                !Regex.IsMatch(ordrBy,
                    @"^\s*(order\s+by\s+[\w\.\[\]]+(\s+(asc|desc))?(\s*,\s*[\w\.\[\]]+(\s+(asc|desc))?)*)?\s*$",
                    RegexOptions.IgnoreCase))
            {
                throw new ArgumentException("Invalid order by clause.", nameof(ordrBy));
            }
            // The validated clause is appended after the table name. The unqualified
            // `dbo.FinancialYear` resolves in the context's default database.
            string query = "select FinancialID, FinancialName  from  dbo.FinancialYear " + ordrBy;
            return CommonDbUtilities.Db.Database.SqlQuery<FinancialYear>(query).ToList();
        }
        #endregion

        //ذخیره سازی مسیر های فایل های ضمیمه شده در سند
        public void SaveVocuherAttatches(string[] filspath, int id)
        {
            // `filspath` must have at least five entries, or indexing throws
            // `IndexOutOfRangeException`. Entries 0 to 4 fill the procedure's five path slots in
            // order.
            CommonDbUtilities.Db.spInsertVocuherAttatches(id, filspath[0], filspath[1], filspath[2], filspath[3], filspath[4]);
        }
        //لود فایل های ضمیمه شده در سند
        public ObjectResult<spLoadVocuherAttatches_Result> LoadVocuherAttatches(int id)
        {
            // Returns the attachment rows for voucher `id`; like every `ObjectResult`, it can be
            // enumerated once.
            return CommonDbUtilities.Db.spLoadVocuherAttatches(id);
        }

        #region متدهای مربوط به مانده اسناد
        /// <summary>
        /// Sums debit and credit of active items in active vouchers on active headings of the
        /// current financial database. Each item's heading is rolled up to its total heading when
        /// `flag` is 0, or to its certain heading otherwise. Only rows whose rolled-up id equals
        /// `accId` are kept, so the list has at most one row and is empty when nothing matches.
        /// </summary>
        public List<RemainAmounts> GetRemainOfVouchers(int accId, string fromDate, int? fromNumber, int flag = 0)
        {
            // A missing `fromNumber` becomes 0, which the SQL treats as "no number filter".
            if (!fromNumber.HasValue)
                fromNumber = 0;

            // The number filter keeps vouchers numbered below `fromNumber`; for example, 120 keeps
            // `VoucherNo` 1 to 119. The date filter compares the converted voucher date with
            // `@FromDate`, so `fromDate` must use the format the conversion function produces. A
            // null or empty `fromDate` disables that filter.
            var query = @"declare @t5 table (DebitAmount money,CreditAmount money,TotalID int) 
 insert into @t5
 SELECT   dbo.VoucherItem.DebitAmount,dbo.VoucherItem.CreditAmount,(SELECT AccountHeaddingsID FROM  " + (flag == 0 ? "dbo.GetTotalOfAccountHeading" : "GetCertainOfAccountHeading")
  + @"(dbo.AccountHeaddings.AccountHeaddingsID)) AS TotalID
    FROM    " + CommonBll.FinancialDbName + @".dbo.VoucherItem 
    INNER JOIN  " + CommonBll.FinancialDbName + @".dbo.Voucher ON dbo.VoucherItem.VoucherID = dbo.Voucher.VoucherID 
    INNER JOIN  " + CommonBll.FinancialDbName + @".dbo.AccountHeaddings ON dbo.VoucherItem.AccountHeadingID = dbo.AccountHeaddings.AccountHeaddingsID
   
    WHERE (isnull(dbo.VoucherItem.IsDeleted,0) = 0 and isnull(dbo.Voucher.IsDeleted,0) = 0)	 and isnull(dbo.AccountHeaddings.IsDeleted,0) = 0	
	 and 1 = CASE when  isnull(" + fromNumber + @",0)<>0 then 
											 case when  Voucher.VoucherNo <   " + fromNumber + @"  then 1 else 0 end
											 else 1 END		
	 and 1 = CASE when  isnull(@FromDate,'') <>'' then 
											 case when  [dbo].[UPD_Gregorian_To_Persian] (DateAdd(d, 0,CAST (Voucher.VoucherDate as date))) <  @FromDate then 1 else 0 end
											 else 1 END						 
       SELECT  sum(DebitAmount) as DebitAmount , sum(CreditAmount) as CreditAmount FROM 
	(
		SELECT  DebitAmount ,CreditAmount ,TotalID
		FROM  @t5		
	) AS a
        WHERE a.TotalID = " + accId + @" group by TotalID";
            return CommonDbUtilities.Db.Database.SqlQuery<RemainAmounts>(query,
                new SqlParameter("@FromDate", (object)fromDate ?? DBNull.Value)).ToList();
        }
        /// <summary>
        /// Sums debit and credit over every heading id in the comma-separated `accId` (for example
        /// "12,15" covers both), after the same number and date filters. The heading deleted flag
        /// is not checked here. `isnull` on both sums means one row comes back even when no item
        /// matches, with 0 and 0.
        /// </summary>
        public List<RemainAmounts> GetRemainOfVouchersInDetail(string accId, string fromDate, int? fromNumber)
        {
            if (!fromNumber.HasValue)
                fromNumber = 0;

            var query = @" SELECT   isnull(sum(dbo.VoucherItem.DebitAmount),0) as DebitAmount, isnull(sum(dbo.VoucherItem.CreditAmount),0) as CreditAmount 
    FROM     " + CommonBll.FinancialDbName + @".dbo.VoucherItem 
    INNER JOIN  " + CommonBll.FinancialDbName + @".dbo.Voucher ON dbo.VoucherItem.VoucherID = dbo.Voucher.VoucherID    
    WHERE  AccountHeadingID   in  (select items  from  [dbo].[SYS_Split_STR](@AccId,','))  and  (isnull(dbo.VoucherItem.IsDeleted,0) = 0 and isnull(dbo.Voucher.IsDeleted,0) = 0)	
	 and 1 = CASE when isnull(" + fromNumber + @",0)<>0 then 
											 case when  Voucher.VoucherNo <  " + fromNumber + @"   then 1 else 0 end else 1 END		
	 and 1 = CASE when   isnull(@FromDate,'')<>'' then 
											 case when  [dbo].[UPD_Gregorian_To_Persian] (DateAdd(d, 0,CAST (Voucher.VoucherDate as date))) <  @FromDate then 1 else 0 end
											 else 1 END	";
            return CommonDbUtilities.Db.Database.SqlQuery<RemainAmounts>(query,
                new SqlParameter("@AccId", (object)accId ?? DBNull.Value),
                new SqlParameter("@FromDate", (object)fromDate ?? DBNull.Value)).ToList();
        }

        /// <summary>
        /// Totals debit and credit over all accounts with the same number and date filters. The
        /// tables are unqualified, so they resolve in the context's default database, not through
        /// `CommonBll.FinancialDbName`.
        /// </summary>
        public List<RemainAmounts> GetRemainOfVouchers(string fromDate, int? fromNumber)
        {
            if (!fromNumber.HasValue)
                fromNumber = 0;

            var query = @" SELECT    isnull(sum(dbo.VoucherItem.DebitAmount),0) as DebitAmount,isnull(sum(dbo.VoucherItem.CreditAmount),0) as CreditAmount
                            FROM    dbo.VoucherItem 
                            INNER JOIN  dbo.Voucher ON dbo.VoucherItem.VoucherID = dbo.Voucher.VoucherID    
                            WHERE (isnull(dbo.VoucherItem.IsDeleted,0) = 0 and isnull(dbo.Voucher.IsDeleted,0) = 0)	
	                         and 1 = CASE when  isnull(" + fromNumber + @",0)<>0 then 
											 case when  Voucher.VoucherNo <   " + fromNumber + @"  then 1 else 0 end
											 else 1 END		
	                          and 1 = CASE when  isnull(@FromDate,'') <>'' then 
											 case when  [dbo].[UPD_Gregorian_To_Persian] (DateAdd(d, 0,CAST (Voucher.VoucherDate as date))) <  @FromDate then 1 else 0 end
											 else 1 END		";
            return CommonDbUtilities.Db.Database.SqlQuery<RemainAmounts>(query,
                new SqlParameter("@FromDate", (object)fromDate ?? DBNull.Value)).ToList();
        }
        #endregion

        public void UpdateDeleteVouchersByItems()
        {
            // Marks as deleted every voucher that has no active item left. The `exists` test skips
            // the update when no active voucher qualifies. The update itself also rewrites
            // already-deleted vouchers with the same value 1.
            string query = @" if  exists(select 1 from Voucher where   isnull(IsDeleted,0) = 0  and  VoucherID  
            not in ( select distinct VoucherID from VoucherItem where isnull(IsDeleted,0) = 0 ))
            begin
                update   Voucher  set IsDeleted = 1  where VoucherID  
                not in (select distinct VoucherID from VoucherItem where isnull(IsDeleted,0) = 0)
            end";
            CommonUtile.RunQuery(query);

        }

        public bool IsVouchreUltimate(int voucherNo)
        {
            // Reads the flag of the active voucher with this number, with null treated as 0.
            var query = @"select isnull(UltimateVoucher,0)  from Voucher where VoucherNo = " + voucherNo + @" and ISNULL(IsDeleted,0)=0 ";
            // `FirstOrDefault` gives 0 when no active voucher has this number. So the method
            // returns true both for a flag of 0 and for an unknown number, and returns false for
            // any nonzero flag.
            int val = CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
            if (val == 0)
                return true;
            else
                return false;
        }

        public DateTime GetMaxVouchreDate()
        {
            // Returns the date of the active voucher with the highest `VoucherID`, which is not
            // necessarily the latest date. With no active voucher it returns `default(DateTime)`.
            var query = @"select VoucherDate from Voucher where ISNULL(IsDeleted,0)=0 and VoucherID = (select MAX(voucherid) from Voucher where ISNULL(IsDeleted,0)=0)";
            return CommonDbUtilities.Db.Database.SqlQuery<DateTime>(query).FirstOrDefault();
        }
        
            /// <summary>
            /// Checks whether an active voucher with this number has a `VoucherID` listed in the
            /// comma-separated `CommonBll.OpenningNumbers`. Note that the list is matched against
            /// ids, not numbers.
            /// </summary>
            public ActionResult IsVoucherNumberOpeningVoucher(string voucherNo)
        {
            var actionResult = new ActionResult();
            try
            {
                var query = @"select count(1)  from Voucher where VoucherNo = @VoucherNo and ISNULL(IsDeleted,0)=0 and VoucherID in (select items  from  [dbo].[SYS_Split_STR](@OpenningNumbers,','))";
                var val = CommonDbUtilities.Db.Database.SqlQuery<int>(query,
                    new SqlParameter("@VoucherNo", (object)voucherNo ?? DBNull.Value),
                    new SqlParameter("@OpenningNumbers", (object)CommonBll.OpenningNumbers ?? DBNull.Value)).FirstOrDefault() ;
                // A count of 0 means not an opening voucher: `IsDone` 1 and an empty message. Any
                // match gives -1 with the generic failure text.
                if (val == 0)
                {
                    actionResult.IsDone = 1; actionResult.Message = "";
                }
                else
                {
                    actionResult.IsDone = -1; actionResult.Message = CommonBll.UnSuccessfulMessage;
                }

                return actionResult;                
            }
            catch (Exception ex)
            {
                // Errors also give -1, but with the opening-voucher edit message plus the
                // exception text. So callers need `Message`, not `IsDone`, to tell a match from a
                // failure.
                actionResult.IsDone = -1;
                actionResult.Message = CommonBll.ErrEditOpenningVoucher + Environment.NewLine + ex.Message;
                return actionResult;
            }
            
        }
        }
        }
