/*
 * Wraps a set of stored procedures as typed methods on the partial entity context, so callers can
 * run inserts and two lookups with ordinary .NET arguments. Each method turns its arguments into
 * Entity Framework ObjectParameter objects, one per procedure parameter. It then hands them to
 * ObjectContext.ExecuteFunction under the function import's name. A null argument becomes a
 * parameter that carries only its CLR type and no value, which EF sends as a database NULL. The
 * insert methods return the affected-row count from ExecuteFunction, and several also pass a
 * caller-built ObjectParameter straight through, so any output value the procedure sets lands in
 * that object's Value. The two load methods instead return an ObjectResult whose rows are mapped
 * to a generated result type.
 */
using System;

namespace CalneRex.DataModel
{
    public partial class DBAccountingEntities
    {
        /// <summary>
        /// Runs the spInsertEnroll import with eleven input values plus the caller's id parameter,
        /// which is neither wrapped nor checked here. The caller must create id with the name and
        /// CLR type the import expects, and read its Value only after this method returns. The int
        /// returned is ExecuteFunction's affected-row count, not the new id.
        /// </summary>
        public virtual int spInsertEnroll(System.Nullable<System.DateTime> enrolChequeDate, string enrolChequeSerial, System.Nullable<System.DateTime> enrolFromDate, System.Nullable<System.DateTime> enrolToDate, System.Nullable<decimal> enrolAmount, System.Nullable<decimal> enrolRemain, System.Nullable<decimal> enrolSumAmount, System.Nullable<System.DateTime> enrolRegDate, System.Nullable<int> guildID, System.Nullable<int> accountHeaddingsID, System.Nullable<int> costCenterId, System.Data.Entity.Core.Objects.ObjectParameter id)
        {
            // When the date has a value, the parameter carries it as a DateTime. When it is null,
            // the typed constructor keeps the DateTime type so EF can still describe the parameter
            // while its value stays empty and goes out as NULL.
            var enrolChequeDateParameter = enrolChequeDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolChequeDate", enrolChequeDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolChequeDate", typeof(System.DateTime));

            // Strings are tested against null rather than with HasValue, so an empty string is
            // sent as an empty string, not as NULL.
            var enrolChequeSerialParameter = enrolChequeSerial != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolChequeSerial", enrolChequeSerial) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolChequeSerial", typeof(string));

