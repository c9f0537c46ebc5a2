/*
 * Exposes a set of stored procedures on the accounting DbContext as typed C# methods, each
 * reaching the Entity Framework ObjectContext by casting the context to IObjectContextAdapter.
 * Every method wraps each argument in a named ObjectParameter. A non-null value is passed as it
 * is. A null gets a parameter that carries only its CLR type, so the procedure still receives the
 * parameter, with a NULL value. The report and load methods return ObjectResult<T> rows mapped to
 * result classes. The insert and closing methods return the int from ExecuteFunction and hand
 * values back through ObjectParameter arguments that the caller creates and reads afterwards.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace CalneRex.DataModel
{
    public partial class DBAccountingEntities : DbContext
    {


        /// <summary>
        /// Runs spOfficeSealedReport with a date range, a FromNumber–ToNumber range, the
        /// notShowZeroValue option, reportyType and a cost center. The returned ObjectResult can be
        /// enumerated only once, so a caller that needs a second pass should copy it to a list
        /// first.
        /// </summary>
        public virtual ObjectResult<spOfficeSealedReport_Result> spOfficeSealedReport(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> tODate, Nullable<int> notShowZeroValue, Nullable<int> fromNumber, Nullable<int> toNumber, Nullable<int> reportyType, Nullable<int> costCenterId)
        {

            // A null date becomes a DateTime-typed parameter with no value, so the procedure sees
            // FromDate as NULL and decides for itself how to treat an open start.
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));


            // The string TODate, with this capitalisation, must match the function import's
            // parameter name. Renaming the C# argument is harmless, but changing the string is
            // not.
            var tODateParameter = tODate.HasValue ?
                new ObjectParameter("TODate", tODate) :
                new ObjectParameter("TODate", typeof(System.DateTime));


            // notShowZeroValue travels as an int rather than a bool, so the caller passes whatever
            // number the procedure tests for.
            var notShowZeroValueParameter = notShowZeroValue.HasValue ?
                new ObjectParameter("notShowZeroValue", notShowZeroValue) :
                new ObjectParameter("notShowZeroValue", typeof(int));


            // Either end of the number range may be null on its own, and each null end becomes its
            // own NULL parameter.
            var fromNumberParameter = fromNumber.HasValue ?
                new ObjectParameter("FromNumber", fromNumber) :
                new ObjectParameter("FromNumber", typeof(int));


            var toNumberParameter = toNumber.HasValue ?
                new ObjectParameter("ToNumber", toNumber) :
                new ObjectParameter("ToNumber", typeof(int));


            var reportyTypeParameter = reportyType.HasValue ?
                new ObjectParameter("reportyType", reportyType) :
                new ObjectParameter("reportyType", typeof(int));


            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));


            // ExecuteFunction finds the function import by name and maps each returned column to
            // the property of the same name on spOfficeSealedReport_Result. A column added to the
            // procedure needs a matching property there before it can be read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spOfficeSealedReport_Result>("spOfficeSealedReport", fromDateParameter, tODateParameter, notShowZeroValueParameter, fromNumberParameter, toNumberParameter, reportyTypeParameter, costCenterIdParameter);
        }

        /// <summary>
        /// Loads detail rows for one FullCode over a date range and cost center. The three nullable
        /// arguments use HasValue, while fullCode is tested against null.
        /// </summary>
        public virtual ObjectResult<spLoadMonthTradingsDetail_Result> spLoadMonthTradingsDetail(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string fullCode, Nullable<int> costCenterId)
        {

            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));


            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));


            // An empty string is not null, so it is sent as a real empty value, and only a null
            // reference becomes a NULL parameter.
            var fullCodeParameter = fullCode != null ?
                new ObjectParameter("FullCode", fullCode) :
                new ObjectParameter("FullCode", typeof(string));


            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadMonthTradingsDetail_Result>("spLoadMonthTradingsDetail", fromDateParameter, toDateParameter, fullCodeParameter, costCenterIdParameter);
        }

        /// <summary>
        /// Runs the year-closing procedure and returns the int that ExecuteFunction reports for the
        /// command. The value the procedure writes back arrives in voucherSavedID, which the caller
        /// builds beforehand with the name and type the procedure's output expects and reads from
        /// its Value afterwards.
        /// </summary>
        public virtual int spCloseFinancialYearInProfitLessWithOutSumByAccountId(Nullable<int> guildID, Nullable<int> modifiedBy, Nullable<int> lookupType, Nullable<int> voucherINsertedID, Nullable<int> closedYearType, Nullable<System.DateTime> voucherDate, ObjectParameter voucherSavedID)
        {

            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));


            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));


            var lookupTypeParameter = lookupType.HasValue ?
                new ObjectParameter("LookupType", lookupType) :
                new ObjectParameter("LookupType", typeof(int));


            // VoucherINsertedID is sent as an input value and is a separate parameter from the
            // voucherSavedID output passed last.
            var voucherINsertedIDParameter = voucherINsertedID.HasValue ?
                new ObjectParameter("VoucherINsertedID", voucherINsertedID) :
                new ObjectParameter("VoucherINsertedID", typeof(int));


            var closedYearTypeParameter = closedYearType.HasValue ?
                new ObjectParameter("ClosedYearType", closedYearType) :
                new ObjectParameter("ClosedYearType", typeof(int));


            // A null VoucherDate is sent as NULL, and which date the procedure then uses is up to
            // the procedure.
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(System.DateTime));


            // voucherSavedID is passed through as the caller's own instance rather than rebuilt,
            // which is why the caller's object holds the output once the call returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spCloseFinancialYearInProfitLessWithOutSumByAccountId", guildIDParameter, modifiedByParameter, lookupTypeParameter, voucherINsertedIDParameter, closedYearTypeParameter, voucherDateParameter, voucherSavedID);
        }

        /// <summary>
        /// Inserts a budget matching record for one account heading and returns the command's int.
        /// The procedure's output comes back in matchingBudgetAccountingID, which has the same name
        /// as the argument spLoadMatchingBudgetAccounting and spDeleteMatchingBudgetAccounting
        /// take, so a caller can read its Value and pass it on to them.
        /// </summary>
        public virtual int spInsertMatchingBudgetAccounting(Nullable<int> accountHeaddingsID, Nullable<int> budgetAccountingType, Nullable<int> amountFromVoucher, ObjectParameter matchingBudgetAccountingID)
        {

            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new ObjectParameter("AccountHeaddingsID", typeof(int));


            var budgetAccountingTypeParameter = budgetAccountingType.HasValue ?
                new ObjectParameter("BudgetAccountingType", budgetAccountingType) :
                new ObjectParameter("BudgetAccountingType", typeof(int));


            var amountFromVoucherParameter = amountFromVoucher.HasValue ?
                new ObjectParameter("AmountFromVoucher", amountFromVoucher) :
                new ObjectParameter("AmountFromVoucher", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertMatchingBudgetAccounting", accountHeaddingsIDParameter, budgetAccountingTypeParameter, amountFromVoucherParameter, matchingBudgetAccountingID);
        }

        /// <summary>
        /// Reads the rows for one MatchingBudgetAccountingID. A null id is sent as NULL, and the
        /// procedure decides what that returns.
        /// </summary>
        public virtual ObjectResult<spLoadMatchingBudgetAccounting_Result> spLoadMatchingBudgetAccounting(Nullable<int> matchingBudgetAccountingID)
        {

            var matchingBudgetAccountingIDParameter = matchingBudgetAccountingID.HasValue ?
                new ObjectParameter("MatchingBudgetAccountingID", matchingBudgetAccountingID) :
                new ObjectParameter("MatchingBudgetAccountingID", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadMatchingBudgetAccounting_Result>("spLoadMatchingBudgetAccounting", matchingBudgetAccountingIDParameter);
        }

        /// <summary>
        /// Unlike the insert, the delete returns the procedure's result set mapped to
        /// spDeleteMatchingBudgetAccounting_Result rather than an int count, and that result can be
        /// enumerated only once.
        /// </summary>
        public virtual ObjectResult<spDeleteMatchingBudgetAccounting_Result> spDeleteMatchingBudgetAccounting(Nullable<int> matchingBudgetAccountingID)
        {

            var matchingBudgetAccountingIDParameter = matchingBudgetAccountingID.HasValue ?
                new ObjectParameter("MatchingBudgetAccountingID", matchingBudgetAccountingID) :
                new ObjectParameter("MatchingBudgetAccountingID", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spDeleteMatchingBudgetAccounting_Result>("spDeleteMatchingBudgetAccounting", matchingBudgetAccountingIDParameter);
        }

        /// <summary>
        /// Sends six pairs of strings to spBackExcellSettingInsert, an Adr value and a Text value
        /// for each of the date, credit, debit, payment number, cheque and description columns,
        /// together with a bank account id. Each null string becomes a NULL parameter, while an
        /// empty string is sent as it is.
        /// </summary>
        public virtual int spBackExcellSettingInsert(string colDateAdr, string colDateText, string colCreditAdr, string colCreditText, string colDebitAdr, string colDebitText, string colPaymentNumAdr, string colPaymentNumText, string colChequeAdr, string colChequeText, string colDescAdr, string colDescText, Nullable<int> bankAccountID)
        {

            var colDateAdrParameter = colDateAdr != null ?
                new ObjectParameter("ColDateAdr", colDateAdr) :
                new ObjectParameter("ColDateAdr", typeof(string));


            var colDateTextParameter = colDateText != null ?
                new ObjectParameter("ColDateText", colDateText) :
                new ObjectParameter("ColDateText", typeof(string));


            var colCreditAdrParameter = colCreditAdr != null ?
                new ObjectParameter("ColCreditAdr", colCreditAdr) :
                new ObjectParameter("ColCreditAdr", typeof(string));


            var colCreditTextParameter = colCreditText != null ?
                new ObjectParameter("ColCreditText", colCreditText) :
                new ObjectParameter("ColCreditText", typeof(string));


            var colDebitAdrParameter = colDebitAdr != null ?
                new ObjectParameter("ColDebitAdr", colDebitAdr) :
                new ObjectParameter("ColDebitAdr", typeof(string));


            var colDebitTextParameter = colDebitText != null ?
                new ObjectParameter("ColDebitText", colDebitText) :
                new ObjectParameter("ColDebitText", typeof(string));


            var colPaymentNumAdrParameter = colPaymentNumAdr != null ?
                new ObjectParameter("ColPaymentNumAdr", colPaymentNumAdr) :
                new ObjectParameter("ColPaymentNumAdr", typeof(string));


            var colPaymentNumTextParameter = colPaymentNumText != null ?
                new ObjectParameter("ColPaymentNumText", colPaymentNumText) :
                new ObjectParameter("ColPaymentNumText", typeof(string));


            var colChequeAdrParameter = colChequeAdr != null ?
                new ObjectParameter("ColChequeAdr", colChequeAdr) :
                new ObjectParameter("ColChequeAdr", typeof(string));


            var colChequeTextParameter = colChequeText != null ?
                new ObjectParameter("ColChequeText", colChequeText) :
                new ObjectParameter("ColChequeText", typeof(string));


            var colDescAdrParameter = colDescAdr != null ?
                new ObjectParameter("ColDescAdr", colDescAdr) :
                new ObjectParameter("ColDescAdr", typeof(string));


            var colDescTextParameter = colDescText != null ?
                new ObjectParameter("ColDescText", colDescText) :
                new ObjectParameter("ColDescText", typeof(string));


            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));


            // Thirteen parameters are passed in all. The int returned is the count ExecuteFunction
            // reports for the command, not an id.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBackExcellSettingInsert", colDateAdrParameter, colDateTextParameter, colCreditAdrParameter, colCreditTextParameter, colDebitAdrParameter, colDebitTextParameter, colPaymentNumAdrParameter, colPaymentNumTextParameter, colChequeAdrParameter, colChequeTextParameter, colDescAdrParameter, colDescTextParameter, bankAccountIDParameter);
        }

        /// <summary>
        /// Builds exactly the same thirteen parameters as spBackExcellSettingInsert and differs
        /// only in the procedure name it calls. A parameter added to one method is therefore not
        /// picked up by the other.
        /// </summary>
        public virtual int spBanckExcellSettingInsert(string colDateAdr, string colDateText, string colCreditAdr, string colCreditText, string colDebitAdr, string colDebitText, string colPaymentNumAdr, string colPaymentNumText, string colChequeAdr, string colChequeText, string colDescAdr, string colDescText, Nullable<int> bankAccountID)
        {

            var colDateAdrParameter = colDateAdr != null ?
                new ObjectParameter("ColDateAdr", colDateAdr) :
                new ObjectParameter("ColDateAdr", typeof(string));


            var colDateTextParameter = colDateText != null ?
                new ObjectParameter("ColDateText", colDateText) :
                new ObjectParameter("ColDateText", typeof(string));


            var colCreditAdrParameter = colCreditAdr != null ?
                new ObjectParameter("ColCreditAdr", colCreditAdr) :
                new ObjectParameter("ColCreditAdr", typeof(string));


            var colCreditTextParameter = colCreditText != null ?
                new ObjectParameter("ColCreditText", colCreditText) :
                new ObjectParameter("ColCreditText", typeof(string));


            var colDebitAdrParameter = colDebitAdr != null ?
                new ObjectParameter("ColDebitAdr", colDebitAdr) :
                new ObjectParameter("ColDebitAdr", typeof(string));


            var colDebitTextParameter = colDebitText != null ?
                new ObjectParameter("ColDebitText", colDebitText) :
                new ObjectParameter("ColDebitText", typeof(string));


            var colPaymentNumAdrParameter = colPaymentNumAdr != null ?
                new ObjectParameter("ColPaymentNumAdr", colPaymentNumAdr) :
                new ObjectParameter("ColPaymentNumAdr", typeof(string));


            var colPaymentNumTextParameter = colPaymentNumText != null ?
                new ObjectParameter("ColPaymentNumText", colPaymentNumText) :
                new ObjectParameter("ColPaymentNumText", typeof(string));


            var colChequeAdrParameter = colChequeAdr != null ?
                new ObjectParameter("ColChequeAdr", colChequeAdr) :
                new ObjectParameter("ColChequeAdr", typeof(string));


            var colChequeTextParameter = colChequeText != null ?
                new ObjectParameter("ColChequeText", colChequeText) :
                new ObjectParameter("ColChequeText", typeof(string));


            var colDescAdrParameter = colDescAdr != null ?
                new ObjectParameter("ColDescAdr", colDescAdr) :
                new ObjectParameter("ColDescAdr", typeof(string));


            var colDescTextParameter = colDescText != null ?
                new ObjectParameter("ColDescText", colDescText) :
                new ObjectParameter("ColDescText", typeof(string));


            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spBanckExcellSettingInsert", colDateAdrParameter, colDateTextParameter, colCreditAdrParameter, colCreditTextParameter, colDebitAdrParameter, colDebitTextParameter, colPaymentNumAdrParameter, colPaymentNumTextParameter, colChequeAdrParameter, colChequeTextParameter, colDescAdrParameter, colDescTextParameter, bankAccountIDParameter);
        }
    }
}
