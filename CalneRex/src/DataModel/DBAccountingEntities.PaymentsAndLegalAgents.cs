/*
 * Exposes database stored procedures for vouchers, payments, payment items and legal agent wage
 * setups as methods on the DbContext. Each method wraps every argument in a named ObjectParameter,
 * using a typed parameter with no value when an argument is null, and then runs the procedure
 * through ObjectContext.ExecuteFunction. Procedures that return rows come back as ObjectResult<T>.
 * The others return the int that ExecuteFunction reports. Ids or flags set by a procedure come
 * back through ObjectParameter arguments that the caller builds and reads after the call.
 * spPaymentInsert returns a payment id this way, while spPaymentItemInsert,
 * spVoucherInsertInPayment and SpLoadPaymentInPrint each take a payment id as an input value.
 */
namespace CalneRex.DataModel
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.CompilerServices;
    
    public partial class DBAccountingEntities : DbContext
    {
        /// <summary>
        /// Runs spVoucherSummeryByDate with three optional filters and returns its rows mapped to
        /// spVoucherSummeryByDate_Result. The query runs when ExecuteFunction is called, and the
        /// returned ObjectResult can be enumerated only once, so materialise it (for example with
        /// ToList) if it must be read twice. The method is virtual, so a derived context or a
        /// mocking library can override it.
        /// </summary>
        public virtual ObjectResult<spVoucherSummeryByDate_Result> spVoucherSummeryByDate(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> tODate, Nullable<int> costCenterId)
        {
            // When the nullable has a value, the parameter carries it. When it is empty, the
            // parameter is built from the type alone with no value, so the procedure gets a NULL
            // of the right SQL type instead of a parameter whose type cannot be inferred. Example:
            // fromDate null and costCenterId 5 send FromDate as NULL and CostCenterId as 5.
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            // The parameter name is spelled "TODate" as written here. Each ObjectParameter name
            // has to match the procedure parameter it binds to, so renaming the C# argument is
            // harmless but changing this string is not.
            var tODateParameter = tODate.HasValue ?
                new ObjectParameter("TODate", tODate) :
                new ObjectParameter("TODate", typeof(System.DateTime));
    
            // The cost center filter follows the same rule: a null argument reaches the procedure
            // as an int-typed NULL, not as zero.
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            // DbContext has no ExecuteFunction of its own, so the context is cast to
            // IObjectContextAdapter to reach the underlying ObjectContext. The generic overload
            // materialises each result row into spVoucherSummeryByDate_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spVoucherSummeryByDate_Result>("spVoucherSummeryByDate", fromDateParameter, tODateParameter, costCenterIdParameter);
        }
    
        /// <summary>
        /// Inserts a payment from eleven input values. The final paymentId argument is not wrapped.
        /// The caller creates it and passes it in unchanged, so whatever the procedure assigns to
        /// that parameter can be read from paymentId.Value once this call returns.
        /// </summary>
        public virtual int spPaymentInsert(Nullable<System.DateTime> paymentDate, Nullable<decimal> totalAmount, Nullable<int> bankAccountID, Nullable<int> paymentTypeLkpId, string paymentNumber, string payTo, string forWhat, string description, Nullable<int> isDeleted, Nullable<int> voucherId, Nullable<int> costCenterId, ObjectParameter paymentId)
        {
            // The payment date follows the null-to-typed-NULL rule shared by every value argument
            // in this file.
            var paymentDateParameter = paymentDate.HasValue ?
                new ObjectParameter("PaymentDate", paymentDate) :
                new ObjectParameter("PaymentDate", typeof(System.DateTime));
    
            // totalAmount is sent as a decimal as given. No rounding or sign check happens here,
            // so any limits on the amount are applied only by the procedure, if at all.
            var totalAmountParameter = totalAmount.HasValue ?
                new ObjectParameter("TotalAmount", totalAmount) :
                new ObjectParameter("TotalAmount", typeof(decimal));
    
            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));
    
            var paymentTypeLkpIdParameter = paymentTypeLkpId.HasValue ?
                new ObjectParameter("PaymentTypeLkpId", paymentTypeLkpId) :
                new ObjectParameter("PaymentTypeLkpId", typeof(int));
    
            // String arguments are tested with != null rather than HasValue. Only null becomes a
            // string-typed NULL, so an empty string "" is sent as an empty string and is not
            // treated as missing.
            var paymentNumberParameter = paymentNumber != null ?
                new ObjectParameter("PaymentNumber", paymentNumber) :
                new ObjectParameter("PaymentNumber", typeof(string));
    
            var payToParameter = payTo != null ?
                new ObjectParameter("PayTo", payTo) :
                new ObjectParameter("PayTo", typeof(string));
    
            var forWhatParameter = forWhat != null ?
                new ObjectParameter("ForWhat", forWhat) :
                new ObjectParameter("ForWhat", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            // isDeleted is passed as a plain nullable int. No boolean conversion happens here, so
            // the procedure sees exactly the number supplied, or NULL.
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(int));
    
            var voucherIdParameter = voucherId.HasValue ?
                new ObjectParameter("VoucherId", voucherId) :
                new ObjectParameter("VoucherId", typeof(int));
    
            // In this method costCenterId is the last input before the output parameter.
            // spPaymentUpdate uses a different order, so argument lists should not be copied
            // between the two methods.
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            // Returns the int produced by the non-generic ExecuteFunction, which is the provider's
            // count of affected rows, not the new payment id. The id comes only from the paymentId
            // output parameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPaymentInsert", paymentDateParameter, totalAmountParameter, bankAccountIDParameter, paymentTypeLkpIdParameter, paymentNumberParameter, payToParameter, forWhatParameter, descriptionParameter, isDeletedParameter, voucherIdParameter, costCenterIdParameter, paymentId);
        }
    
        /// <summary>
        /// Updates a payment using the same fields as spPaymentInsert. Here paymentId is an
        /// ordinary nullable input placed before costCenterId, and nothing is passed back to the
        /// caller apart from the returned int.
        /// </summary>
        public virtual int spPaymentUpdate(Nullable<System.DateTime> paymentDate, Nullable<decimal> totalAmount, Nullable<int> bankAccountID, Nullable<int> paymentTypeLkpId, string paymentNumber, string payTo, string forWhat, string description, Nullable<int> isDeleted, Nullable<int> voucherId, Nullable<int> paymentId, Nullable<int> costCenterId)
        {
            var paymentDateParameter = paymentDate.HasValue ?
                new ObjectParameter("PaymentDate", paymentDate) :
                new ObjectParameter("PaymentDate", typeof(System.DateTime));
    
            var totalAmountParameter = totalAmount.HasValue ?
                new ObjectParameter("TotalAmount", totalAmount) :
                new ObjectParameter("TotalAmount", typeof(decimal));
    
            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));
    
            var paymentTypeLkpIdParameter = paymentTypeLkpId.HasValue ?
                new ObjectParameter("PaymentTypeLkpId", paymentTypeLkpId) :
                new ObjectParameter("PaymentTypeLkpId", typeof(int));
    
            var paymentNumberParameter = paymentNumber != null ?
                new ObjectParameter("PaymentNumber", paymentNumber) :
                new ObjectParameter("PaymentNumber", typeof(string));
    
            var payToParameter = payTo != null ?
                new ObjectParameter("PayTo", payTo) :
                new ObjectParameter("PayTo", typeof(string));
    
            var forWhatParameter = forWhat != null ?
                new ObjectParameter("ForWhat", forWhat) :
                new ObjectParameter("ForWhat", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(int));
    
            var voucherIdParameter = voucherId.HasValue ?
                new ObjectParameter("VoucherId", voucherId) :
                new ObjectParameter("VoucherId", typeof(int));
    
            // A null paymentId is sent as an int-typed NULL. Which rows change in that case, if
            // any, is decided entirely inside the procedure, because this method performs no check
            // of its own.
            var paymentIdParameter = paymentId.HasValue ?
                new ObjectParameter("PaymentId", paymentId) :
                new ObjectParameter("PaymentId", typeof(int));
    
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
    
            // Parameters are handed over in the order the method declares them: paymentId comes
            // before costCenterId, unlike in the insert method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPaymentUpdate", paymentDateParameter, totalAmountParameter, bankAccountIDParameter, paymentTypeLkpIdParameter, paymentNumberParameter, payToParameter, forWhatParameter, descriptionParameter, isDeletedParameter, voucherIdParameter, paymentIdParameter, costCenterIdParameter);
        }
    
        /// <summary>
        /// Adds one line item to a payment, using the payment id and the account, amount and person
        /// fields. There is no output parameter, so the caller gets only the int result and no id
        /// for the new item.
        /// </summary>
        public virtual int spPaymentItemInsert(Nullable<int> paymentId, Nullable<int> accountHeadingID, Nullable<decimal> amount, string description, Nullable<int> isDeleted, string personName, string nationaleCode, Nullable<int> personType, string address)
        {
            var paymentIdParameter = paymentId.HasValue ?
                new ObjectParameter("PaymentId", paymentId) :
                new ObjectParameter("PaymentId", typeof(int));
    
            var accountHeadingIDParameter = accountHeadingID.HasValue ?
                new ObjectParameter("AccountHeadingID", accountHeadingID) :
                new ObjectParameter("AccountHeadingID", typeof(int));
    
            // The item amount is passed as a decimal without comparison to the payment's total.
            // Any check that item amounts add up to the payment total is not made in this method.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var isDeletedParameter = isDeleted.HasValue ?
                new ObjectParameter("IsDeleted", isDeleted) :
                new ObjectParameter("IsDeleted", typeof(int));
    
            var personNameParameter = personName != null ?
                new ObjectParameter("PersonName", personName) :
                new ObjectParameter("PersonName", typeof(string));
    
            // nationaleCode is spelled as written and follows the string rule: null becomes NULL,
            // while an empty string passes through unchanged.
            var nationaleCodeParameter = nationaleCode != null ?
                new ObjectParameter("NationaleCode", nationaleCode) :
                new ObjectParameter("NationaleCode", typeof(string));
    
            // personType is a nullable int passed through unchanged. This method gives no mapping
            // from its numbers to meanings.
            var personTypeParameter = personType.HasValue ?
                new ObjectParameter("PersonType", personType) :
                new ObjectParameter("PersonType", typeof(int));
    
            var addressParameter = address != null ?
                new ObjectParameter("Address", address) :
                new ObjectParameter("Address", typeof(string));
    
            // All nine parameters are inputs, and the int returned is the provider's count of
            // affected rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPaymentItemInsert", paymentIdParameter, accountHeadingIDParameter, amountParameter, descriptionParameter, isDeletedParameter, personNameParameter, nationaleCodeParameter, personTypeParameter, addressParameter);
        }
    
        /// <summary>
        /// Creates a voucher linked to a payment. The last argument, done, is a caller-built output
        /// parameter. After the call, done.Value holds whatever the procedure set, so the caller
        /// should check it rather than rely only on the returned int.
        /// </summary>
        public virtual int spVoucherInsertInPayment(Nullable<int> guildID, Nullable<int> userID, Nullable<int> paymentId, Nullable<System.DateTime> voucherDate, Nullable<int> inputVoucherType, Nullable<int> inputVoucherID, Nullable<int> haslisenceDate, Nullable<int> costCenterID, ObjectParameter done)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(int));
    
            var paymentIdParameter = paymentId.HasValue ?
                new ObjectParameter("PaymentId", paymentId) :
                new ObjectParameter("PaymentId", typeof(int));
    
            // A null voucherDate reaches the procedure as a DateTime-typed NULL, just like the
            // date parameters in the other methods.
            var voucherDateParameter = voucherDate.HasValue ?
                new ObjectParameter("VoucherDate", voucherDate) :
                new ObjectParameter("VoucherDate", typeof(System.DateTime));
    
            var inputVoucherTypeParameter = inputVoucherType.HasValue ?
                new ObjectParameter("InputVoucherType", inputVoucherType) :
                new ObjectParameter("InputVoucherType", typeof(int));
    
            var inputVoucherIDParameter = inputVoucherID.HasValue ?
                new ObjectParameter("InputVoucherID", inputVoucherID) :
                new ObjectParameter("InputVoucherID", typeof(int));
    
            // haslisenceDate is an int flag in this signature, not a date. It is passed unchanged
            // under the name "HaslisenceDate".
            var haslisenceDateParameter = haslisenceDate.HasValue ?
                new ObjectParameter("HaslisenceDate", haslisenceDate) :
                new ObjectParameter("HaslisenceDate", typeof(int));
    
            var costCenterIDParameter = costCenterID.HasValue ?
                new ObjectParameter("CostCenterID", costCenterID) :
                new ObjectParameter("CostCenterID", typeof(int));
    
            // The parameter named done is passed in unwrapped after the eight inputs, in the same
            // position as in the method signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spVoucherInsertInPayment", guildIDParameter, userIDParameter, paymentIdParameter, voucherDateParameter, inputVoucherTypeParameter, inputVoucherIDParameter, haslisenceDateParameter, costCenterIDParameter, done);
        }
    
        /// <summary>
        /// Looks up payments using optional date and text filters and returns rows as
        /// spLoadPayment_Result. Every filter can be null, and each null filter is sent as a typed
        /// NULL.
        /// </summary>
        public virtual ObjectResult<spLoadPayment_Result> spLoadPayment(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string payentNumber, string desc)
        {
            // The date parameter names here start with a lowercase letter ("fromDate", "toDate"),
            // while the voucher summary method uses "FromDate" and "TODate". Each string must
            // match its own procedure, so they cannot be made the same.
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("fromDate", fromDate) :
                new ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("toDate", toDate) :
                new ObjectParameter("toDate", typeof(System.DateTime));
    
            // The parameter names "payentNumber" and "Desc" are used exactly as written. Only a
            // null string becomes NULL, so passing "" sends an empty filter value instead of no
            // filter.
            var payentNumberParameter = payentNumber != null ?
                new ObjectParameter("payentNumber", payentNumber) :
                new ObjectParameter("payentNumber", typeof(string));
    
            var descParameter = desc != null ?
                new ObjectParameter("Desc", desc) :
                new ObjectParameter("Desc", typeof(string));
    
            // Like the other row-returning calls, the result runs once when ExecuteFunction is
            // called and can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadPayment_Result>("spLoadPayment", fromDateParameter, toDateParameter, payentNumberParameter, descParameter);
        }
    
        /// <summary>
        /// Loads print data for one payment as a sequence of strings. The generic string overload
        /// reads a single column, so each row of the procedure's result becomes one string.
        /// </summary>
        public virtual ObjectResult<string> SpLoadPaymentInPrint(Nullable<int> paymentID)
        {
            var paymentIDParameter = paymentID.HasValue ?
                new ObjectParameter("PaymentID", paymentID) :
                new ObjectParameter("PaymentID", typeof(int));
    
            // A null paymentID is sent as an int-typed NULL. Whether that yields no rows or an
            // error depends on the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("SpLoadPaymentInPrint", paymentIDParameter);
        }
    
        /// <summary>
        /// Runs a procedure that takes no parameters and returns only the provider's count of
        /// affected rows. Any data it changes is decided entirely on the database side.
        /// </summary>
        public virtual int spUpdateAccountingRealAccountsInOldDb()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spUpdateAccountingRealAccountsInOldDb");
        }
    
        /// <summary>
        /// Inserts one detail row under a legal agent header. The legalAgentDetailId argument is a
        /// caller-built output parameter whose Value holds what the procedure assigned once the
        /// call returns.
        /// </summary>
        public virtual int SpInsertLegalAgentDetail(Nullable<int> legalAgentHeaderId, Nullable<int> legalAgentLkpId, Nullable<decimal> amount, Nullable<int> amountType, Nullable<int> hasInsurence, Nullable<int> hasTax, Nullable<int> effectiveBaseWage, string description, ObjectParameter legalAgentDetailId)
        {
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            var legalAgentLkpIdParameter = legalAgentLkpId.HasValue ?
                new ObjectParameter("LegalAgentLkpId", legalAgentLkpId) :
                new ObjectParameter("LegalAgentLkpId", typeof(int));
    
            // amount is sent as a decimal, and amountType is sent separately as an int. This
            // method does not combine or check the two.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var amountTypeParameter = amountType.HasValue ?
                new ObjectParameter("AmountType", amountType) :
                new ObjectParameter("AmountType", typeof(int));
    
            // hasInsurence, hasTax and effectiveBaseWage are int flags passed unchanged. Each is
            // sent as a NULL of type int when it has no value.
            var hasInsurenceParameter = hasInsurence.HasValue ?
                new ObjectParameter("HasInsurence", hasInsurence) :
                new ObjectParameter("HasInsurence", typeof(int));
    
            var hasTaxParameter = hasTax.HasValue ?
                new ObjectParameter("HasTax", hasTax) :
                new ObjectParameter("HasTax", typeof(int));
    
            var effectiveBaseWageParameter = effectiveBaseWage.HasValue ?
                new ObjectParameter("EffectiveBaseWage", effectiveBaseWage) :
                new ObjectParameter("EffectiveBaseWage", typeof(int));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            // The eight inputs are followed by the unwrapped output parameter, so the caller's
            // legalAgentDetailId object receives the value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpInsertLegalAgentDetail", legalAgentHeaderIdParameter, legalAgentLkpIdParameter, amountParameter, amountTypeParameter, hasInsurenceParameter, hasTaxParameter, effectiveBaseWageParameter, descriptionParameter, legalAgentDetailId);
        }
    
        /// <summary>
        /// Links a person to a legal agent header. The legalAgentEmployeeId argument is an output
        /// parameter read by the caller after the call.
        /// </summary>
        public virtual int SpInsertLegalAgentEmployee(Nullable<int> legalAgentHeaderId, Nullable<long> personId, ObjectParameter legalAgentEmployeeId)
        {
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            // personId is the only long-typed argument in this class. When it is null, the typed
            // placeholder is built with typeof(long) so that the procedure still gets a 64-bit
            // NULL.
            var personIdParameter = personId.HasValue ?
                new ObjectParameter("PersonId", personId) :
                new ObjectParameter("PersonId", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpInsertLegalAgentEmployee", legalAgentHeaderIdParameter, personIdParameter, legalAgentEmployeeId);
        }
    
        /// <summary>
        /// Inserts a legal agent header from 22 input values covering wage, overtime, absence,
        /// leave, insurance, tax and hours settings. The header id comes back only through the
        /// caller's legalAgentHeaderId output parameter.
        /// </summary>
        public virtual int SpInsertLegalAgentHeader(string legalAgentName, Nullable<int> calcWageLkpType, Nullable<decimal> baseDailyWage, Nullable<int> workDayInWeek, Nullable<decimal> dailyWage, Nullable<decimal> overTimeWork, Nullable<int> overTimeWorkType, Nullable<int> overTimeHasInsurence, Nullable<decimal> absenceTimeWok, Nullable<int> absenceTimeWokType, Nullable<decimal> vacationWithoutPay, Nullable<int> vacationWithoutPayType, Nullable<decimal> insurencePercentage, Nullable<int> insurenceHasTax, Nullable<decimal> taxPercentage, Nullable<decimal> taxExempt, Nullable<int> montHourWork, Nullable<decimal> dayHourWork, Nullable<decimal> baseHourWage, Nullable<int> isBaseHourWage, Nullable<int> obligationHour, Nullable<int> isObligationHour, ObjectParameter legalAgentHeaderId)
        {
            var legalAgentNameParameter = legalAgentName != null ?
                new ObjectParameter("LegalAgentName", legalAgentName) :
                new ObjectParameter("LegalAgentName", typeof(string));
    
            var calcWageLkpTypeParameter = calcWageLkpType.HasValue ?
                new ObjectParameter("CalcWageLkpType", calcWageLkpType) :
                new ObjectParameter("CalcWageLkpType", typeof(int));
    
            var baseDailyWageParameter = baseDailyWage.HasValue ?
                new ObjectParameter("BaseDailyWage", baseDailyWage) :
                new ObjectParameter("BaseDailyWage", typeof(decimal));
    
            var workDayInWeekParameter = workDayInWeek.HasValue ?
                new ObjectParameter("WorkDayInWeek", workDayInWeek) :
                new ObjectParameter("WorkDayInWeek", typeof(int));
    
            var dailyWageParameter = dailyWage.HasValue ?
                new ObjectParameter("DailyWage", dailyWage) :
                new ObjectParameter("DailyWage", typeof(decimal));
    
            // Several settings are split into a decimal amount and an int type, such as
            // OverTimeWork and OverTimeWorkType. Each half is wrapped separately, so either one
            // can be NULL while the other has a value.
            var overTimeWorkParameter = overTimeWork.HasValue ?
                new ObjectParameter("OverTimeWork", overTimeWork) :
                new ObjectParameter("OverTimeWork", typeof(decimal));
    
            var overTimeWorkTypeParameter = overTimeWorkType.HasValue ?
                new ObjectParameter("OverTimeWorkType", overTimeWorkType) :
                new ObjectParameter("OverTimeWorkType", typeof(int));
    
            var overTimeHasInsurenceParameter = overTimeHasInsurence.HasValue ?
                new ObjectParameter("OverTimeHasInsurence", overTimeHasInsurence) :
                new ObjectParameter("OverTimeHasInsurence", typeof(int));
    
            var absenceTimeWokParameter = absenceTimeWok.HasValue ?
                new ObjectParameter("AbsenceTimeWok", absenceTimeWok) :
                new ObjectParameter("AbsenceTimeWok", typeof(decimal));
    
            var absenceTimeWokTypeParameter = absenceTimeWokType.HasValue ?
                new ObjectParameter("AbsenceTimeWokType", absenceTimeWokType) :
                new ObjectParameter("AbsenceTimeWokType", typeof(int));
    
            var vacationWithoutPayParameter = vacationWithoutPay.HasValue ?
                new ObjectParameter("VacationWithoutPay", vacationWithoutPay) :
                new ObjectParameter("VacationWithoutPay", typeof(decimal));
    
            var vacationWithoutPayTypeParameter = vacationWithoutPayType.HasValue ?
                new ObjectParameter("VacationWithoutPayType", vacationWithoutPayType) :
                new ObjectParameter("VacationWithoutPayType", typeof(int));
    
            // insurencePercentage and taxPercentage are sent as decimals unchanged. This code does
            // not decide whether a value like 7 means seven percent or seven hundred percent.
            var insurencePercentageParameter = insurencePercentage.HasValue ?
                new ObjectParameter("InsurencePercentage", insurencePercentage) :
                new ObjectParameter("InsurencePercentage", typeof(decimal));
    
            var insurenceHasTaxParameter = insurenceHasTax.HasValue ?
                new ObjectParameter("InsurenceHasTax", insurenceHasTax) :
                new ObjectParameter("InsurenceHasTax", typeof(int));
    
            var taxPercentageParameter = taxPercentage.HasValue ?
                new ObjectParameter("TaxPercentage", taxPercentage) :
                new ObjectParameter("TaxPercentage", typeof(decimal));
    
            var taxExemptParameter = taxExempt.HasValue ?
                new ObjectParameter("TaxExempt", taxExempt) :
                new ObjectParameter("TaxExempt", typeof(decimal));
    
            // montHourWork is an int while dayHourWork is a decimal. The typed placeholders follow
            // the same split, so a null montHourWork becomes an int NULL and a null dayHourWork
            // becomes a decimal NULL.
            var montHourWorkParameter = montHourWork.HasValue ?
                new ObjectParameter("MontHourWork", montHourWork) :
                new ObjectParameter("MontHourWork", typeof(int));
    
            var dayHourWorkParameter = dayHourWork.HasValue ?
                new ObjectParameter("DayHourWork", dayHourWork) :
                new ObjectParameter("DayHourWork", typeof(decimal));
    
            var baseHourWageParameter = baseHourWage.HasValue ?
                new ObjectParameter("BaseHourWage", baseHourWage) :
                new ObjectParameter("BaseHourWage", typeof(decimal));
    
            // isBaseHourWage and isObligationHour are int flags sent next to the values they
            // relate to. This method does not enforce that a flag and its value agree.
            var isBaseHourWageParameter = isBaseHourWage.HasValue ?
                new ObjectParameter("IsBaseHourWage", isBaseHourWage) :
                new ObjectParameter("IsBaseHourWage", typeof(int));
    
            var obligationHourParameter = obligationHour.HasValue ?
                new ObjectParameter("ObligationHour", obligationHour) :
                new ObjectParameter("ObligationHour", typeof(int));
    
            var isObligationHourParameter = isObligationHour.HasValue ?
                new ObjectParameter("IsObligationHour", isObligationHour) :
                new ObjectParameter("IsObligationHour", typeof(int));
    
            // Passes the 22 wrapped inputs in the order they are declared, followed by the
            // unwrapped output parameter. A field added to the signature also needs its own
            // wrapper and a place in this list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpInsertLegalAgentHeader", legalAgentNameParameter, calcWageLkpTypeParameter, baseDailyWageParameter, workDayInWeekParameter, dailyWageParameter, overTimeWorkParameter, overTimeWorkTypeParameter, overTimeHasInsurenceParameter, absenceTimeWokParameter, absenceTimeWokTypeParameter, vacationWithoutPayParameter, vacationWithoutPayTypeParameter, insurencePercentageParameter, insurenceHasTaxParameter, taxPercentageParameter, taxExemptParameter, montHourWorkParameter, dayHourWorkParameter, baseHourWageParameter, isBaseHourWageParameter, obligationHourParameter, isObligationHourParameter, legalAgentHeaderId);
        }
    
        /// <summary>
        /// Returns the detail rows for one legal agent header as SpLoadLegalAgentDetail_Result. A
        /// null header id is sent as an int-typed NULL, and the result can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<SpLoadLegalAgentDetail_Result> SpLoadLegalAgentDetail(Nullable<int> legalAgentHeaderId)
        {
            var legalAgentHeaderIdParameter = legalAgentHeaderId.HasValue ?
                new ObjectParameter("LegalAgentHeaderId", legalAgentHeaderId) :
                new ObjectParameter("LegalAgentHeaderId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SpLoadLegalAgentDetail_Result>("SpLoadLegalAgentDetail", legalAgentHeaderIdParameter);
        }
    }
}