            var enrolFromDateParameter = enrolFromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolFromDate", enrolFromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolFromDate", typeof(System.DateTime));

            var enrolToDateParameter = enrolToDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolToDate", enrolToDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolToDate", typeof(System.DateTime));

            // The decimal is passed as given, with no rounding or range check here; for example
            // enrolAmount = 1500.50m produces a parameter holding 1500.50, and null produces a
            // typed decimal parameter sent as NULL.
            var enrolAmountParameter = enrolAmount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolAmount", enrolAmount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolAmount", typeof(decimal));

            var enrolRemainParameter = enrolRemain.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolRemain", enrolRemain) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolRemain", typeof(decimal));

            var enrolSumAmountParameter = enrolSumAmount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolSumAmount", enrolSumAmount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolSumAmount", typeof(decimal));

            var enrolRegDateParameter = enrolRegDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolRegDate", enrolRegDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolRegDate", typeof(System.DateTime));

            // guildID, accountHeaddingsID and costCenterId are sent as plain int keys; this method
            // does not look them up before sending.
            var guildIDParameter = guildID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", guildID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", typeof(int));

            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsID", typeof(int));

            var costCenterIdParameter = costCenterId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CostCenterId", costCenterId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CostCenterId", typeof(int));

            // Parameters are listed in the same order as the method's arguments, with id last. EF
            // binds them by name, so the strings used above must match the import's parameter
            // names. The string "spInsertEnroll" must also match the function import name in the
            // entity model for the call to resolve.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertEnroll", enrolChequeDateParameter, enrolChequeSerialParameter, enrolFromDateParameter, enrolToDateParameter, enrolAmountParameter, enrolRemainParameter, enrolSumAmountParameter, enrolRegDateParameter, guildIDParameter, accountHeaddingsIDParameter, costCenterIdParameter, id);
        }
    
        /// <summary>
        /// Inserts one item for the enrol record given by enrolID. Nothing here links it to
        /// spInsertEnroll, so a caller that uses a key from spInsertEnroll's id parameter must read
        /// that Value after that call has returned.
        /// </summary>
        public virtual int spInsertEnrollItem(System.Nullable<int> enrolID, System.Nullable<System.DateTime> regDate, System.Nullable<int> accountHeaddingsID, System.Nullable<decimal> amount, string enrollDesc, string personName, string nationaleCode, System.Nullable<int> personType, string address, System.Data.Entity.Core.Objects.ObjectParameter enrolItemId)
        {
            // A null enrolID sends NULL to the procedure instead of a key.
            var enrolIDParameter = enrolID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolID", enrolID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrolID", typeof(int));

            var regDateParameter = regDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RegDate", regDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RegDate", typeof(System.DateTime));

            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsID", typeof(int));

            var amountParameter = amount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Amount", amount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Amount", typeof(decimal));

            // EnrollDesc, PersonName, NationaleCode and Address are each sent as given, or as NULL
            // when null. Their parameter names keep their spelling exactly, since that spelling is
            // what EF matches against the import.
            var enrollDescParameter = enrollDesc != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrollDesc", enrollDesc) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnrollDesc", typeof(string));

            var personNameParameter = personName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonName", personName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonName", typeof(string));

            var nationaleCodeParameter = nationaleCode != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("NationaleCode", nationaleCode) :
                new System.Data.Entity.Core.Objects.ObjectParameter("NationaleCode", typeof(string));

            var personTypeParameter = personType.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonType", personType) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonType", typeof(int));

            var addressParameter = address != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Address", address) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Address", typeof(string));

            // enrolItemId travels last and untouched, in the same way as id in spInsertEnroll, so
            // its Value is readable only once this call has returned.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertEnrollItem", enrolIDParameter, regDateParameter, accountHeaddingsIDParameter, amountParameter, enrollDescParameter, personNameParameter, nationaleCodeParameter, personTypeParameter, addressParameter, enrolItemId);
        }
    
        /// <summary>
        /// This method name starts with an upper-case S, unlike its neighbours, and the call below
        /// uses the same spelling for the import name. It sends eight input values plus the
        /// caller's iD parameter, which is passed through unchanged.
        /// </summary>
        public virtual int SpInsertFinancialGuildBalance(System.Nullable<int> accountHeaddingsId, string accountHeaddingsName, System.Nullable<int> parentID, System.Nullable<int> totalAccountNature, System.Nullable<decimal> debit, System.Nullable<decimal> credit, System.Nullable<int> a, System.Nullable<int> guildID, System.Data.Entity.Core.Objects.ObjectParameter iD)
        {
            var accountHeaddingsIdParameter = accountHeaddingsId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsId", accountHeaddingsId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsId", typeof(int));

            var accountHeaddingsNameParameter = accountHeaddingsName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsName", accountHeaddingsName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsName", typeof(string));

            var parentIDParameter = parentID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ParentID", parentID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ParentID", typeof(int));

            var totalAccountNatureParameter = totalAccountNature.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TotalAccountNature", totalAccountNature) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TotalAccountNature", typeof(int));

            // debit and credit use lower-case parameter names, unlike most others in this class.
            // They are kept exactly as written because parameters are matched to the import by
            // name.
            var debitParameter = debit.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("debit", debit) :
                new System.Data.Entity.Core.Objects.ObjectParameter("debit", typeof(decimal));

            var creditParameter = credit.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("credit", credit) :
                new System.Data.Entity.Core.Objects.ObjectParameter("credit", typeof(decimal));

            // The parameter named a is sent as an int or as NULL like any other value; this method
            // does nothing else with it.
            var aParameter = a.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("a", a) :
                new System.Data.Entity.Core.Objects.ObjectParameter("a", typeof(int));

            var guildIDParameter = guildID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", guildID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", typeof(int));

            // iD is the ninth argument, after the eight parameters built above, and receives
            // whatever output the procedure writes to it.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SpInsertFinancialGuildBalance", accountHeaddingsIdParameter, accountHeaddingsNameParameter, parentIDParameter, totalAccountNatureParameter, debitParameter, creditParameter, aParameter, guildIDParameter, iD);
        }
    
        /// <summary>
        /// Sends a name, a fromDate and toDate pair, and a dbName string, plus the caller's
        /// financialID parameter. Nothing here checks that fromDate precedes toDate, so a pair with
        /// fromDate later than toDate is passed through unchanged.
        /// </summary>
        public virtual int spInsertFinancialYear(string financialName, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, string dbName, System.Data.Entity.Core.Objects.ObjectParameter financialID)
        {
            var financialNameParameter = financialName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FinancialName", financialName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FinancialName", typeof(string));

            // A set date goes out as given, including its time of day; the method does not trim a
            // DateTime to its date part.
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", typeof(System.DateTime));

            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", typeof(System.DateTime));

            // dbName is sent as an ordinary string parameter value, the same way as the other
            // strings, and is not spliced into any command text here.
            var dbNameParameter = dbName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DbName", dbName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DbName", typeof(string));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertFinancialYear", financialNameParameter, fromDateParameter, toDateParameter, dbNameParameter, financialID);
        }
        /// <summary>
        /// Sends seven summary figures and has no output parameter, so the affected-row count is
        /// the only result. memberCount and tasvieMemberCount are long, the money fields are
        /// decimal and guildId is int, and the typed null forms below keep these same types.
        /// </summary>
        public virtual int spInsertMembershipDegreeSummary(System.Nullable<long> memberCount, System.Nullable<decimal> memberShipFee, System.Nullable<decimal> totalcredit, System.Nullable<long> tasvieMemberCount, System.Nullable<decimal> income, System.Nullable<decimal> cost, Nullable<int> guildId)
        {
            // A null count is sent typed as long, matching the non-null case, so the parameter's
            // type does not change between calls with and without a value.
            var memberCountParameter = memberCount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MemberCount", memberCount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MemberCount", typeof(long));
    
            var memberShipFeeParameter = memberShipFee.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MemberShipFee", memberShipFee) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MemberShipFee", typeof(decimal));
    
            var totalcreditParameter = totalcredit.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Totalcredit", totalcredit) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Totalcredit", typeof(decimal));
    
            var tasvieMemberCountParameter = tasvieMemberCount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TasvieMemberCount", tasvieMemberCount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TasvieMemberCount", typeof(long));
    
            var incomeParameter = income.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Income", income) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Income", typeof(decimal));
    
            var costParameter = cost.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Cost", cost) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Cost", typeof(decimal));
    
            var guildIdParameter = guildId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildId", guildId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildId", typeof(int));
    
            // The parameter name here is GuildId with a lower-case d, unlike the GuildID used by
            // spInsertEnroll and spInsertUserGroupForm. Each method keeps its own spelling because
            // the names are matched per import.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertMembershipDegreeSummary", memberCountParameter, memberShipFeeParameter, totalcreditParameter, tasvieMemberCountParameter, incomeParameter, costParameter, guildIdParameter);
        }
    
        /// <summary>
        /// Takes exactly the same arguments and builds the same seven parameters as
        /// spInsertMembershipDegreeSummary; only the import name in the call below differs. A
        /// change to one parameter list therefore does not carry over to the other.
        /// </summary>
        public virtual int spInsertMembershipGuildsDegreeSummary(System.Nullable<long> memberCount, System.Nullable<decimal> memberShipFee, System.Nullable<decimal> totalcredit, System.Nullable<long> tasvieMemberCount, System.Nullable<decimal> income, System.Nullable<decimal> cost, Nullable<int> guildId)
        {
            var memberCountParameter = memberCount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MemberCount", memberCount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MemberCount", typeof(long));
    
            var memberShipFeeParameter = memberShipFee.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MemberShipFee", memberShipFee) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MemberShipFee", typeof(decimal));
    
            var totalcreditParameter = totalcredit.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Totalcredit", totalcredit) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Totalcredit", typeof(decimal));
    
            var tasvieMemberCountParameter = tasvieMemberCount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TasvieMemberCount", tasvieMemberCount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TasvieMemberCount", typeof(long));
    
            var incomeParameter = income.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Income", income) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Income", typeof(decimal));
    
            var costParameter = cost.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Cost", cost) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Cost", typeof(decimal));

            var guildIdParameter = guildId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildId", guildId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildId", typeof(int));
    
            // Calls spInsertMembershipGuildsDegreeSummary. Swapping this name with the one in
            // spInsertMembershipDegreeSummary would send the same figures to the other procedure,
            // and the compiler would not report it.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertMembershipGuildsDegreeSummary", memberCountParameter, memberShipFeeParameter, totalcreditParameter, tasvieMemberCountParameter, incomeParameter, costParameter, guildIdParameter);
        }
    
        /// <summary>
        /// Builds thirteen input parameters and appends the caller's id parameter as the fourteenth
        /// argument to ExecuteFunction.
        /// </summary>
        public virtual int spInsertMiscellaneousPayment(System.Nullable<int> membershipPaymentID, System.Nullable<int> guildid, System.Nullable<int> accountHeaddingsID, string paymentName, string paymentMobile, string paymentBussinessTitle, System.Nullable<System.DateTime> modifiedDate, System.Nullable<decimal> amount, string teacherName, System.Nullable<int> unionId, System.Nullable<int> isLearn, string nationalCode, System.Nullable<int> isLearnLKP, System.Data.Entity.Core.Objects.ObjectParameter id)
        {
            var membershipPaymentIDParameter = membershipPaymentID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MembershipPaymentID", membershipPaymentID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MembershipPaymentID", typeof(int));

            // This parameter is named guildid in lower case, unlike the GuildID used elsewhere in
            // the class, and must keep that spelling to bind.
            var guildidParameter = guildid.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("guildid", guildid) :
                new System.Data.Entity.Core.Objects.ObjectParameter("guildid", typeof(int));

            var accountHeaddingsIDParameter = accountHeaddingsID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsID", accountHeaddingsID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AccountHeaddingsID", typeof(int));

            var paymentNameParameter = paymentName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PaymentName", paymentName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PaymentName", typeof(string));

            var paymentMobileParameter = paymentMobile != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PaymentMobile", paymentMobile) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PaymentMobile", typeof(string));

            var paymentBussinessTitleParameter = paymentBussinessTitle != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PaymentBussinessTitle", paymentBussinessTitle) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PaymentBussinessTitle", typeof(string));

            var modifiedDateParameter = modifiedDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ModifiedDate", modifiedDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ModifiedDate", typeof(System.DateTime));

            var amountParameter = amount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Amount", amount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Amount", typeof(decimal));

            var teacherNameParameter = teacherName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TeacherName", teacherName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TeacherName", typeof(string));

            var unionIdParameter = unionId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UnionId", unionId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UnionId", typeof(int));

            // isLearn and isLearnLKP are passed as int values, not bool, so they are sent as
            // numbers; a null for either goes out as NULL.
            var isLearnParameter = isLearn.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IsLearn", isLearn) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IsLearn", typeof(int));

            var nationalCodeParameter = nationalCode != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("NationalCode", nationalCode) :
                new System.Data.Entity.Core.Objects.ObjectParameter("NationalCode", typeof(string));

            var isLearnLKPParameter = isLearnLKP.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IsLearnLKP", isLearnLKP) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IsLearnLKP", typeof(int));

            // Returns the affected-row count; any key the procedure writes back is read from id's
            // Value, not from this return value.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertMiscellaneousPayment", membershipPaymentIDParameter, guildidParameter, accountHeaddingsIDParameter, paymentNameParameter, paymentMobileParameter, paymentBussinessTitleParameter, modifiedDateParameter, amountParameter, teacherNameParameter, unionIdParameter, isLearnParameter, nationalCodeParameter, isLearnLKPParameter, id);
        }
    
        /// <summary>
        /// Sends ten inputs and the caller's id parameter. keeperId is a long while senderId and
        /// modifiedBy are int, so the typed null forms for these differ.
        /// </summary>
        public virtual int spInsertPropertyOffice(string name, string serial, string code, System.Nullable<System.DateTime> keepDate, System.Nullable<long> keeperId, string description, System.Nullable<int> senderId, string voucherNo, System.Nullable<decimal> amount, System.Nullable<int> modifiedBy, System.Data.Entity.Core.Objects.ObjectParameter id)
        {
            // The first four parameter names (name, serial, code, keepDate) are lower case, while
            // the later ones start upper case. Both are kept as written, since binding is by name.
            var nameParameter = name != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("name", name) :
                new System.Data.Entity.Core.Objects.ObjectParameter("name", typeof(string));
    
            var serialParameter = serial != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("serial", serial) :
                new System.Data.Entity.Core.Objects.ObjectParameter("serial", typeof(string));
    
            var codeParameter = code != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("code", code) :
                new System.Data.Entity.Core.Objects.ObjectParameter("code", typeof(string));
    
            var keepDateParameter = keepDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("keepDate", keepDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("keepDate", typeof(System.DateTime));
    
            // KeeperId is typed long in both branches, so a null keeper still goes out with the
            // same type as a set one.
            var keeperIdParameter = keeperId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KeeperId", keeperId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KeeperId", typeof(long));
    
            var descriptionParameter = description != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Description", description) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Description", typeof(string));
    
            var senderIdParameter = senderId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SenderId", senderId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SenderId", typeof(int));
    
            // voucherNo is a string, not a number, so leading zeros or any other text form reach
            // the procedure exactly as given.
            var voucherNoParameter = voucherNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherNo", voucherNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherNo", typeof(string));
    
            var amountParameter = amount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Amount", amount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Amount", typeof(decimal));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ModifiedBy", modifiedBy) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ModifiedBy", typeof(int));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertPropertyOffice", nameParameter, serialParameter, codeParameter, keepDateParameter, keeperIdParameter, descriptionParameter, senderIdParameter, voucherNoParameter, amountParameter, modifiedByParameter, id);
        }

        /// <summary>
        /// Passes only ModifiedBy. A null still sends a typed int parameter, so the procedure is
        /// called with NULL rather than without the argument.
        /// </summary>
        public virtual int spInsertSystemSettingInFirstLogin(Nullable<int> modifiedBy)
        {
            var modifiedByParameter = modifiedBy.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ModifiedBy", modifiedBy) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ModifiedBy", typeof(int));
    
            // Returns the affected-row count. Nothing here guards against repeat calls, so each
            // call runs the procedure again.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertSystemSettingInFirstLogin", modifiedByParameter);
        }
    
        /// <summary>
        /// Sends four int keys and two bool flags and has no output parameter, so the affected-row
        /// count is its only result.
        /// </summary>
        public virtual int spInsertUserGroupForm(Nullable<int> userOrUserGroupID, Nullable<int> userOrUserGroupTypeID, Nullable<int> formID, Nullable<int> guildID, Nullable<bool> isActive, Nullable<bool> isDeleted)
        {
            var userOrUserGroupIDParameter = userOrUserGroupID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOrUserGroupID", userOrUserGroupID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOrUserGroupID", typeof(int));

            // UserOrUserGroupTypeID is sent beside UserOrUserGroupID as its own int; this method
            // does not check the two against each other.
            var userOrUserGroupTypeIDParameter = userOrUserGroupTypeID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOrUserGroupTypeID", userOrUserGroupTypeID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOrUserGroupTypeID", typeof(int));

            var formIDParameter = formID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FormID", formID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FormID", typeof(int));

            var guildIDParameter = guildID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", guildID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", typeof(int));

            // IsActive and IsDeleted are built independently, so a null for either is sent as NULL
            // rather than as false.
            var isActiveParameter = isActive.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IsActive", isActive) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IsActive", typeof(bool));

            var isDeletedParameter = isDeleted.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IsDeleted", isDeleted) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IsDeleted", typeof(bool));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertUserGroupForm", userOrUserGroupIDParameter, userOrUserGroupTypeIDParameter, formIDParameter, guildIDParameter, isActiveParameter, isDeletedParameter);
        }
    
        /// <summary>
        /// Sends a voucher key and five fixed file-path slots. Slots passed as null reach the
        /// procedure as NULL, while an empty string is sent as an empty string.
        /// </summary>
        public virtual int spInsertVocuherAttatches(Nullable<int> voucherID, string voucherFilePath1, string voucherFilePath2, string voucherFilePath3, string voucherFilePath4, string voucherFilePath5)
        {
            var voucherIDParameter = voucherID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherID", voucherID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherID", typeof(int));

            var voucherFilePath1Parameter = voucherFilePath1 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherFilePath1", voucherFilePath1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherFilePath1", typeof(string));

            var voucherFilePath2Parameter = voucherFilePath2 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherFilePath2", voucherFilePath2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherFilePath2", typeof(string));

            var voucherFilePath3Parameter = voucherFilePath3 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherFilePath3", voucherFilePath3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherFilePath3", typeof(string));

            var voucherFilePath4Parameter = voucherFilePath4 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherFilePath4", voucherFilePath4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherFilePath4", typeof(string));

            var voucherFilePath5Parameter = voucherFilePath5 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherFilePath5", voucherFilePath5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VoucherFilePath5", typeof(string));
    
            // The import name keeps the spelling spInsertVocuherAttatches used by the method
            // itself, and must match the model to resolve.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("spInsertVocuherAttatches", voucherIDParameter, voucherFilePath1Parameter, voucherFilePath2Parameter, voucherFilePath3Parameter, voucherFilePath4Parameter, voucherFilePath5Parameter);
        }
    
        /// <summary>
        /// Runs a lookup with no parameters and returns an ObjectResult of
        /// spLoadBankAccountByType_Result rows. An ObjectResult can be enumerated only once, so a
        /// caller that needs the rows twice should copy them first, for example with ToList.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<spLoadBankAccountByType_Result> spLoadBankAccountByType()
        {
            // The generic ExecuteFunction maps each returned row onto
            // spLoadBankAccountByType_Result, reading rows as the caller enumerates. The result
            // should be fully read or disposed so the underlying reader is released.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadBankAccountByType_Result>("spLoadBankAccountByType");
        }
    
        /// <summary>
        /// Filters by guildID and branchGuildName. Passing null for either sends NULL, and what
        /// NULL means for the filter is decided inside the procedure, not here.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<spLoadBranchsGuild_Result> spLoadBranchsGuild(Nullable<int> guildID, string branchGuildName)
        {
            var guildIDParameter = guildID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", guildID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GuildID", typeof(int));

            // An empty branchGuildName is not null, so it is sent as an empty string rather than
            // as NULL.
            var branchGuildNameParameter = branchGuildName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BranchGuildName", branchGuildName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BranchGuildName", typeof(string));

            // Both parameters feed the generic ExecuteFunction, so the single-enumeration rule
            // described for spLoadBankAccountByType applies to these rows too.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<spLoadBranchsGuild_Result>("spLoadBranchsGuild", guildIDParameter, branchGuildNameParameter);
        }
    }
}
