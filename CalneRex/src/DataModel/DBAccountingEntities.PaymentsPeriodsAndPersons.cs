/*
 * Wraps stored procedures for membership payments, cheque payments, accounting periods, persons
 * and opening a financial year as typed methods on the Entity Framework 6 context. Every method
 * follows the same path: each argument becomes an ObjectParameter, and all of them go to
 * ObjectContext.ExecuteFunction under the procedure's name. An argument with a value is passed as
 * that value; a null argument is passed as a parameter that carries only a CLR type. Methods with
 * a result type return an ObjectResult that streams rows, and the others return the integer that
 * ExecuteFunction reports. Insert methods that take an ObjectParameter use it as an output slot
 * that the caller builds, passes in and reads afterwards, and no state is kept between calls
 * beyond the context itself.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;

namespace CalneRex.DataModel
{
    public partial class DBAccountingEntities : DbContext
    {
        /// <summary>
        /// Runs spMemberShipPaymentLoad with three optional integer filters and returns its rows as
        /// spMemberShipPaymentLoad_Result. The ObjectResult is backed by an open data reader, so it
        /// can be enumerated only once and needs this context alive while it is read. Callers that
        /// keep the rows should materialize them, for example with ToList, before disposing the
        /// context. A null filter is not dropped here: it reaches the procedure as a typed NULL.
        /// </summary>
        public virtual ObjectResult<spMemberShipPaymentLoad_Result> spMemberShipPaymentLoad(Nullable<int> businessLicenseID, Nullable<int> lookupID, Nullable<int> status)
        {
            // Every nullable argument in this file is converted by the same two-way choice. With a
            // value, for example businessLicenseID = 42, the value constructor boxes it as an int
            // and the parameter carries 42. With null, the type-only branch is taken instead.
            ObjectParameter businessLicenseIDParameter;
            if (businessLicenseID.HasValue)
            {
                businessLicenseIDParameter = new ObjectParameter("BusinessLicenseID", businessLicenseID);
            }
            else
            {
                // The value constructor cannot infer a type from a null value, so the type-only
                // constructor is used. It produces a parameter whose value is NULL and whose
                // declared type is int.
                businessLicenseIDParameter = new ObjectParameter("BusinessLicenseID", typeof(int));
            }
    
            ObjectParameter lookupIDParameter;
            if (lookupID.HasValue)
            {
                // The name string, not the C# argument name, is what ties this value to the
                // function import's parameter. Renaming the C# argument is harmless, but changing
                // the string, including the lowercase "lookupID", breaks the binding.
                lookupIDParameter = new ObjectParameter("lookupID", lookupID);
            }
            else
            {
                lookupIDParameter = new ObjectParameter("lookupID", typeof(int));
            }
    
            ObjectParameter statusParameter;
            if (status.HasValue)
            {
                statusParameter = new ObjectParameter("status", status);
            }
            else
            {
                statusParameter = new ObjectParameter("status", typeof(int));
            }
    
            // DbContext exposes its ObjectContext only through the explicitly implemented
            // IObjectContextAdapter, which is why the cast is needed. The generic ExecuteFunction
            // runs the procedure immediately and shapes each row into the result type through the
            // function import's mapping.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spMemberShipPaymentLoad_Result>("spMemberShipPaymentLoad", businessLicenseIDParameter, lookupIDParameter, statusParameter);
        }
    
        /// <summary>
        /// Loads membership payments for a single PaymentTypeID. A null argument still sends the
        /// parameter, as a NULL typed as int, so the procedure always receives exactly one
        /// parameter.
        /// </summary>
        public virtual ObjectResult<spMemberShipPaymentLoadByPaymentTypeID_Result> spMemberShipPaymentLoadByPaymentTypeID(Nullable<int> paymentTypeID)
        {
            ObjectParameter paymentTypeIDParameter;
            if (paymentTypeID.HasValue)
            {
                paymentTypeIDParameter = new ObjectParameter("PaymentTypeID", paymentTypeID);
            }
            else
            {
                paymentTypeIDParameter = new ObjectParameter("PaymentTypeID", typeof(int));
            }
    
            // The returned rows follow the same one-pass, context-bound rules described for
            // spMemberShipPaymentLoad.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spMemberShipPaymentLoadByPaymentTypeID_Result>("spMemberShipPaymentLoadByPaymentTypeID", paymentTypeIDParameter);
        }
    
        /// <summary>
        /// Sends nineteen values to spMemberShipPaymentUpdate and returns ExecuteFunction's
        /// integer. That integer is the affected-row count reported by the store, not a key, and on
        /// SQL Server it is -1 when the procedure turns row counting off. Passing null never skips
        /// a field: the procedure still receives that parameter, valued NULL.
        /// </summary>
        public virtual int spMemberShipPaymentUpdate(Nullable<int> guildID, Nullable<int> memberShipPaymentID, Nullable<int> businessLicenseID, Nullable<System.DateTime> paymentDate, Nullable<int> paymentTypeLID, Nullable<int> paymentReasonLID, Nullable<long> chequeID, string paymentNumber, string description, Nullable<int> verificationStatusLID, Nullable<int> modifildBy, Nullable<decimal> discountAmount, string discountExplanation, Nullable<int> bankAccountID, Nullable<decimal> paymentAmount, Nullable<int> isPercent, Nullable<decimal> discountPercentAmount, Nullable<decimal> costAmount, Nullable<int> costCenterId)
        {
            ObjectParameter guildIDParameter;
            if (guildID.HasValue)
            {
                guildIDParameter = new ObjectParameter("GuildID", guildID);
            }
            else
            {
                guildIDParameter = new ObjectParameter("GuildID", typeof(int));
            }
    
            // MemberShipPaymentID goes through the same null check as every other argument. A
            // missing ID therefore reaches the procedure as NULL rather than raising an error on
            // this side.
            ObjectParameter memberShipPaymentIDParameter;
            if (memberShipPaymentID.HasValue)
            {
                memberShipPaymentIDParameter = new ObjectParameter("MemberShipPaymentID", memberShipPaymentID);
            }
            else
            {
                memberShipPaymentIDParameter = new ObjectParameter("MemberShipPaymentID", typeof(int));
            }
    
            ObjectParameter businessLicenseIDParameter;
            if (businessLicenseID.HasValue)
            {
                businessLicenseIDParameter = new ObjectParameter("BusinessLicenseID", businessLicenseID);
            }
            else
            {
                businessLicenseIDParameter = new ObjectParameter("BusinessLicenseID", typeof(int));
            }
    
            // Dates are forwarded with their full time part, because no truncation happens here. A
            // null date becomes a NULL typed as DateTime.
            ObjectParameter paymentDateParameter;
            if (paymentDate.HasValue)
            {
                paymentDateParameter = new ObjectParameter("PaymentDate", paymentDate);
            }
            else
            {
                paymentDateParameter = new ObjectParameter("PaymentDate", typeof(System.DateTime));
            }
    
            ObjectParameter paymentTypeLIDParameter;
            if (paymentTypeLID.HasValue)
            {
                paymentTypeLIDParameter = new ObjectParameter("PaymentTypeLID", paymentTypeLID);
            }
            else
            {
                paymentTypeLIDParameter = new ObjectParameter("PaymentTypeLID", typeof(int));
            }
    
            ObjectParameter paymentReasonLIDParameter;
            if (paymentReasonLID.HasValue)
            {
                paymentReasonLIDParameter = new ObjectParameter("PaymentReasonLID", paymentReasonLID);
            }
            else
            {
                paymentReasonLIDParameter = new ObjectParameter("PaymentReasonLID", typeof(int));
            }
    
            // ChequeID is declared long in this method. A value keeps its 64-bit range, and a null
            // sends a NULL typed as long, which is bigint on SQL Server.
            ObjectParameter chequeIDParameter;
            if (chequeID.HasValue)
            {
                chequeIDParameter = new ObjectParameter("ChequeID", chequeID);
            }
            else
            {
                chequeIDParameter = new ObjectParameter("ChequeID", typeof(long));
            }
    
            // String arguments are tested against null instead of HasValue. An empty string is not
            // null, so "" is sent as an empty string rather than as NULL.
            ObjectParameter paymentNumberParameter;
            if (paymentNumber != null)
            {
                paymentNumberParameter = new ObjectParameter("PaymentNumber", paymentNumber);
            }
            else
            {
                paymentNumberParameter = new ObjectParameter("PaymentNumber", typeof(string));
            }
    
            ObjectParameter descriptionParameter;
            if (description != null)
            {
                descriptionParameter = new ObjectParameter("Description", description);
            }
            else
            {
                descriptionParameter = new ObjectParameter("Description", typeof(string));
            }
    
            ObjectParameter verificationStatusLIDParameter;
            if (verificationStatusLID.HasValue)
            {
                verificationStatusLIDParameter = new ObjectParameter("VerificationStatusLID", verificationStatusLID);
            }
            else
            {
                verificationStatusLIDParameter = new ObjectParameter("VerificationStatusLID", typeof(int));
            }
    
            ObjectParameter modifildByParameter;
            if (modifildBy.HasValue)
            {
                modifildByParameter = new ObjectParameter("modifildBy", modifildBy);
            }
            else
            {
                modifildByParameter = new ObjectParameter("modifildBy", typeof(int));
            }
    
            // The discount arrives as two separate values, DiscountAmount and
            // DiscountPercentAmount, together with the IsPercent integer flag. This method
            // forwards all three unchanged and does not compare them with each other.
            ObjectParameter discountAmountParameter;
            if (discountAmount.HasValue)
            {
                discountAmountParameter = new ObjectParameter("DiscountAmount", discountAmount);
            }
            else
            {
                discountAmountParameter = new ObjectParameter("DiscountAmount", typeof(decimal));
            }
    
            ObjectParameter discountExplanationParameter;
            if (discountExplanation != null)
            {
                discountExplanationParameter = new ObjectParameter("DiscountExplanation", discountExplanation);
            }
            else
            {
                discountExplanationParameter = new ObjectParameter("DiscountExplanation", typeof(string));
            }
    
            ObjectParameter bankAccountIDParameter;
            if (bankAccountID.HasValue)
            {
                bankAccountIDParameter = new ObjectParameter("BankAccountID", bankAccountID);
            }
            else
            {
                bankAccountIDParameter = new ObjectParameter("BankAccountID", typeof(int));
            }
    
            ObjectParameter paymentAmountParameter;
            if (paymentAmount.HasValue)
            {
                paymentAmountParameter = new ObjectParameter("PaymentAmount", paymentAmount);
            }
            else
            {
                paymentAmountParameter = new ObjectParameter("PaymentAmount", typeof(decimal));
            }
    
            // IsPercent is an int rather than a bool, so any integer passes through and no range
            // is enforced here.
            ObjectParameter isPercentParameter;
            if (isPercent.HasValue)
            {
                isPercentParameter = new ObjectParameter("IsPercent", isPercent);
            }
            else
            {
                isPercentParameter = new ObjectParameter("IsPercent", typeof(int));
            }
    
            ObjectParameter discountPercentAmountParameter;
            if (discountPercentAmount.HasValue)
            {
                discountPercentAmountParameter = new ObjectParameter("DiscountPercentAmount", discountPercentAmount);
            }
            else
            {
                discountPercentAmountParameter = new ObjectParameter("DiscountPercentAmount", typeof(decimal));
            }
    
            ObjectParameter costAmountParameter;
            if (costAmount.HasValue)
            {
                costAmountParameter = new ObjectParameter("CostAmount", costAmount);
            }
            else
            {
                costAmountParameter = new ObjectParameter("CostAmount", typeof(decimal));
            }
    
            ObjectParameter costCenterIdParameter;
            if (costCenterId.HasValue)
            {
                costCenterIdParameter = new ObjectParameter("CostCenterId", costCenterId);
            }
            else
            {
                costCenterIdParameter = new ObjectParameter("CostCenterId", typeof(int));
            }
    
            // The non-generic ExecuteFunction runs the procedure at once and returns the count.
            // The context tracks nothing from this call, so entities it has already loaded are not
            // refreshed by the update.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMemberShipPaymentUpdate", guildIDParameter, memberShipPaymentIDParameter, businessLicenseIDParameter, paymentDateParameter, paymentTypeLIDParameter, paymentReasonLIDParameter, chequeIDParameter, paymentNumberParameter, descriptionParameter, verificationStatusLIDParameter, modifildByParameter, discountAmountParameter, discountExplanationParameter, bankAccountIDParameter, paymentAmountParameter, isPercentParameter, discountPercentAmountParameter, costAmountParameter, costCenterIdParameter);
        }
    
        /// <summary>
        /// Passes membershipPaymentIDs as one string parameter, together with a status and a user
        /// ID. The string is not split, parsed or checked here, so its format is whatever the
        /// procedure expects. A null string becomes a NULL typed as string.
        /// </summary>
        public virtual int spMembershipPaymentUpdateStatus(string membershipPaymentIDs, Nullable<int> verificationStatusLID, Nullable<int> verifiedBy)
        {
            ObjectParameter membershipPaymentIDsParameter;
            if (membershipPaymentIDs != null)
            {
                membershipPaymentIDsParameter = new ObjectParameter("MembershipPaymentIDs", membershipPaymentIDs);
            }
            else
            {
                membershipPaymentIDsParameter = new ObjectParameter("MembershipPaymentIDs", typeof(string));
            }
    
            ObjectParameter verificationStatusLIDParameter;
            if (verificationStatusLID.HasValue)
            {
                verificationStatusLIDParameter = new ObjectParameter("VerificationStatusLID", verificationStatusLID);
            }
            else
            {
                verificationStatusLIDParameter = new ObjectParameter("VerificationStatusLID", typeof(int));
            }
    
            ObjectParameter verifiedByParameter;
            if (verifiedBy.HasValue)
            {
                verifiedByParameter = new ObjectParameter("VerifiedBy", verifiedBy);
            }
            else
            {
                verifiedByParameter = new ObjectParameter("VerifiedBy", typeof(int));
            }
    
            // Returns the store's affected-row count, which can cover several payments in one call
            // since all of them arrive in the single ID string.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spMembershipPaymentUpdateStatus", membershipPaymentIDsParameter, verificationStatusLIDParameter, verifiedByParameter);
        }
    
        /// <summary>
        /// Forwards seven arguments to spOpenFinancialYearInFirstVoucher and returns the store's
        /// affected-row count. newDbName is an ordinary string parameter value, and the other six
        /// are nullable values sent as typed NULLs when missing.
        /// </summary>
        public virtual int spOpenFinancialYearInFirstVoucher(Nullable<int> guildID, Nullable<int> modifiedBy, Nullable<System.DateTime> voucherDate, Nullable<int> voucherIdIn, Nullable<int> closingAcountID, Nullable<int> openingAcountID, string newDbName)
        {
            ObjectParameter guildIDParameter;
            if (guildID.HasValue)
            {
                guildIDParameter = new ObjectParameter("GuildID", guildID);
            }
            else
            {
                guildIDParameter = new ObjectParameter("GuildID", typeof(int));
            }
    
            ObjectParameter modifiedByParameter;
            if (modifiedBy.HasValue)
            {
                modifiedByParameter = new ObjectParameter("ModifiedBy", modifiedBy);
            }
            else
            {
                modifiedByParameter = new ObjectParameter("ModifiedBy", typeof(int));
            }
    
            // VoucherDate and voucherIdIn are independent of each other here. Either, both or
            // neither may be null, and each null reaches the procedure as its own typed NULL.
            ObjectParameter voucherDateParameter;
            if (voucherDate.HasValue)
            {
                voucherDateParameter = new ObjectParameter("VoucherDate", voucherDate);
            }
            else
            {
                voucherDateParameter = new ObjectParameter("VoucherDate", typeof(System.DateTime));
            }
    
            ObjectParameter voucherIdInParameter;
            if (voucherIdIn.HasValue)
            {
                voucherIdInParameter = new ObjectParameter("voucherIdIn", voucherIdIn);
            }
            else
            {
                voucherIdInParameter = new ObjectParameter("voucherIdIn", typeof(int));
            }
    
            ObjectParameter closingAcountIDParameter;
            if (closingAcountID.HasValue)
            {
                closingAcountIDParameter = new ObjectParameter("ClosingAcountID", closingAcountID);
            }
            else
            {
                closingAcountIDParameter = new ObjectParameter("ClosingAcountID", typeof(int));
            }
    
            ObjectParameter openingAcountIDParameter;
            if (openingAcountID.HasValue)
            {
                openingAcountIDParameter = new ObjectParameter("OpeningAcountID", openingAcountID);
            }
            else
            {
                openingAcountIDParameter = new ObjectParameter("OpeningAcountID", typeof(int));
            }
    
            ObjectParameter newDbNameParameter;
            if (newDbName != null)
            {
                newDbNameParameter = new ObjectParameter("NewDbName", newDbName);
            }
            else
            {
                newDbNameParameter = new ObjectParameter("NewDbName", typeof(string));
            }
    
            // The parameters are listed in the same order as the C# arguments. EF matches them to
            // the function import by their name strings, so reordering this list does not change
            // which value goes where.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spOpenFinancialYearInFirstVoucher", guildIDParameter, modifiedByParameter, voucherDateParameter, voucherIdInParameter, closingAcountIDParameter, openingAcountIDParameter, newDbNameParameter);
        }
    
        /// <summary>
        /// Inserts a pay cheque header. payChequeID is not a value but an output slot that the
        /// caller creates, for example a type-only ObjectParameter named as the function import
        /// declares it. After this method returns, the slot's Value holds what the procedure wrote,
        /// because the non-generic overload does not stream rows. The integer returned is the row
        /// count, not the new key.
        /// </summary>
        public virtual int spPayChequeInsert(Nullable<int> guildID, Nullable<System.DateTime> modifiedDate, Nullable<int> modifiedBy, Nullable<int> payChequePassOrPay, Nullable<decimal> totalAmount, string totalDescription, Nullable<int> costCenterId, ObjectParameter payChequeID)
        {
            ObjectParameter guildIDParameter;
            if (guildID.HasValue)
            {
                guildIDParameter = new ObjectParameter("GuildID", guildID);
            }
            else
            {
                guildIDParameter = new ObjectParameter("GuildID", typeof(int));
            }
    
            ObjectParameter modifiedDateParameter;
            if (modifiedDate.HasValue)
            {
                modifiedDateParameter = new ObjectParameter("ModifiedDate", modifiedDate);
            }
            else
            {
                modifiedDateParameter = new ObjectParameter("ModifiedDate", typeof(System.DateTime));
            }
    
            ObjectParameter modifiedByParameter;
            if (modifiedBy.HasValue)
            {
                modifiedByParameter = new ObjectParameter("ModifiedBy", modifiedBy);
            }
            else
            {
                modifiedByParameter = new ObjectParameter("ModifiedBy", typeof(int));
            }
    
            // PayChequePassOrPay is an int that is forwarded as is; this method gives no meaning
            // to its values and does not restrict them.
            ObjectParameter payChequePassOrPayParameter;
            if (payChequePassOrPay.HasValue)
            {
                payChequePassOrPayParameter = new ObjectParameter("PayChequePassOrPay", payChequePassOrPay);
            }
            else
            {
                payChequePassOrPayParameter = new ObjectParameter("PayChequePassOrPay", typeof(int));
            }
    
            // TotalAmount is forwarded as given. It is not computed here from any item amounts and
            // is not checked against them.
            ObjectParameter totalAmountParameter;
            if (totalAmount.HasValue)
            {
                totalAmountParameter = new ObjectParameter("TotalAmount", totalAmount);
            }
            else
            {
                totalAmountParameter = new ObjectParameter("TotalAmount", typeof(decimal));
            }
    
            ObjectParameter totalDescriptionParameter;
            if (totalDescription != null)
            {
                totalDescriptionParameter = new ObjectParameter("TotalDescription", totalDescription);
            }
            else
            {
                totalDescriptionParameter = new ObjectParameter("TotalDescription", typeof(string));
            }
    
            ObjectParameter costCenterIdParameter;
            if (costCenterId.HasValue)
            {
                costCenterIdParameter = new ObjectParameter("CostCenterId", costCenterId);
            }
            else
            {
                costCenterIdParameter = new ObjectParameter("CostCenterId", typeof(int));
            }
    
            // The caller's ObjectParameter is passed unchanged as the last parameter. This method
            // neither creates nor reads it, so building it with the right name and reading its
            // Value afterwards are left to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPayChequeInsert", guildIDParameter, modifiedDateParameter, modifiedByParameter, payChequePassOrPayParameter, totalAmountParameter, totalDescriptionParameter, costCenterIdParameter, payChequeID);
        }
    
        /// <summary>
        /// Inserts one item under a pay cheque and fills the caller's payChequeItemID slot in the
        /// same way that spPayChequeInsert fills its slot. Its payChequeID input is a plain int?
        /// value, not an ObjectParameter. A key read from spPayChequeInsert's output slot must
        /// therefore be taken out of Value and converted to int before it is passed here.
        /// </summary>
        public virtual int spPayChequeItemInsert(Nullable<int> payChequeID, Nullable<int> chequeID, Nullable<int> accountHeaddingsID, Nullable<decimal> amount, Nullable<int> isDirectlyBank, string description, string nationalCode, string sayadNumber, ObjectParameter payChequeItemID)
        {
            ObjectParameter payChequeIDParameter;
            if (payChequeID.HasValue)
            {
                payChequeIDParameter = new ObjectParameter("PayChequeID", payChequeID);
            }
            else
            {
                payChequeIDParameter = new ObjectParameter("PayChequeID", typeof(int));
            }
    
            // ChequeID is typed int in this method, while spMemberShipPaymentUpdate takes a long.
            // A caller holding a long cheque key must convert it before calling here.
            ObjectParameter chequeIDParameter;
            if (chequeID.HasValue)
            {
                chequeIDParameter = new ObjectParameter("ChequeID", chequeID);
            }
            else
            {
                chequeIDParameter = new ObjectParameter("ChequeID", typeof(int));
            }
    
            ObjectParameter accountHeaddingsIDParameter;
            if (accountHeaddingsID.HasValue)
            {
                accountHeaddingsIDParameter = new ObjectParameter("AccountHeaddingsID", accountHeaddingsID);
            }
            else
            {
                accountHeaddingsIDParameter = new ObjectParameter("AccountHeaddingsID", typeof(int));
            }
    
            // Amount is forwarded per item. Nothing on this side adds up the item amounts or
            // compares them with the header's TotalAmount.
            ObjectParameter amountParameter;
            if (amount.HasValue)
            {
                amountParameter = new ObjectParameter("Amount", amount);
            }
            else
            {
                amountParameter = new ObjectParameter("Amount", typeof(decimal));
            }
    
            ObjectParameter isDirectlyBankParameter;
            if (isDirectlyBank.HasValue)
            {
                isDirectlyBankParameter = new ObjectParameter("IsDirectlyBank", isDirectlyBank);
            }
            else
            {
                isDirectlyBankParameter = new ObjectParameter("IsDirectlyBank", typeof(int));
            }
    
            // The name string here is lowercase "description". It has to stay exactly as the
            // function import declares it, whatever the other methods use.
            ObjectParameter descriptionParameter;
            if (description != null)
            {
                descriptionParameter = new ObjectParameter("description", description);
            }
            else
            {
                descriptionParameter = new ObjectParameter("description", typeof(string));
            }
    
            ObjectParameter nationalCodeParameter;
            if (nationalCode != null)
            {
                nationalCodeParameter = new ObjectParameter("NationalCode", nationalCode);
            }
            else
            {
                nationalCodeParameter = new ObjectParameter("NationalCode", typeof(string));
            }
    
            // NationalCode and SayadNumber are strings, so leading zeros and the exact text reach
            // the procedure untouched. No format check happens here.
            ObjectParameter sayadNumberParameter;
            if (sayadNumber != null)
            {
                sayadNumberParameter = new ObjectParameter("SayadNumber", sayadNumber);
            }
            else
            {
                sayadNumberParameter = new ObjectParameter("SayadNumber", typeof(string));
            }
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPayChequeItemInsert", payChequeIDParameter, chequeIDParameter, accountHeaddingsIDParameter, amountParameter, isDirectlyBankParameter, descriptionParameter, nationalCodeParameter, sayadNumberParameter, payChequeItemID);
        }
    
        /// <summary>
        /// Runs spPeriodDelete and returns one nullable integer per row that the procedure selects.
        /// Reading it with FirstOrDefault() yields null both when no row comes back and when the
        /// row holds NULL, so those two cases can't be told apart that way.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spPeriodDelete(Nullable<int> periodID)
        {
            ObjectParameter periodIDParameter;
            if (periodID.HasValue)
            {
                periodIDParameter = new ObjectParameter("PeriodID", periodID);
            }
            else
            {
                periodIDParameter = new ObjectParameter("PeriodID", typeof(int));
            }
    
            // The procedure runs when ExecuteFunction is called, not when the result is
            // enumerated. Discarding the result therefore does not cancel the delete.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spPeriodDelete", periodIDParameter);
        }
    
        /// <summary>
        /// Inserts an accounting period, and the new key comes back through the caller's periodID
        /// slot, as it does in spPayChequeInsert. The Year argument is a short, so the largest year
        /// that can be passed is 32767. StartDate and EndDate are not compared with each other
        /// here.
        /// </summary>
        public virtual int spPeriodInsert(Nullable<int> guildID, string periodTitle, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<short> year, string description, ObjectParameter periodID)
        {
            ObjectParameter guildIDParameter;
            if (guildID.HasValue)
            {
                guildIDParameter = new ObjectParameter("GuildID", guildID);
            }
            else
            {
                guildIDParameter = new ObjectParameter("GuildID", typeof(int));
            }
    
            ObjectParameter periodTitleParameter;
            if (periodTitle != null)
            {
                periodTitleParameter = new ObjectParameter("PeriodTitle", periodTitle);
            }
            else
            {
                periodTitleParameter = new ObjectParameter("PeriodTitle", typeof(string));
            }
    
            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(System.DateTime));
            }
    
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(System.DateTime));
            }
    
            // A short value is sent as a 16-bit integer, which is smallint on SQL Server. A null
            // year becomes a NULL typed as short.
            ObjectParameter yearParameter;
            if (year.HasValue)
            {
                yearParameter = new ObjectParameter("Year", year);
            }
            else
            {
                yearParameter = new ObjectParameter("Year", typeof(short));
            }
    
            ObjectParameter descriptionParameter;
            if (description != null)
            {
                descriptionParameter = new ObjectParameter("Description", description);
            }
            else
            {
                descriptionParameter = new ObjectParameter("Description", typeof(string));
            }
    
            // Once this call returns, the periodID slot's Value holds what the procedure wrote.
            // The returned integer is only the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPeriodInsert", guildIDParameter, periodTitleParameter, startDateParameter, endDateParameter, yearParameter, descriptionParameter, periodID);
        }
    
        /// <summary>
        /// Loads periods filtered by GuildID and PeriodTitle. The title is sent exactly as given,
        /// and a null for either filter becomes a typed NULL. The rows must be read once, while the
        /// context is alive.
        /// </summary>
        public virtual ObjectResult<spPeriodLoad_Result> spPeriodLoad(Nullable<int> guildID, string periodTitle)
        {
            ObjectParameter guildIDParameter;
            if (guildID.HasValue)
            {
                guildIDParameter = new ObjectParameter("GuildID", guildID);
            }
            else
            {
                guildIDParameter = new ObjectParameter("GuildID", typeof(int));
            }
    
            ObjectParameter periodTitleParameter;
            if (periodTitle != null)
            {
                periodTitleParameter = new ObjectParameter("PeriodTitle", periodTitle);
            }
            else
            {
                periodTitleParameter = new ObjectParameter("PeriodTitle", typeof(string));
            }
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spPeriodLoad_Result>("spPeriodLoad", guildIDParameter, periodTitleParameter);
        }
    
        /// <summary>
        /// Updates a period with the same fields as spPeriodInsert. Here PeriodID is a plain input
        /// value rather than an output slot, so the caller must already know the key. It returns
        /// the affected-row count.
        /// </summary>
        public virtual int spPeriodUpdate(Nullable<int> periodID, Nullable<int> guildID, string periodTitle, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<short> year, string description)
        {
            ObjectParameter periodIDParameter;
            if (periodID.HasValue)
            {
                periodIDParameter = new ObjectParameter("PeriodID", periodID);
            }
            else
            {
                periodIDParameter = new ObjectParameter("PeriodID", typeof(int));
            }
    
            ObjectParameter guildIDParameter;
            if (guildID.HasValue)
            {
                guildIDParameter = new ObjectParameter("GuildID", guildID);
            }
            else
            {
                guildIDParameter = new ObjectParameter("GuildID", typeof(int));
            }
    
            ObjectParameter periodTitleParameter;
            if (periodTitle != null)
            {
                periodTitleParameter = new ObjectParameter("PeriodTitle", periodTitle);
            }
            else
            {
                periodTitleParameter = new ObjectParameter("PeriodTitle", typeof(string));
            }
    
            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(System.DateTime));
            }
    
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(System.DateTime));
            }
    
            ObjectParameter yearParameter;
            if (year.HasValue)
            {
                yearParameter = new ObjectParameter("Year", year);
            }
            else
            {
                yearParameter = new ObjectParameter("Year", typeof(short));
            }
    
            ObjectParameter descriptionParameter;
            if (description != null)
            {
                descriptionParameter = new ObjectParameter("Description", description);
            }
            else
            {
                descriptionParameter = new ObjectParameter("Description", typeof(string));
            }
    
            // PeriodID is listed first here, but it binds to the procedure by its name string, not
            // by its position.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPeriodUpdate", periodIDParameter, guildIDParameter, periodTitleParameter, startDateParameter, endDateParameter, yearParameter, descriptionParameter);
        }
    
        /// <summary>
        /// Deletes a person by a long PersonID and returns the nullable integers that the procedure
        /// selects. A null ID is still sent, as a NULL typed as long.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> spPersonDeletePerson(Nullable<long> personID)
        {
            ObjectParameter personIDParameter;
            if (personID.HasValue)
            {
                personIDParameter = new ObjectParameter("PersonID", personID);
            }
            else
            {
                personIDParameter = new ObjectParameter("PersonID", typeof(long));
            }
    
            // As with spPeriodDelete, the procedure runs on this call, and an empty result and a
            // NULL value both read as null through FirstOrDefault().
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("spPersonDeletePerson", personIDParameter);
        }
    
        /// <summary>
        /// Looks people up by national code, sent as an untrimmed string. The result may contain
        /// zero, one or several rows, depending on what the procedure returns.
        /// </summary>
        public virtual ObjectResult<spPersonGetPersonByNationalCode_Result> spPersonGetPersonByNationalCode(string nationalCode)
        {
            ObjectParameter nationalCodeParameter;
            if (nationalCode != null)
            {
                nationalCodeParameter = new ObjectParameter("NationalCode", nationalCode);
            }
            else
            {
                nationalCodeParameter = new ObjectParameter("NationalCode", typeof(string));
            }
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spPersonGetPersonByNationalCode_Result>("spPersonGetPersonByNationalCode", nationalCodeParameter);
        }
    
        /// <summary>
        /// Inserts a person. Unlike spPeriodInsert, the PersonID key is an input value that the
        /// caller supplies, and no output slot is taken, so no generated key comes back through
        /// parameters. The returned integer is the affected-row count.
        /// </summary>
        public virtual int spPersonInsertPerson(Nullable<long> personID, string firstName, string lastName, string nationalCode, string gender, string mobilePhoneNumber, string description, Nullable<int> isKeeper, Nullable<int> isEmployee, Nullable<int> personAccountId, string personBankAccount)
        {
            ObjectParameter personIDParameter;
            if (personID.HasValue)
            {
                personIDParameter = new ObjectParameter("PersonID", personID);
            }
            else
            {
                personIDParameter = new ObjectParameter("PersonID", typeof(long));
            }
    
            ObjectParameter firstNameParameter;
            if (firstName != null)
            {
                firstNameParameter = new ObjectParameter("FirstName", firstName);
            }
            else
            {
                firstNameParameter = new ObjectParameter("FirstName", typeof(string));
            }
    
            ObjectParameter lastNameParameter;
            if (lastName != null)
            {
                lastNameParameter = new ObjectParameter("LastName", lastName);
            }
            else
            {
                lastNameParameter = new ObjectParameter("LastName", typeof(string));
            }
    
            ObjectParameter nationalCodeParameter;
            if (nationalCode != null)
            {
                nationalCodeParameter = new ObjectParameter("NationalCode", nationalCode);
            }
            else
            {
                nationalCodeParameter = new ObjectParameter("NationalCode", typeof(string));
            }
    
            ObjectParameter genderParameter;
            if (gender != null)
            {
                genderParameter = new ObjectParameter("Gender", gender);
            }
            else
            {
                genderParameter = new ObjectParameter("Gender", typeof(string));
            }
    
            ObjectParameter mobilePhoneNumberParameter;
            if (mobilePhoneNumber != null)
            {
                mobilePhoneNumberParameter = new ObjectParameter("MobilePhoneNumber", mobilePhoneNumber);
            }
            else
            {
                mobilePhoneNumberParameter = new ObjectParameter("MobilePhoneNumber", typeof(string));
            }
    
            ObjectParameter descriptionParameter;
            if (description != null)
            {
                descriptionParameter = new ObjectParameter("Description", description);
            }
            else
            {
                descriptionParameter = new ObjectParameter("Description", typeof(string));
            }
    
            // IsKeeper and IsEmployee are ints, not bools. They are forwarded as given, with no
            // check that they hold only particular values.
            ObjectParameter isKeeperParameter;
            if (isKeeper.HasValue)
            {
                isKeeperParameter = new ObjectParameter("IsKeeper", isKeeper);
            }
            else
            {
                isKeeperParameter = new ObjectParameter("IsKeeper", typeof(int));
            }
    
            ObjectParameter isEmployeeParameter;
            if (isEmployee.HasValue)
            {
                isEmployeeParameter = new ObjectParameter("IsEmployee", isEmployee);
            }
            else
            {
                isEmployeeParameter = new ObjectParameter("IsEmployee", typeof(int));
            }
    
            ObjectParameter personAccountIdParameter;
            if (personAccountId.HasValue)
            {
                personAccountIdParameter = new ObjectParameter("personAccountId", personAccountId);
            }
            else
            {
                personAccountIdParameter = new ObjectParameter("personAccountId", typeof(int));
            }
    
            // PersonBankAccount is a free string sent unchanged, separate from the integer
            // personAccountId above.
            ObjectParameter personBankAccountParameter;
            if (personBankAccount != null)
            {
                personBankAccountParameter = new ObjectParameter("PersonBankAccount", personBankAccount);
            }
            else
            {
                personBankAccountParameter = new ObjectParameter("PersonBankAccount", typeof(string));
            }
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spPersonInsertPerson", personIDParameter, firstNameParameter, lastNameParameter, nationalCodeParameter, genderParameter, mobilePhoneNumberParameter, descriptionParameter, isKeeperParameter, isEmployeeParameter, personAccountIdParameter, personBankAccountParameter);
        }
    
        /// <summary>
        /// Searches persons by three string filters. Each filter is sent exactly as given:
        /// whitespace, case and empty strings are not normalized here, and a null becomes a NULL
        /// typed as string.
        /// </summary>
        public virtual ObjectResult<spPersonLoadPersons_Result> spPersonLoadPersons(string firstname, string nationalCode, string phoneChar)
        {
            ObjectParameter firstnameParameter;
            if (firstname != null)
            {
                firstnameParameter = new ObjectParameter("Firstname", firstname);
            }
            else
            {
                firstnameParameter = new ObjectParameter("Firstname", typeof(string));
            }
    
            ObjectParameter nationalCodeParameter;
            if (nationalCode != null)
            {
                nationalCodeParameter = new ObjectParameter("NationalCode", nationalCode);
            }
            else
            {
                nationalCodeParameter = new ObjectParameter("NationalCode", typeof(string));
            }
    
            ObjectParameter phoneCharParameter;
            if (phoneChar != null)
            {
                phoneCharParameter = new ObjectParameter("PhoneChar", phoneChar);
            }
            else
            {
                phoneCharParameter = new ObjectParameter("PhoneChar", typeof(string));
            }
    
            // The rows are streamed through a one-pass ObjectResult. Enumerating it a second time
            // throws, so callers that need the list twice should copy it first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spPersonLoadPersons_Result>("spPersonLoadPersons", firstnameParameter, nationalCodeParameter, phoneCharParameter);
        }
    }
}
