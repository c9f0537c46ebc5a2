/*
 * Reads and writes monthly salary payment records (a header per person and month, plus detail
 * lines) through Entity Framework stored procedures, raw SQL queries and ADO batches run against
 * the database named by CommonBll.FinancialDbName. A save usually goes header first
 * (SavespSalaryPaymentHedearInsert or UpdatespSalaryPaymentHedearUpdate), then the returned header
 * id is handed to SavespSalaryPaymentDetailInsert together with the grid rows and the ids of
 * deleted rows. Before accounting vouchers are created with SpIdentityVoucherInsert, the two
 * CheckIfAccountIdNotExists methods count positive-amount lines whose agent lookup has no account
 * heading. Voucher links are undone by UpdateSalaryHeaderVoucherId or, along with the whole
 * payment, by DeleteSalaryPaymentById. Most methods catch every exception and report it through a
 * Code and Message pair instead of throwing.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal.Salary;
using CalneRex.UI.Salary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Dal.SecretariatDal;

namespace CalneRex.Dal.Salary
{
    /// <summary>
    /// Holds no fields, so every method works only from its arguments, CommonBll settings and the
    /// shared CommonDbUtilities.Db context.
    /// </summary>
    class SalaryCalculateDal
    {

        /// <summary>
        /// Runs the SpLoadLegalAgentHeaderListByPersonId procedure and materialises its rows;
        /// exceptions are not caught here and reach the caller.
        /// </summary>
        public List<SpLoadLegalAgentHeaderListByPersonId_Result> LoadLegalByPersonId(long personId)
        {
            return CommonDbUtilities.Db.SpLoadLegalAgentHeaderListByPersonId(personId).ToList();
        }


        /// <summary>
        /// Returns the id, full code and name of the account heading linked to the person, or null
        /// when the person is missing or marked deleted.
        /// </summary>
        public SecretariatDal.ReturnAccountValue GetPersonAccByPersonId(string personId)
        {
            SecretariatDal.ReturnAccountValue retValue = new SecretariatDal.ReturnAccountValue();
            try
            {
                // The inner select picks the person's AccountHeaddingsID only while IsDeleted is 0
                // or null, so a soft-deleted person yields no row.
                string query = @"select AccountHeaddingsID,FullCode,[Name] from [dbo].[AccountHeaddings] where [AccountHeaddingsID] in (
                            (select AccountHeaddingsID from  Person where PersonID =  @personId"
              + "     and ISNULL(IsDeleted,0)=0))";

                // FirstOrDefault keeps at most one row and gives null when nothing matches.
                retValue = CommonDbUtilities.Db.Database.SqlQuery<ReturnAccountValue>(query, new SqlParameter("@personId", personId)).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // On failure the result carries -1 as the id and the exception text in Name, so
                // callers must check the id before using Name as an account name.
                retValue.AccountHeaddingsID = -1;
                retValue.Name = ex.Message;
            }
            return retValue;
        }


        /// <summary>
        /// Runs SpLoadLegalAgentListById and materialises the rows; exceptions pass to the caller.
        /// </summary>
        public List<SpLoadLegalAgentListById_Result> LoadAgentsById(int id)
        {
            return CommonDbUtilities.Db.SpLoadLegalAgentListById(id).ToList();
        }

        /// <summary>
        /// Detaches the identification voucher from one salary header as one batch of three
        /// soft-delete updates. Code stays 1 unless the batch throws.
        /// </summary>
        public SecretariatDal.ReturnValue UpdateSalaryHeaderVoucherId(int hedearId)
        {
            SecretariatDal.ReturnValue retValue = new SecretariatDal.ReturnValue();
            retValue.Code = 1;

            try
            {

                // Order matters: the voucher items are marked first because their subquery reads
                // IdentificationVoucherId, which the second statement then sets to null; run the
                // other way round, the subquery would find null and no item would be marked. Only
                // items with TBL_ID 13, DetailId 0 and not yet deleted are touched. The third
                // statement marks as deleted every live voucher in the database that has no live
                // items left, not only the voucher of this header.
                string query = " update " +
                                          CommonBll.FinancialDbName +
                                          @".dbo.VoucherItem set IsDeleted = 1 where VoucherID in (select IdentificationVoucherId from 
                                         " +
                                          CommonBll.FinancialDbName +
                                          ".dbo.SalaryPaymentHedear where SalaryPaymentHedearId = " + hedearId +
                                          ") and TBL_ID=13 and DetailId = 0 and isnull(IsDeleted,0)=0" +

                                          " update  " +
                                          CommonBll.FinancialDbName +
                                          ".[dbo].[SalaryPaymentHedear]  set IdentificationVoucherId = null where IdentificationVoucherId  in  (select IdentificationVoucherId from " +
                                          @"
                                         " +
                                          CommonBll.FinancialDbName +
                                          ".dbo.SalaryPaymentHedear where SalaryPaymentHedearId =  " + hedearId +
                                          ") update " +
                                          CommonBll.FinancialDbName +
                                          @".[dbo].Voucher set IsDeleted = 1 where  VoucherID in (select VoucherID from   " +
                                          CommonBll.FinancialDbName +
                                          @".[dbo].Voucher where  isnull(IsDeleted,0)=0 and  
                                    isnull((select count(VoucherItem.VoucherID) from   " +
                                          CommonBll.FinancialDbName +
                                          @".[dbo].VoucherItem  where  VoucherItem.VoucherID =  Voucher.VoucherID  and isnull(IsDeleted,0)=0 ),0)  = 0)";

                // The three statements go to the server in one call, so an error after the first
                // statement can leave the earlier updates applied.
                CommonUtile.RunQueryByAdo(query);
            }
            catch (Exception ex)
            {
                retValue.Code = -1;
                retValue.Message = ex.Message;
            }
            return retValue;
        }


        /// <summary>
        /// Inserts a header through spSalaryPaymentHedearInsert, passing every SalaryHeader field
        /// in the order the procedure expects, and returns the new header id in Code or -1 with the
        /// exception message.
        /// </summary>
        public ReturnValue SavespSalaryPaymentHedearInsert(SalaryHeader salaryHeader)
        {
            ReturnValue retValue = new ReturnValue();
            try
            {
                // Output parameter that the procedure fills with the new SalaryPaymentHedearId
                // after the call.
                System.Data.Entity.Core.Objects.ObjectParameter salaryPaymentHedearId = new System.Data.Entity.Core.Objects.ObjectParameter("SalaryPaymentHedearId", typeof(int));
                CommonDbUtilities.Db.spSalaryPaymentHedearInsert(salaryHeader.PersonID, salaryHeader.LegalAgentHeaderId,
                    salaryHeader.DayWorkInMonth, salaryHeader.PersonWorkHour, salaryHeader.PersonWorkMinute, salaryHeader.ChildCount,
                    salaryHeader.VacationDay, salaryHeader.VacationHour, salaryHeader.VacationMinute, salaryHeader.VacationNoPayDay,
                    salaryHeader.VacationNoPayHour, salaryHeader.VacationNoPayMinute, salaryHeader.VacationNoPayAmount,
                    salaryHeader.AbsentIsAutomatic, salaryHeader.AbsentHour, salaryHeader.AbsentMinute, salaryHeader.AbsentAmount,
                    salaryHeader.OverWorkIsAutomatic, salaryHeader.OverWorkHour, salaryHeader.OverWorkMinute,
                    salaryHeader.OverWorkAmount, salaryHeader.OverWorkHaxInsurence, salaryHeader.DailyBaseWage, salaryHeader.BaseMonthWage,
                    salaryHeader.MonthWage, salaryHeader.AmountIncludeTax, salaryHeader.AmountIncludeInsurence, salaryHeader.ExtraAmount,
                    salaryHeader.WageYear, salaryHeader.WageMonth, salaryHeader.ObligationIsAutomatic, salaryHeader.ObligationHour,
                    salaryHeader.ObligationMinute, salaryHeader.InsurenceIsAutomatic, salaryHeader.InsurencePercent, salaryHeader.InsurenceAmount,
                    salaryHeader.InsurenceHasTax, salaryHeader.InsurenceTaxExcempt, salaryHeader.TaxIsAutomatic, salaryHeader.TaxPercent,
                    salaryHeader.TaxAmount, salaryHeader.TaxExcempt, salaryHeader.FinalWageAmount, salaryHeader.IdentificationVoucherId, salaryHeader.PaymentVoucherId,
                    salaryHeader.SalaryPaymentDate, salaryHeader.InsurenceThirtyPercent, salaryHeader.InsurenceTwentyThreePercent, salaryPaymentHedearId);

                // Code is the generated id, so a positive Code both signals success and gives the
                // caller the key to pass to SavespSalaryPaymentDetailInsert.
                retValue.Code = CommonUtile.MyStrToInt(salaryPaymentHedearId.Value);
            }
            catch (Exception ex)
            {
                retValue.Code = -1;
                retValue.Message = ex.Message;
            }
            return retValue;
        }
        /// <summary>
        /// Rewrites an existing header with the same argument list as the insert plus
        /// SalaryPaymentHedearId as the key, and returns that id in Code so callers treat insert
        /// and update results the same way.
        /// </summary>
        public ReturnValue UpdatespSalaryPaymentHedearUpdate(SalaryHeader salaryHeader)
        {
            ReturnValue retValue = new ReturnValue();
            try
            {

                CommonDbUtilities.Db.spSalaryPaymentHedearUpdate(salaryHeader.PersonID, salaryHeader.LegalAgentHeaderId,
                                    salaryHeader.DayWorkInMonth, salaryHeader.PersonWorkHour, salaryHeader.PersonWorkMinute, salaryHeader.ChildCount,
                                    salaryHeader.VacationDay, salaryHeader.VacationHour, salaryHeader.VacationMinute, salaryHeader.VacationNoPayDay,
                                    salaryHeader.VacationNoPayHour, salaryHeader.VacationNoPayMinute, salaryHeader.VacationNoPayAmount,
                                    salaryHeader.AbsentIsAutomatic, salaryHeader.AbsentHour, salaryHeader.AbsentMinute, salaryHeader.AbsentAmount,
                                    salaryHeader.OverWorkIsAutomatic, salaryHeader.OverWorkHour, salaryHeader.OverWorkMinute,
                                    salaryHeader.OverWorkAmount, salaryHeader.OverWorkHaxInsurence, salaryHeader.DailyBaseWage, salaryHeader.BaseMonthWage,
                                    salaryHeader.MonthWage, salaryHeader.AmountIncludeTax, salaryHeader.AmountIncludeInsurence, salaryHeader.ExtraAmount,
                                    salaryHeader.WageYear, salaryHeader.WageMonth, salaryHeader.ObligationIsAutomatic, salaryHeader.ObligationHour,
                                    salaryHeader.ObligationMinute, salaryHeader.InsurenceIsAutomatic, salaryHeader.InsurencePercent, salaryHeader.InsurenceAmount,
                                    salaryHeader.InsurenceHasTax, salaryHeader.InsurenceTaxExcempt, salaryHeader.TaxIsAutomatic, salaryHeader.TaxPercent,
                                    salaryHeader.TaxAmount, salaryHeader.TaxExcempt, salaryHeader.FinalWageAmount, salaryHeader.IdentificationVoucherId,
                                    salaryHeader.PaymentVoucherId, salaryHeader.SalaryPaymentDate, salaryHeader.InsurenceThirtyPercent,
                                    salaryHeader.InsurenceTwentyThreePercent, salaryHeader.SalaryPaymentHedearId);

                retValue.Code = salaryHeader.SalaryPaymentHedearId;
            }
            catch (Exception ex)
            {
                retValue.Code = -1;
                retValue.Message = ex.Message;
            }
            return retValue;
        }

        /// <summary>
        /// Saves the detail lines of a header from the grid: each row with a zero detail id is
        /// inserted, each positive one is updated, and afterwards the rows listed in rowDeletedIds
        /// are soft-deleted. Code is 1 on success, -1 with a fixed message when a procedure returns
        /// no id, and -2 with the exception text when something throws.
        /// </summary>
        public ReturnValue SavespSalaryPaymentDetailInsert(int headerId, Telerik.WinControls.UI.RadGridView myGridView, string rowDeletedIds)
        {
            ReturnValue retValue = new ReturnValue();
            retValue.Code = 1;

            decimal amount;
            decimal amountMain;
            int legalAgentDetailId;
            // Both ids are declared outside the loop but set again for each row before use.
            int salaryDetailId = 0;
            int salaryLegalAgentDetailId = 0;

            try
            {
                // Rows are handled one by one with no transaction here, so rows saved before a
                // failure stay saved.
                for (int i = 0; i < myGridView.RowCount; i++)
                {
                    amount = CommonUtile.MyStrToDecimal(myGridView.Rows[i].Cells["AmountColumn"].Value);
                    amountMain = CommonUtile.MyStrToDecimal(myGridView.Rows[i].Cells["AmountMainColumn"].Value);
                    legalAgentDetailId = CommonUtile.MyStrToInt(myGridView.Rows[i].Cells["LegalAgentDetailIdColumn"].Value);
                    salaryDetailId = CommonUtile.MyStrToInt(myGridView.Rows[i].Cells["SalaryPaymentDetailIdColumn"].Value);
                    var hasRatio = CommonUtile.MyStrToInt(myGridView.Rows[i].Cells["HasRatioColumn"].Value);
                    // Reset on every row so an agent id made for an earlier row is not passed with
                    // a later row that creates none.
                    salaryLegalAgentDetailId = 0;

                    // A zero SalaryPaymentDetailIdColumn means the row has never been saved; rows
                    // with a negative value match neither branch and are skipped.
                    if (salaryDetailId == 0)
                    {

                        // For this marker value the row's agent is first stored in
                        // SalaryLegalAgentDetail for this header from its lookup id, type,
                        // insurance, tax, base wage, description and loan columns, and the id
                        // returned is then stored on the detail line.
                        if (legalAgentDetailId == -555)//عامل جدید است
                        {
                            //ذخیره عامل جدید
                            var lookupIdLegalAgent = CommonUtile.MyStrToInt(myGridView.Rows[i].Cells["LegalAgentLkpIdColumn"].Value);
                            var amountType = CommonUtile.MyStrToInt(myGridView.Rows[i].Cells["AmountTypeColumn"].Value);
                            var hasInsurence = CommonUtile.MyStrToInt(myGridView.Rows[i].Cells["HasInsurenceColumn"].Value);
                            var hasTax = CommonUtile.MyStrToInt(myGridView.Rows[i].Cells["HasTaxColumn"].Value);
                            var effectiveBaseWage = CommonUtile.MyStrToInt(myGridView.Rows[i].Cells["EffectiveBaseWageColumn"].Value);
                            // A null description becomes a single space instead of null before it
                            // goes to the procedure.
                            var description = myGridView.Rows[i].Cells["DescriptionColumn"].Value == null ? " " :
                            myGridView.Rows[i].Cells["DescriptionColumn"].Value.ToString();
                            var isLoan = CommonUtile.MyStrToInt(myGridView.Rows[i].Cells["IsLoancolumn"].Value);

                            System.Data.Entity.Core.Objects.ObjectParameter salaryLegalAgentDetailIdParam = new System.Data.Entity.Core.Objects.ObjectParameter("SalaryLegalAgentDetailId", typeof(int));

                            CommonDbUtilities.Db.SpInsertSalaryLegalAgentDetail(headerId, lookupIdLegalAgent, amount, amountType, hasInsurence, hasTax,
                                effectiveBaseWage, description, isLoan, salaryLegalAgentDetailIdParam);


                            salaryLegalAgentDetailId = CommonUtile.MyStrToInt(salaryLegalAgentDetailIdParam.Value);

                            // A negative id from the procedure stops the loop; because break only
                            // leaves the loop, the deletions below still run.
                            if (salaryLegalAgentDetailId < 0)
                            {
                                retValue.Code = -1;
                                retValue.Message = "در ذخیره ی عامل های حقوقی این ماه خطا رخ داده است.";
                                break;
                            }

                        }

                        // Output parameter for the id of the new SalaryPaymentDetail row.
                        System.Data.Entity.Core.Objects.ObjectParameter salaryPaymentDetailId = new System.Data.Entity.Core.Objects.ObjectParameter("SalaryPaymentDetailId", typeof(int));

                        //ذخیره جزئیات حقوق
                        CommonDbUtilities.Db.spSalaryPaymentDetailInsert(headerId, amount, legalAgentDetailId, salaryLegalAgentDetailId, amountMain, hasRatio, salaryPaymentDetailId);

                        // Zero or a negative value is treated as a failed insert and stops the
                        // loop with -1.
                        if (CommonUtile.MyStrToInt(salaryPaymentDetailId.Value) <= 0)
                        {
                            retValue.Code = -1;
                            retValue.Message = "در ذخیره ی عامل های حقوقی خطا رخ داده است.";
                            break;
                        }

                    }
                    else if (salaryDetailId > 0)
                    {
                        // Existing lines only get their amount, agent detail id, main amount and
                        // ratio flag updated, and no returned id is checked.
                        CommonDbUtilities.Db.spSalaryPaymentDetailUpdate(amount, legalAgentDetailId, salaryDetailId, amountMain, hasRatio);
                    }

                }

                // Deleted grid rows are applied after all inserts and updates, including when the
                // loop ended early with Code -1.
                DeleteSalaryDetailRows(rowDeletedIds);
            }
            catch (Exception ex)
            {
                // -2 lets callers tell an exception apart from the -1 reported for a failed row.
                retValue.Code = -2;
                retValue.Message = ex.Message;
            }
            return retValue;
        }



        /// <summary>
        /// Soft-deletes the given SalaryPaymentDetail rows together with the SalaryLegalAgentDetail
        /// rows they point to.
        /// </summary>
        private void DeleteSalaryDetailRows(string rowsId)
        {
            // After cleaning, an empty or null list means nothing to delete and no query is sent.
            rowsId = ToSafeIdList(rowsId);
            if (string.IsNullOrEmpty(rowsId))
                return;
            // The agent rows are marked first through a subquery on the payment details; that
            // subquery does not filter on IsDeleted, so the second statement marking the details
            // themselves would not affect it either way.
            string query = @"update  " + CommonBll.FinancialDbName + @".[dbo].[SalaryLegalAgentDetail]  set isdeleted = 1 where  SalaryLegalAgentDetailId in (select SalaryLegalAgentDetailId from  "
                         + CommonBll.FinancialDbName + @".[dbo].[SalaryPaymentDetail]  where SalaryPaymentDetailId in (" +
                         rowsId + @"))
                            update   " + CommonBll.FinancialDbName + @".[dbo].[SalaryPaymentDetail]     set isdeleted = 1 where SalaryPaymentDetailId in (" +
                         rowsId + ")";

            CommonUtile.RunQueryByAdo(query);
        }

        /// <summary>
        /// Keeps only the comma-separated parts that parse as a long after trimming, for example "
        /// 4 ,abc,, 9" becomes "4,9". Null or empty input is returned unchanged, and input with no
        /// valid part becomes an empty string.
        /// </summary>
        private static string ToSafeIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return ids;
            return string.Join(",", ids.Split(',')
                .Select(s => s.Trim())
                .Where(s =>
                {
                    long number;
                    return long.TryParse(s, out number);
                }));
        }

        /// <summary>
        /// Loads a payment by id through SpLoadSalaryPaymentById, with Code 1 and the row list in
        /// Data, or -1 and a message.
        /// </summary>
        public ReturnValueByList LoadSalaryPaymentById(int id)
        {
            ReturnValueByList retValue = new ReturnValueByList();
            try
            {
                List<SpLoadSalaryPaymentById_Result> data =
                    CommonDbUtilities.Db.SpLoadSalaryPaymentById(id).ToList();
                retValue.Code = 1;
                retValue.Data = data;
            }
            catch (Exception ex)
            {
                retValue.Code = -1;
                // The message starts with CommonBll.UnSuccessfulMessage, followed on a new line by
                // the exception text.
                retValue.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message;
            }
            return retValue;
        }

        /// <summary>
        /// Filters the payment list by name and optional date range; the fourth procedure argument
        /// is always -1 here, and exceptions pass to the caller.
        /// </summary>
        public List<SpLoadSalaryPaymentList_Result> LoadList(string name, DateTime? fromDate, DateTime? toDate)
        {
            return CommonDbUtilities.Db.SpLoadSalaryPaymentList(name, fromDate, toDate, -1).ToList();
        }

        /// <summary>
        /// Soft-deletes a whole payment: header, all its detail lines, then the same voucher
        /// cleanup that UpdateSalaryHeaderVoucherId runs, all in one ADO batch.
        /// </summary>
        public ReturnValue DeleteSalaryPaymentById(int id)
        {
            ReturnValue retValue = new ReturnValue();
            retValue.Code = 1;

            try
            {

                // The header is marked deleted before the voucher statements, which still find its
                // IdentificationVoucherId because their subqueries do not filter on IsDeleted; the
                // item update must still come before the statement that sets that id to null.
                string query = @"update  " + CommonBll.FinancialDbName + @".[dbo].[SalaryPaymentHedear]  set IsDeleted = 1 where [SalaryPaymentHedearId] = " + id +

                    @"
                                 update  " + CommonBll.FinancialDbName + @".[dbo].[SalaryPaymentDetail]  set IsDeleted = 1 where [SalaryPaymentHedearId] =  " + id +
                               @"
                                 update  " +
                                          CommonBll.FinancialDbName +
                                          @".dbo.VoucherItem set IsDeleted = 1 where VoucherID in (select IdentificationVoucherId from 
                                         " +
                                          CommonBll.FinancialDbName +
                                          ".dbo.SalaryPaymentHedear where SalaryPaymentHedearId = " + id +
                                          ") and TBL_ID = 13 and DetailId = 0 and isnull(IsDeleted,0)=0" +

                                          " update  " +
                                          CommonBll.FinancialDbName +
                                          ".[dbo].[SalaryPaymentHedear]  set IdentificationVoucherId = null where IdentificationVoucherId  in  (select IdentificationVoucherId from " +
                                          @"
                                         " +
                                          CommonBll.FinancialDbName + ".dbo.SalaryPaymentHedear where SalaryPaymentHedearId =  " + id
                                          + ") update   " +
                                          CommonBll.FinancialDbName +
                                          @".[dbo].Voucher set IsDeleted = 1 where  VoucherID in (select VoucherID from   " +
                                          CommonBll.FinancialDbName +
                                          @".[dbo].Voucher where  isnull(IsDeleted,0)=0 and  
                                    isnull((select count(VoucherItem.VoucherID) from   " +
                                          CommonBll.FinancialDbName +
                                          @".[dbo].VoucherItem  where  VoucherItem.VoucherID =  Voucher.VoucherID  and isnull(IsDeleted,0)=0 ),0)  = 0)";


                // Code stays 1 unless the batch throws, in which case it becomes -1 with the
                // exception message.
                CommonUtile.RunQueryByAdo(query);

            }
            catch (Exception ex)
            {
                retValue.Code = -1;
                retValue.Message = ex.Message;
            }

            return retValue;
        }


        /// <summary>
        /// Calls spIdentityVoucherInsertInSalaryPayment with the header ids, month name, voucher
        /// type, voucher id and date, plus the guild, current user, date licence and salary voucher
        /// type from CommonBll. The ids string is passed to the procedure as given, without
        /// ToSafeIdList.
        /// </summary>
        public SecretariatDal.ReturnValue SpIdentityVoucherInsert(string ids, string monthName, int? voucherType, int? voucherId, DateTime? dtDateTime)
        {
            SecretariatDal.ReturnValue retValue = new SecretariatDal.ReturnValue();
            retValue.Code = 1;
            try
            {
                // Output parameter the procedure fills in; its value becomes Code.
                System.Data.Entity.Core.Objects.ObjectParameter Done = new System.Data.Entity.Core.Objects.ObjectParameter("Done", typeof(int));
                CommonDbUtilities.Db.spIdentityVoucherInsertInSalaryPayment(CommonBll.GuildId,
                    ids, monthName, CommonBll.CurrentUserId, voucherType, voucherId, dtDateTime,
                    CommonBll.GuildHasDateLisence,
                    CommonBll.IdentitySalaryVoucherType, Done);

                // Code is whatever the procedure writes to Done, so its meaning is set by the
                // procedure; only -1 is also produced here on an exception.
                retValue.Code = CommonUtile.MyStrToInt(Done.Value);

            }
            catch (Exception ex)
            {
                retValue.Code = -1;
                // The inner exception message, when there is one, is added on a new line because
                // database errors are often wrapped by Entity Framework.
                retValue.Message = ex.Message + Environment.NewLine + (ex.InnerException != null ? ex.InnerException.Message : "");
            }
            return retValue;
        }




        /// <summary>
        /// Counts live detail lines of the given headers with a positive amount and an agent detail
        /// id other than -555 whose agent lookup is a live type-15 lookup but has no live
        /// AgentsAccountHeaddings row. Code is that count, so 0 means every such line has an
        /// account, and -1 means the query failed.
        /// </summary>
        public SecretariatDal.ReturnValue CheckIfAccountIdNotExists(string ids)
        {
            SecretariatDal.ReturnValue retValue = new SecretariatDal.ReturnValue();
            retValue.Code = 1;
            try
            {
                // Only numeric ids reach the IN list, so stray text in the input cannot alter the
                // query.
                ids = ToSafeIdList(ids);
                string query = @"select count(1) from " + CommonBll.FinancialDbName + @".[dbo].[SalaryPaymentDetail] where LegalAgentDetailId <> -555 and SalaryPaymentHedearId in (" + ids + @") and ISNULL(IsDeleted,0)=0 and Amount > 0 and LegalAgentDetailId not in (select ld.LegalAgentDetailId 
                        from " + CommonBll.FinancialDbName + @".[dbo].[LegalAgentDetail] ld
                        join " + CommonBll.FinancialDbName + @".[dbo].[AgentsAccountHeaddings] ah on ah.LookUpID = ld.LegalAgentLkpId
                        where  ISNULL(ah.IsDeleted,0)=0 and ISNULL(ld.IsDeleted,0)=0 )  
                        and LegalAgentDetailId not in (select LegalAgentDetailId  from " + CommonBll.FinancialDbName +
                  @".[dbo].[LegalAgentDetail] where LegalAgentLkpId not in (select LookupID from " +
                  CommonBll.FinancialDbName + @".dbo.Lookup where LookupType = 15 and isnull(IsDeleted,0)=0))";

                // count(1) always returns one row, so FirstOrDefault here yields the count itself.
                retValue.Code = CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
            }
            catch (Exception ex)
            {
                retValue.Code = -1;
                retValue.Message = ex.Message;
            }
            return retValue;
        }

        /// <summary>
        /// Does the same check as CheckIfAccountIdNotExists for agents stored per header in
        /// SalaryLegalAgentDetail: counts live, positive-amount rows whose lookup is a live type-15
        /// lookup without a live AgentsAccountHeaddings row.
        /// </summary>
        public SecretariatDal.ReturnValue CheckIfAccountIdNotExistsInEspecialMonth(string ids)
        {
            SecretariatDal.ReturnValue retValue = new SecretariatDal.ReturnValue();
            retValue.Code = 1;
            try
            {
                ids = ToSafeIdList(ids);
                // Unlike the other check this table has LegalAgentLkpId directly, so no join
                // through LegalAgentDetail is needed.
                string query = @"select count(1) from " + CommonBll.FinancialDbName + @".[dbo].[SalaryLegalAgentDetail] where SalaryPaymentHedearId in (" + ids + @") and  isnull(IsDeleted,0)=0 and  Amount > 0  and 
     legalAgentLkpId in (select LookupID from " + CommonBll.FinancialDbName + @".dbo.Lookup where LookupType = 15 and isnull(IsDeleted,0)=0)
     and LegalAgentLkpId not in (select LookUpID from " + CommonBll.FinancialDbName + @".dbo.[AgentsAccountHeaddings]  where  isnull(IsDeleted,0)=0 )";

                retValue.Code = CommonDbUtilities.Db.Database.SqlQuery<int>(query).FirstOrDefault();
            }
            catch (Exception ex)
            {
                retValue.Code = -1;
                // The inner exception text is added with no separator.
                retValue.Message = ex.Message + (ex.InnerException != null ? ex.InnerException.Message : "");
            }
            return retValue;
        }

        /// <summary>
        /// Builds one print row for a header: date, person name, formatted work, obligation and
        /// vacation times, wage amounts, year and month name. Data is null when the header or its
        /// LegalAgentHeader is missing or deleted, because of the inner join and the IsDeleted
        /// filters.
        /// </summary>
        public SecretariatDal.ReturnValueByList GetHeaderInfoInPrint(int id)
        {
            SecretariatDal.ReturnValueByList retValue = new SecretariatDal.ReturnValueByList();
            retValue.Code = 1;
            try
            {
                // allVacationTime sums vacation over every live header of the same person, not
                // only this month's. fn_GetSalaryTime gets 0 days for work and obligation time.
                // WageMonth values 1 to 12 become month names and any other value an empty string.
                string query = @"select  
                                [SalaryPaymentDate],
                                (select (Firstname+' '+Lastname) from " + CommonBll.FinancialDbName + @".dbo.Person where Person.PersonID = hh.PersonID and isnull(Person.IsDeleted,0) = 0) as personName,
                                (DBO.[fn_GetSalaryTime](0,[PersonWorkHour],[PersonWorkMinute])) AS  PersonTime,
                                (DBO.[fn_GetSalaryTime](0,hh.[ObligationHour],[ObligationMinute])) AS  ObligationTime,
                                [ChildCount],
                                (DBO.[fn_GetSalaryTime]([VacationDay],[VacationHour],[VacationMinute])) AS  vacationTime,
                                (select  (DBO.[fn_GetSalaryTime]( sum([VacationDay]),sum([VacationHour]),sum([VacationMinute]))) from  " + CommonBll.FinancialDbName + @".dbo.SalaryPaymentHedear where PersonID = hh.PersonID    and isnull(IsDeleted,0) = 0) AS  allVacationTime,
                                [DailyBaseWage],--پایه حقوق روزانه
                                [FinalWageAmount],
                                [OverTimeWork],
                                [AbsenceTimeWok],
                                [VacationWithoutPay],
                                [WageYear],
                                [monthName] = case [WageMonth]  
                                  when 1 then N'فروردین'
                                  when 2 then N'اردی بهشت'
                                  when 3 then N'خرداد'
                                  when 4 then N'تیر'
                                  when 5 then N'مرداد'
                                  when 6 then N'شهریور'
                                  when 7 then N'مهر'
                                  when 8 then N'آبان'
                                  when 9 then N'آذر'
                                  when 10 then N'دی'
                                  when 11 then N'بهمن'
                                  when 12 then N'اسفند'
                                  else N''
                                end,
                                MonthWage,
                                [OverTimeWorkType],
								[AbsenceTimeWokType],
								[VacationWithoutPayType]
                                from  " + CommonBll.FinancialDbName + @".dbo.SalaryPaymentHedear hh  
                                join  " + CommonBll.FinancialDbName + @".[dbo].[LegalAgentHeader] LH on LH.[LegalAgentHeaderId] = hh.[LegalAgentHeaderId]
                                where SalaryPaymentHedearId = " + id + " and isnull(LH.IsDeleted,0) = 0  and isnull(hh.IsDeleted,0) = 0";

                // Columns are mapped by name onto SalaryHeaderPrint, so each alias in the query
                // must match a property of that type.
                var data = CommonDbUtilities.Db.Database.SqlQuery<SalaryHeaderPrint>(query).FirstOrDefault();
                retValue.Data = data;
            }
            catch (Exception ex)
            {
                retValue.Code = -1;
                retValue.Message = ex.Message;
            }
            return retValue;
        }
        /// <summary>
        /// Loads the detail lines for printing through SpLoadSalaryDetailInPrint.
        /// </summary>
        public SecretariatDal.ReturnValueByList GetDetailInfoInPrint(int id)
        {
            SecretariatDal.ReturnValueByList retValue = new SecretariatDal.ReturnValueByList();
            retValue.Code = 1;
            try
            {
                var data = CommonDbUtilities.Db.SpLoadSalaryDetailInPrint(id);
                // ToList runs inside the try, so errors raised while reading the results are also
                // caught and reported as -1.
                retValue.Data = data.ToList();
            }
            catch (Exception ex)
            {
                retValue.Code = -1;
                retValue.Message = ex.Message;
            }
            return retValue;
        }

    }
}
