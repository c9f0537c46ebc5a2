/*
 * Exposes stored procedures for membership debts, fees, payments and payment items as typed
 * methods on the Entity Framework context. Every method follows the same path. Each argument
 * becomes an ObjectParameter, holding its value when present or a typed null when absent, and the
 * set goes to ObjectContext.ExecuteFunction under the procedure's name. Methods returning int pass
 * back the count that ExecuteFunction reports, while methods returning ObjectResult hand back the
 * procedure's result set. The insert methods also take a caller-built ObjectParameter that the
 * call fills with the new row's key.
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
        /// Sends six inputs plus membershipDebtID, an output parameter the caller owns. The caller
        /// builds it before the call and reads its Value afterwards, because the int this method
        /// returns is not the new key. A null argument still sends its parameter, as a typed NULL.
        /// </summary>
        public virtual int spMembershipDebtInsert(Nullable<int> guildID, Nullable<int> businessLicenseID, Nullable<int> membershipFeeID, string description, Nullable<int> modifiedBy, Nullable<int> calculatePaymentType, ObjectParameter membershipDebtID)
        {
            // This pattern repeats for every nullable argument. With guildID = 5 the GuildID
            // parameter holds 5. With guildID = null it is declared as int with no value, so the
            // procedure still receives GuildID as NULL of a known type.
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));

            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));

            var membershipFeeIDParameter = membershipFeeID.HasValue ?
                new ObjectParameter("MembershipFeeID", membershipFeeID) :
                new ObjectParameter("MembershipFeeID", typeof(int));

            // Strings are tested against null instead of HasValue. An empty string is not null, so
            // it is sent as a value, not as NULL.
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));

            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));

            var calculatePaymentTypeParameter = calculatePaymentType.HasValue ?
                new ObjectParameter("CalculatePaymentType", calculatePaymentType) :
                new ObjectParameter("CalculatePaymentType", typeof(int));

            // The non-generic ExecuteFunction overload runs the procedure and returns the
            // affected-row count the provider reports. The name strings, not the C# variable
            // names, tie each value to the function import's parameters, so each string has to
            // stay in step with the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMembershipDebtInsert", guildIDParameter, businessLicenseIDParameter, membershipFeeIDParameter, descriptionParameter, modifiedByParameter, calculatePaymentTypeParameter, membershipDebtID);
        }
    
        /// <summary>
        /// Returns rows of spMembershipDebtLoad_Result for a guild and license. A null argument
        /// sends NULL for that filter, and what NULL selects is up to the procedure.
        /// </summary>
        public virtual ObjectResult<spMembershipDebtLoad_Result> spMembershipDebtLoad(Nullable<int> guildID, Nullable<int> businessLicenseID)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));

            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));

            // ObjectResult is a forward-only reader over the result set. It can be enumerated only
            // once and needs the context alive while it is read. A caller that iterates twice, or
            // after disposing the context, should materialize it first, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spMembershipDebtLoad_Result>("spMembershipDebtLoad", guildIDParameter, businessLicenseIDParameter);
        }
    
        /// <summary>
        /// Takes the same fields as spMembershipDebtInsert, but the debt key comes first as an
        /// input instead of an output. That key names the row to change.
        /// </summary>
        public virtual int spMembershipDebtUpdate(Nullable<int> membershipDebtID, Nullable<int> guildID, Nullable<int> businessLicenseID, Nullable<int> membershipFeeID, string description, Nullable<int> modifiedBy, Nullable<int> calculatePaymentType)
        {
            // A null membershipDebtID sends NULL as the key. Which row, if any, the procedure then
            // touches is decided on the database side.
            var membershipDebtIDParameter = membershipDebtID.HasValue ?
                new ObjectParameter("MembershipDebtID", membershipDebtID) :
                new ObjectParameter("MembershipDebtID", typeof(int));

            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));

            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));

            var membershipFeeIDParameter = membershipFeeID.HasValue ?
                new ObjectParameter("MembershipFeeID", membershipFeeID) :
                new ObjectParameter("MembershipFeeID", typeof(int));

            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));

            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));

            var calculatePaymentTypeParameter = calculatePaymentType.HasValue ?
                new ObjectParameter("CalculatePaymentType", calculatePaymentType) :
                new ObjectParameter("CalculatePaymentType", typeof(int));
            // The returned count only says how many rows the provider reported as affected. It
            // does not show which fields changed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMembershipDebtUpdate", membershipDebtIDParameter, guildIDParameter, businessLicenseIDParameter, membershipFeeIDParameter, descriptionParameter, modifiedByParameter, calculatePaymentTypeParameter);
        }
    
        /// <summary>
        /// Unlike the other delete methods, this one uses the generic overload and yields a set of
        /// nullable ints instead of a row count. An empty set or a null element are both possible
        /// outcomes for a caller to handle.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spMemberShipFeeDelete(Nullable<int> memberShipFeeID)
        {
            var memberShipFeeIDParameter = memberShipFeeID.HasValue ?
                new ObjectParameter("MemberShipFeeID", memberShipFeeID) :
                new ObjectParameter("MemberShipFeeID", typeof(int));
            // The procedure runs here, but its value is only read when the caller enumerates the
            // result, for example with FirstOrDefault. The same once-only rule applies as for the
            // Load methods.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spMemberShipFeeDelete", memberShipFeeIDParameter);
        }
    
        /// <summary>
        /// Creates a fee from guild, degree, period, amount, description, branch and cost center
        /// inputs. The new key comes back only through the caller's membershipFeeID output
        /// parameter.
        /// </summary>
        public virtual int spMemberShipFeeInsert(Nullable<int> guildID, Nullable<int> businessDegreeID, Nullable<int> periodID, Nullable<decimal> membershipFee, string description, Nullable<int> guildBranchID, Nullable<int> costCenterId, ObjectParameter membershipFeeID)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var businessDegreeIDParameter = businessDegreeID.HasValue ?
                new ObjectParameter("BusinessDegreeID", businessDegreeID) :
                new ObjectParameter("BusinessDegreeID", typeof(int));
    
            var periodIDParameter = periodID.HasValue ?
                new ObjectParameter("PeriodID", periodID) :
                new ObjectParameter("PeriodID", typeof(int));
    
            // The fee travels as decimal, so it is not rounded through a floating-point type on
            // the way. A null fee goes as a decimal-typed NULL.
            var membershipFeeParameter = membershipFee.HasValue ?
                new ObjectParameter("MembershipFee", membershipFee) :
                new ObjectParameter("MembershipFee", typeof(decimal));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var guildBranchIDParameter = guildBranchID.HasValue ?
                new ObjectParameter("GuildBranchID", guildBranchID) :
                new ObjectParameter("GuildBranchID", typeof(int));
    
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));

            // The output parameter is passed last, and its Value is filled once execution
            // completes. Reading it before then gives nothing useful.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMemberShipFeeInsert", guildIDParameter, businessDegreeIDParameter, periodIDParameter, membershipFeeParameter, descriptionParameter, guildBranchIDParameter, costCenterIdParameter, membershipFeeID);
        }
    
        /// <summary>
        /// Filters fees by guild plus period and degree titles given as text, not IDs. A null title
        /// sends NULL, while an empty title sends an empty string.
        /// </summary>
        public virtual ObjectResult<spMemberShipFeeLoad_Result> spMemberShipFeeLoad(Nullable<int> guildID, string periodTitle, string degreeTitle)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var periodTitleParameter = periodTitle != null ?
                new ObjectParameter("PeriodTitle", periodTitle) :
                new ObjectParameter("PeriodTitle", typeof(string));
    
            var degreeTitleParameter = degreeTitle != null ?
                new ObjectParameter("DegreeTitle", degreeTitle) :
                new ObjectParameter("DegreeTitle", typeof(string));

            // Yields spMemberShipFeeLoad_Result rows through the same single-pass reader as the
            // other Load methods.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spMemberShipFeeLoad_Result>("spMemberShipFeeLoad", guildIDParameter, periodTitleParameter, degreeTitleParameter);
        }
    
        /// <summary>
        /// Looks fees up by period key instead of by title, so the caller must already hold a
        /// PeriodID.
        /// </summary>
        public virtual ObjectResult<spMemberShipFeeLoadMembershipOfPeriod_Result> spMemberShipFeeLoadMembershipOfPeriod(Nullable<int> guildID, Nullable<int> periodID)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var periodIDParameter = periodID.HasValue ?
                new ObjectParameter("PeriodID", periodID) :
                new ObjectParameter("PeriodID", typeof(int));

            // The result rows are typed as spMemberShipFeeLoadMembershipOfPeriod_Result, a shape
            // separate from the title-based load.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spMemberShipFeeLoadMembershipOfPeriod_Result>("spMemberShipFeeLoadMembershipOfPeriod", guildIDParameter, periodIDParameter);
        }
    
        /// <summary>
        /// Uses the same parameter list as spMemberShipFeeInsert, with the fee key first as an
        /// input instead of an output.
        /// </summary>
        public virtual int spMemberShipFeeUpdate(Nullable<int> membershipFeeID, Nullable<int> guildID, Nullable<int> businessDegreeID, Nullable<int> periodID, Nullable<decimal> membershipFee, string description, Nullable<int> guildBranchID, Nullable<int> costCenterId)
        {
            var membershipFeeIDParameter = membershipFeeID.HasValue ?
                new ObjectParameter("MembershipFeeID", membershipFeeID) :
                new ObjectParameter("MembershipFeeID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var businessDegreeIDParameter = businessDegreeID.HasValue ?
                new ObjectParameter("BusinessDegreeID", businessDegreeID) :
                new ObjectParameter("BusinessDegreeID", typeof(int));
    
            var periodIDParameter = periodID.HasValue ?
                new ObjectParameter("PeriodID", periodID) :
                new ObjectParameter("PeriodID", typeof(int));
    
            // The amount is decimal-typed as in the insert, so both paths send the fee with the
            // same type.
            var membershipFeeParameter = membershipFee.HasValue ?
                new ObjectParameter("MembershipFee", membershipFee) :
                new ObjectParameter("MembershipFee", typeof(decimal));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var guildBranchIDParameter = guildBranchID.HasValue ?
                new ObjectParameter("GuildBranchID", guildBranchID) :
                new ObjectParameter("GuildBranchID", typeof(int));
    
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));
            // Returns the reported row count and gives no key back. The caller already supplied
            // it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMemberShipFeeUpdate", membershipFeeIDParameter, guildIDParameter, businessDegreeIDParameter, periodIDParameter, membershipFeeParameter, descriptionParameter, guildBranchIDParameter, costCenterIdParameter);
        }
    
        /// <summary>
        /// Deletes a payment by its key and passes modifiedBy along. The parameter string here is
        /// spelled "modifiedBy" in lower case, unlike "ModifiedBy" in the insert methods. Each
        /// string must match the spelling its own function import declares.
        /// </summary>
        public virtual int spMemberShipPaymentDelete(Nullable<int> membershipPaymentID, Nullable<int> modifiedBy)
        {
            var membershipPaymentIDParameter = membershipPaymentID.HasValue ?
                new ObjectParameter("MembershipPaymentID", membershipPaymentID) :
                new ObjectParameter("MembershipPaymentID", typeof(int));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("modifiedBy", modifiedBy) :
                new ObjectParameter("modifiedBy", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMemberShipPaymentDelete", membershipPaymentIDParameter, modifiedByParameter);
        }
    
        /// <summary>
        /// Has the same shape as spMemberShipPaymentDelete, but identifies payments by voucher
        /// instead of by payment key. The result is a reported row count.
        /// </summary>
        public virtual int spMemberShipPaymentDeleteByVoucherId(Nullable<int> voucherId, Nullable<int> modifiedBy)
        {
            var voucherIdParameter = voucherId.HasValue ?
                new ObjectParameter("voucherId", voucherId) :
                new ObjectParameter("voucherId", typeof(int));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("modifiedBy", modifiedBy) :
                new ObjectParameter("modifiedBy", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMemberShipPaymentDeleteByVoucherId", voucherIdParameter, modifiedByParameter);
        }
    
        /// <summary>
        /// Yields a set of nullable ints for a license and guild. The C# argument order is license
        /// first, the reverse of the Load methods. That matters to callers passing positional
        /// arguments.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spMemberShipPaymentInqueue(Nullable<int> businessLicenseID, Nullable<int> guildID)
        {
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spMemberShipPaymentInqueue", businessLicenseIDParameter, guildIDParameter);
        }
    
        /// <summary>
        /// The widest call in the file: eighteen inputs plus the membershipPaymentID output. Many
        /// adjacent arguments share the same nullable int or decimal type. Swapping two of them
        /// still compiles, so named arguments make changes at call sites safer.
        /// </summary>
        public virtual int spMemberShipPaymentInsert(Nullable<int> guildID, Nullable<int> businessLicenseID, Nullable<decimal> paymentAmount, Nullable<System.DateTime> paymentDate, Nullable<int> paymentTypeLID, Nullable<int> paymentReasonLID, Nullable<long> chequeID, string paymentNumber, string description, Nullable<int> verificationStatusLID, Nullable<int> modifiedBy, Nullable<decimal> discountAmount, string discountExplanation, Nullable<int> bankAccountID, Nullable<int> isPercent, Nullable<decimal> discountPercentAmount, Nullable<decimal> costAmount, Nullable<int> costCenterId, ObjectParameter membershipPaymentID)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var businessLicenseIDParameter = businessLicenseID.HasValue ?
                new ObjectParameter("BusinessLicenseID", businessLicenseID) :
                new ObjectParameter("BusinessLicenseID", typeof(int));
    
            var paymentAmountParameter = paymentAmount.HasValue ?
                new ObjectParameter("PaymentAmount", paymentAmount) :
                new ObjectParameter("PaymentAmount", typeof(decimal));
    
            // A null date goes as a DateTime-typed NULL. Any default date is left to the
            // procedure.
            var paymentDateParameter = paymentDate.HasValue ?
                new ObjectParameter("PaymentDate", paymentDate) :
                new ObjectParameter("PaymentDate", typeof(System.DateTime));
    
            var paymentTypeLIDParameter = paymentTypeLID.HasValue ?
                new ObjectParameter("PaymentTypeLID", paymentTypeLID) :
                new ObjectParameter("PaymentTypeLID", typeof(int));
    
            var paymentReasonLIDParameter = paymentReasonLID.HasValue ?
                new ObjectParameter("PaymentReasonLID", paymentReasonLID) :
                new ObjectParameter("PaymentReasonLID", typeof(int));
    
            // ChequeID is the only long in the file, so its null fallback uses typeof(long). If
            // the argument type changes, this fallback must change with it so the parameter type
            // still matches.
            var chequeIDParameter = chequeID.HasValue ?
                new ObjectParameter("ChequeID", chequeID) :
                new ObjectParameter("ChequeID", typeof(long));
    
            var paymentNumberParameter = paymentNumber != null ?
                new ObjectParameter("PaymentNumber", paymentNumber) :
                new ObjectParameter("PaymentNumber", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));
    
            var verificationStatusLIDParameter = verificationStatusLID.HasValue ?
                new ObjectParameter("VerificationStatusLID", verificationStatusLID) :
                new ObjectParameter("VerificationStatusLID", typeof(int));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            var discountAmountParameter = discountAmount.HasValue ?
                new ObjectParameter("DiscountAmount", discountAmount) :
                new ObjectParameter("DiscountAmount", typeof(decimal));
    
            var discountExplanationParameter = discountExplanation != null ?
                new ObjectParameter("DiscountExplanation", discountExplanation) :
                new ObjectParameter("DiscountExplanation", typeof(string));
    
            var bankAccountIDParameter = bankAccountID.HasValue ?
                new ObjectParameter("BankAccountID", bankAccountID) :
                new ObjectParameter("BankAccountID", typeof(int));

            // isPercent is an int, not a bool, so any integer passes through unchanged. What its
            // values mean is settled by the procedure.
            var isPercentParameter = isPercent.HasValue ?
                new ObjectParameter("IsPercent", isPercent) :
                new ObjectParameter("IsPercent", typeof(int));
    
            // The discount amount, the percent amount and isPercent are all sent together. Nothing
            // here picks one discount over the other, so that choice rests with the procedure.
            var discountPercentAmountParameter = discountPercentAmount.HasValue ?
                new ObjectParameter("DiscountPercentAmount", discountPercentAmount) :
                new ObjectParameter("DiscountPercentAmount", typeof(decimal));

            var costAmountParameter = costAmount.HasValue ?
                new ObjectParameter("CostAmount", costAmount) :
                new ObjectParameter("CostAmount", typeof(decimal));
            
            var costCenterIdParameter = costCenterId.HasValue ?
                new ObjectParameter("CostCenterId", costCenterId) :
                new ObjectParameter("CostCenterId", typeof(int));

            // Arguments are passed in declared order with the output last. Its Value holds the new
            // payment key once this returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMemberShipPaymentInsert", guildIDParameter, businessLicenseIDParameter, paymentAmountParameter, paymentDateParameter, paymentTypeLIDParameter, paymentReasonLIDParameter, chequeIDParameter, paymentNumberParameter, descriptionParameter, verificationStatusLIDParameter, modifiedByParameter, discountAmountParameter, discountExplanationParameter, bankAccountIDParameter, isPercentParameter, discountPercentAmountParameter, costAmountParameter, costCenterIdParameter, membershipPaymentID);
        }
    
        /// <summary>
        /// The name speaks of an item, but the key taken is the payment's. Items are selected by
        /// their parent payment, not by item key.
        /// </summary>
        public virtual int spMemberShipPaymentItemDelete(Nullable<int> membershipPaymentID)
        {
            var membershipPaymentIDParameter = membershipPaymentID.HasValue ?
                new ObjectParameter("MembershipPaymentID", membershipPaymentID) :
                new ObjectParameter("MembershipPaymentID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMemberShipPaymentItemDelete", membershipPaymentIDParameter);
        }
    
        /// <summary>
        /// Adds one item linking a payment to a debt. The new item key comes back through the
        /// membershipPaymentItemID output parameter.
        /// </summary>
        public virtual int spMemberShipPaymentItemInsert(Nullable<int> guildID, Nullable<int> membershipPaymentID, Nullable<int> membershipDbtID, Nullable<decimal> paymentAmountItem, Nullable<int> paymentReasonLID, Nullable<decimal> discountAmount, string discountExplanation, string description, ObjectParameter membershipPaymentItemID)
        {
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var membershipPaymentIDParameter = membershipPaymentID.HasValue ?
                new ObjectParameter("MembershipPaymentID", membershipPaymentID) :
                new ObjectParameter("MembershipPaymentID", typeof(int));
    
            // The parameter string is spelled "MembershipDbtID", and it must stay exactly as the
            // function import declares it.
            var membershipDbtIDParameter = membershipDbtID.HasValue ?
                new ObjectParameter("MembershipDbtID", membershipDbtID) :
                new ObjectParameter("MembershipDbtID", typeof(int));
    
            var paymentAmountItemParameter = paymentAmountItem.HasValue ?
                new ObjectParameter("PaymentAmountItem", paymentAmountItem) :
                new ObjectParameter("PaymentAmountItem", typeof(decimal));
    
            var paymentReasonLIDParameter = paymentReasonLID.HasValue ?
                new ObjectParameter("PaymentReasonLID", paymentReasonLID) :
                new ObjectParameter("PaymentReasonLID", typeof(int));
    
            var discountAmountParameter = discountAmount.HasValue ?
                new ObjectParameter("DiscountAmount", discountAmount) :
                new ObjectParameter("DiscountAmount", typeof(decimal));
    
            var discountExplanationParameter = discountExplanation != null ?
                new ObjectParameter("DiscountExplanation", discountExplanation) :
                new ObjectParameter("DiscountExplanation", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));

            // The returned count is not the item key. Read membershipPaymentItemID.Value after
            // this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMemberShipPaymentItemInsert", guildIDParameter, membershipPaymentIDParameter, membershipDbtIDParameter, paymentAmountItemParameter, paymentReasonLIDParameter, discountAmountParameter, discountExplanationParameter, descriptionParameter, membershipPaymentItemID);
        }
    
        /// <summary>
        /// Loads the items belonging to one payment. With a null key the procedure receives NULL
        /// and decides what, if anything, to return.
        /// </summary>
        public virtual ObjectResult<spMemberShipPaymentItemLoad_Result> spMemberShipPaymentItemLoad(Nullable<int> membershipPaymentID)
        {
            var membershipPaymentIDParameter = membershipPaymentID.HasValue ?
                new ObjectParameter("MembershipPaymentID", membershipPaymentID) :
                new ObjectParameter("MembershipPaymentID", typeof(int));
    
            // The spMemberShipPaymentItemLoad_Result rows are readable once through this reader
            // while the context is open.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spMemberShipPaymentItemLoad_Result>("spMemberShipPaymentItemLoad", membershipPaymentIDParameter);
        }
    
        /// <summary>
        /// Updates one item by its own key. The payment and debt links are not among the inputs, so
        /// this call cannot move an item to another payment or debt.
        /// </summary>
        public virtual int spMemberShipPaymentItemUpdate(Nullable<int> membershipPaymentItemID, Nullable<int> guildID, Nullable<decimal> paymentAmountItem, Nullable<int> paymentReasonLID, Nullable<decimal> discountAmount, string discountExplanation, string description)
        {
            var membershipPaymentItemIDParameter = membershipPaymentItemID.HasValue ?
                new ObjectParameter("MembershipPaymentItemID", membershipPaymentItemID) :
                new ObjectParameter("MembershipPaymentItemID", typeof(int));
    
            var guildIDParameter = guildID.HasValue ?
                new ObjectParameter("GuildID", guildID) :
                new ObjectParameter("GuildID", typeof(int));
    
            var paymentAmountItemParameter = paymentAmountItem.HasValue ?
                new ObjectParameter("PaymentAmountItem", paymentAmountItem) :
                new ObjectParameter("PaymentAmountItem", typeof(decimal));
    
            var paymentReasonLIDParameter = paymentReasonLID.HasValue ?
                new ObjectParameter("PaymentReasonLID", paymentReasonLID) :
                new ObjectParameter("PaymentReasonLID", typeof(int));
    
            var discountAmountParameter = discountAmount.HasValue ?
                new ObjectParameter("DiscountAmount", discountAmount) :
                new ObjectParameter("DiscountAmount", typeof(decimal));
    
            var discountExplanationParameter = discountExplanation != null ?
                new ObjectParameter("DiscountExplanation", discountExplanation) :
                new ObjectParameter("DiscountExplanation", typeof(string));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("Description", description) :
                new ObjectParameter("Description", typeof(string));

            // Returns the reported row count for the item update, with no output parameter
            // involved.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMemberShipPaymentItemUpdate", membershipPaymentItemIDParameter, guildIDParameter, paymentAmountItemParameter, paymentReasonLIDParameter, discountAmountParameter, discountExplanationParameter, descriptionParameter);
        }
    }
}
