/*
 * Keeps the business rules for membership debts: it loads, checks, inserts, edits and removes
 * membership records through MemberShipDal, and builds a member's ledger with a running balance.
 * It also reads one license holder's contact details and payable debt years and fills them into a
 * warning-letter template or an SMS text. Every method either creates a new MemberShipDal per call
 * or runs a SQL query on CommonDbUtilities.Db, so the class holds no state of its own. The guild
 * name, templates and SMS settings come from static members of CommonBll.
 */
using CalneRex.Dal;
using CalneRex.DataModel;
using CalneRex.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using static CalneRex.Bll.CommonBll;

namespace CalneRex.Bll
{
    public class MemberShipBll
    {
        public List<spMembershipDebtLoad_Result> GetMemberShips(int guildId, int businessLicenseId)
        {
            return (new MemberShipDal()).FetchMemberShips(guildId,businessLicenseId).ToList();
        }

        public decimal GetMemberShipDiscountAmount(int guildId, int businessLicenseId)
        {
            // Sums DiscountAmount over the license's payment rows in the guild, leaving out rows
            // flagged as deleted. The outer isnull makes the query return 0 rather than NULL when
            // no rows match, so the decimal read below always has a value.
            string strCommand = @"select isnull(sum(DiscountAmount),0) from MembershipPayment
                            where  BusinessLicenseID = " + businessLicenseId + "  and isnull(IsDeleted,0)=0  and GuildID = " +guildId;
            var value = CommonDbUtilities.Db.Database.SqlQuery<decimal>(strCommand).FirstOrDefault();
            return value;
        }
        
        public int ReturnPayedRowS(int businessLicenseId, int membershipDebtId)
        {
            return (new MemberShipDal()).ReturnPayedRow(businessLicenseId, membershipDebtId);
        }
                

        public List<spMembershipDebtByMembershipDebtIdLoad_Result> GetMemberShipById(int guildId, int membershipDebtId)
        {
            return (new MemberShipDal()).FetchMemberShipById(guildId, membershipDebtId).ToList();
        }

        public bool ValidateMemberShipExist(int guildId, int businessLicenseId, int memberShipFeeId)
        {
            return (new MemberShipDal()).CheckMemberShipExist(guildId, businessLicenseId, memberShipFeeId);
        }

        public bool ValidateMembershipForABusinessLicenseInAExist(int guildId, int businessLicenseId, int memberShipFeeId)
        {
            return (new MemberShipDal()).CheckMembershipForABusinessLicenseInAExist(guildId, businessLicenseId, memberShipFeeId);
        }
        /// <summary>
        /// The insert runs only when ValidateMemberShipExist returns true; otherwise nothing is
        /// written and -1 is returned. Callers must treat -1 as "not added", as distinct from the
        /// id returned by InsertMemberShip.
        /// </summary>
        public int AddMemberShipInRange(int guildId, int businessLicenseId, int memberShipFeeId, string description, int modifiedBy)
        {
            if (ValidateMemberShipExist(guildId, businessLicenseId, memberShipFeeId)) return (new MemberShipDal()).InsertMemberShip( guildId, businessLicenseId, memberShipFeeId, description, modifiedBy);
              else
                return -1; 
        }

        public bool ValidateMemberShipExist(int memberShipId, int guildId, int businessLicenseId, int memberShipFeeId)
        {
            return (new MemberShipDal()).CheckMemberShipExist(memberShipId, guildId, businessLicenseId, memberShipFeeId);
        }
        public bool ValidateMembershipForABusinessLicenseInAExist(int memberShipId, int guildId, int businessLicenseId, int memberShipFeeId)
        {
            return (new MemberShipDal()).CheckMembershipForABusinessLicenseInAExist(memberShipId, guildId, businessLicenseId, memberShipFeeId);
        }
        /// <summary>
        /// Returns the id it was given, not a result from the update, so the return value does not
        /// show whether a row was changed.
        /// </summary>
        public int EditMemberShip(int memberShipdeptId, int guildId, int businessLicenseId, int memberShipFeeId, string description,int modifiedBy)
        {
            (new MemberShipDal()).UpdateMemberShip(memberShipdeptId, guildId, businessLicenseId, memberShipFeeId, description, modifiedBy);
            return memberShipdeptId;
        }

        public void RemoveMemberShip(int memberShipId,int modifiedBy)
        {
            (new MemberShipDal()).DeleteMemberShip(memberShipId, modifiedBy);
        }

        /// <summary>
        /// Builds the same running-balance ledger as GetMemberShipBooks, but from
        /// GetMembershipBookOtherPAymentByBussinessId. Its rows leave memId and typeInt unset.
        /// </summary>
        public List<MembershipBookWithRemain> GetMemberShipBooksOthehrPayment(int businessLicenseId,DateTime? fromDate, DateTime? toDate, out decimal sumDiscount, out decimal sumDebit, out decimal sumCredit, out decimal sumRemain)
        {

            var memberShips = (new MemberShipDal()).GetMembershipBookOtherPAymentByBussinessId(businessLicenseId, fromDate, toDate).ToList();
            var memberShipsWithRemain = memberShips.Select(mb => new MembershipBookWithRemain
            {
                BusinessLicenseId = mb.BusinessLicenseID,
                GuildBranchId = mb.GuildBranchID,
                GuildId = mb.GuildID,
                Description = mb.Description,
                Dated = mb.Dated.Value,
                Debit = mb.Debit,
                Credit = mb.Credit,
                Remain = 0,
                Type = mb.Type.ToString(),
                VocherId = mb.VoucherID,
                databaseN = mb.databaseN
            }).ToList();

            // Running balance: each row adds its Credit and subtracts its Debit, and a missing
            // amount counts as 0. The subtotals only count rows whose normalized Type matches one
            // of the labels below.
            decimal remain = 0;
            decimal subDebit = 0;
            decimal subCredit = 0;
            decimal subDiscount = 0;
            for (int i = 0; i < memberShips.Count; i++)
            {
                remain += (memberShips[i].Credit.HasValue ? memberShips[i].Credit.Value : 0) - (memberShips[i].Debit.HasValue ? memberShips[i].Debit.Value : 0);
                // Remain keeps only the size of the balance, and Detect keeps its sign. With a
                // credit of 100 and then a debit of 150, the balance goes 100, then -50: row two
                // gets Remain 50 and the second label, because only a balance above 0 gets the
                // first label.
                memberShipsWithRemain[i].Remain = Math.Abs(remain);
                memberShipsWithRemain[i].Detect = remain > 0 ? "بس" : "بد";
                // Both sides go through PersianNormalize, so the labels match even when the stored
                // text uses other forms of the same Persian characters.
                if (StringHelper.PersianNormalize(memberShipsWithRemain[i].Type) == StringHelper.PersianNormalize( "بدهی")) subDebit = subDebit + (memberShipsWithRemain[i].Debit.HasValue ?  memberShips[i].Debit.Value : 0);
                if (StringHelper.PersianNormalize(memberShipsWithRemain[i].Type) == StringHelper.PersianNormalize( "پرداخت")) subCredit = subCredit + (memberShipsWithRemain[i].Credit.HasValue ? memberShips[i].Credit.Value : 0);
                // Two different type labels both add their Credit into the discount subtotal.
                if (StringHelper.PersianNormalize(memberShipsWithRemain[i].Type) == StringHelper.PersianNormalize("تخفیف") || StringHelper.PersianNormalize(memberShipsWithRemain[i].Type) == StringHelper.PersianNormalize("کسر هزینه")) subDiscount = subDiscount + (memberShips[i].Credit.HasValue ? memberShips[i].Credit.Value : 0);
            }
            sumDiscount = subDiscount;
            sumDebit = subDebit;
            sumCredit = subCredit;
            // sumRemain keeps the sign of the final balance, whereas the per-row Remain values are
            // absolute.
            sumRemain = remain;

            return memberShipsWithRemain.ToList();
        }

        /// <summary>
        /// Loads the license's membership ledger for the optional date range. It copies each row
        /// into a MembershipBookWithRemain and fills in the running balance, the balance label and
        /// the four totals returned through the out parameters. Each row's Dated is read with
        /// .Value, so a row with no date throws InvalidOperationException.
        /// </summary>
        public List<MembershipBookWithRemain> GetMemberShipBooks(int businessLicenseId, DateTime? fromDate, DateTime? toDate ,  out decimal sumDiscount, out decimal sumDebit, out decimal sumCredit, out decimal sumRemain)
        {
            
            var memberShips = (new MemberShipDal()).GetMembershipBookByBussinessId(businessLicenseId, fromDate, toDate).ToList();
            // The rows are copied in the order the data layer returns them, and the loop below
            // pairs them by index. That order is what the running balance follows.
            var memberShipsWithRemain = memberShips.Select(mb => new MembershipBookWithRemain
                                                            {
                                                                BusinessLicenseId = mb.BusinessLicenseID,
                                                                GuildBranchId = mb.GuildBranchID,
                                                                GuildId = mb.GuildID,
                                                                Description=mb.Description,
                                                                Dated = mb.Dated.Value,
                                                                Debit = mb.Debit,
                                                                Credit=mb.Credit,
                                                                Remain = 0,
                                                                Type=mb.Type.ToString(),
                                                                VocherId= mb.VoucherID,
                                                                databaseN = mb.databaseN,
                                                                memId = mb.memId,
                                                                typeInt = mb.TypeInt
                                                            }).ToList();
            
            decimal remain = 0;
            decimal subDebit = 0;
            decimal subCredit = 0;
            decimal subDiscount = 0;
            for (int i = 0; i < memberShips.Count; i++)
            {
                remain += (memberShips[i].Credit.HasValue ? memberShips[i].Credit.Value : 0) - (memberShips[i].Debit.HasValue ? memberShips[i].Debit.Value : 0);
                memberShipsWithRemain[i].Remain = Math.Abs(remain);
                memberShipsWithRemain[i].Detect = remain > 0 ? "بس" : "بد";
                if (StringHelper.PersianNormalize(memberShipsWithRemain[i].Type) == StringHelper.PersianNormalize("بدهی")) subDebit = subDebit + (memberShipsWithRemain[i].Debit.HasValue ?  memberShips[i].Debit.Value : 0);
                if (StringHelper.PersianNormalize(memberShipsWithRemain[i].Type) == StringHelper.PersianNormalize("پرداخت")) subCredit = subCredit + (memberShipsWithRemain[i].Credit.HasValue ? memberShips[i].Credit.Value : 0);
                if (StringHelper.PersianNormalize(memberShipsWithRemain[i].Type) == StringHelper.PersianNormalize("تخفیف") || StringHelper.PersianNormalize(memberShipsWithRemain[i].Type) == StringHelper.PersianNormalize("کسر هزینه")) subDiscount = subDiscount + (memberShips[i].Credit.HasValue ? memberShips[i].Credit.Value : 0);
            }
            sumDiscount = subDiscount;
            sumDebit = subDebit;
            sumCredit = subCredit;
            sumRemain = remain;

            return memberShipsWithRemain.ToList();
        }

        public List<spGetDebtors_Result> GetDeptors(string fname, string lname, string nationalcode, int deptOrCredit)
        {
            return (new MemberShipDal()).FetchDeptors(fname, lname, nationalcode, deptOrCredit).ToList();
        }

        /// <summary>
        /// Returns the warning-letter text for a license holder, or an empty string when either the
        /// debt list or the holder's details are null. Debt years are joined with commas, for
        /// example A, B, C becoming "A,B,C". The amount is the debts argument passed through
        /// AttachCamma, and {date} is today's short date in the current culture.
        /// </summary>
        public string GetBusinnessLicenseAddress(int bussinessId, decimal debts)
        {
            var years = "";
            var debtsResult = GetPersonBussinessDebpt(bussinessId);
            if (debtsResult != null)
            {
                for (int i = 0; i < debtsResult.Count; i++)
                {
                    years += string.IsNullOrWhiteSpace(years) ? debtsResult[i].Year.ToString() : "," + debtsResult[i].Year;
                }
            }
            var buss = GetPersonBussinessInfo(bussinessId);
            if (buss != null && debtsResult!=null)
            {
                return CommonBll.WarningText.Replace("{member}", buss.Name)
                    .Replace("{union}", CommonBll.GuildName)
                    .Replace("{mobile}", buss.Mobile)
                    .Replace("{year}", years)
                    .Replace("{amount}", CommonUtile.AttachCamma(debts.ToString()))
                    .Replace("{address}", buss.BusinessAddress)
                    .Replace("{code}", buss.LicenseIdentifier)
                    .Replace("{sign}", buss.BusinessSignTitle)
                    .Replace("{date}", DateTime.Now.ToShortDateString());
            }
            else
                return "";
        }
        /// <summary>
        /// Reads the license holder's sign title, address, license code, national code, full name
        /// and mobile. Returns null when no BusinessLicense row matches. Years and Amount are not
        /// selected, so they stay null here.
        /// </summary>
        public static MemberShipInfoInwarninLetter GetPersonBussinessInfo(int bussinessId)
        {
            // LicenseIdentifier is cast to nvarchar so that it maps onto the string property. The
            // Name column is built from first name, a space and last name.
            var memberShipQuery = @"  select   BL.BusinessSignTitle,BL.BusinessAddress,cast (BL.LicenseIdentifier as nvarchar(50)) as LicenseIdentifier,
                    Person.NationalCode,(person.Firstname+' '+Person.Lastname) as [Name],Person.MobilePhoneNumber as Mobile
                    from   BusinessLicense BL  join Person on Person.PersonID = BL.PersonID  where BL.BusinessLicenseID = " + bussinessId;
            return CommonDbUtilities.Db.Database.SqlQuery<MemberShipInfoInwarninLetter>(memberShipQuery).FirstOrDefault();
        }

        public static List<spGetPayableDebts_Result> GetPersonBussinessDebpt(int bussinessId)
        {
          return  new MemberShipPaymentBll().GetPayableDebts(bussinessId);
        }
        /// <summary>
        /// Queues one SMS with the holder's debt reminder to the holder's mobile. Returns false if
        /// any step throws. Returns true when the text was queued, and also when no holder row was
        /// found and nothing was sent.
        /// </summary>
        public bool GetBussinessLicenseDebtForSendingSms(int bussinessId, decimal debts, string link = "",int isLink= 0)
        {
            try 
            { 
            var years = "";
            var debtsResult = GetPersonBussinessDebpt(bussinessId);
            if (debtsResult != null)
            {
                for (int i = 0; i < debtsResult.Count; i++)
                {
                    years += string.IsNullOrWhiteSpace(years) ? debtsResult[i].Year.ToString() : "," + debtsResult[i].Year;
                }
            }
            // An SmsSelectedType of 0 picks the main text; any other value picks the selected
            // text.
            var smsText = (CommonBll.SmsSelectedType == 0 ? CommonBll.SmsMainText : CommonBll.SmsSelectedText);
                var buss = GetPersonBussinessInfo(bussinessId);
                if (buss != null)
                {
                    var listNumber = new string[] {buss.Mobile};
                    // The greeting line with its {member} placeholder goes in front of the chosen
                    // text. The same Replace chain then fills both parts, so a placeholder used in
                    // either part is filled.
                    string personName = StringHelper.PersianNormalize("جناب خانم/آقای {member}") + Environment.NewLine + smsText;
                    personName = personName.Replace("{member}", buss.Name)
                    .Replace("{union}", CommonBll.GuildName)
                    .Replace("{year}", years)
                    .Replace("{amount}", CommonUtile.AttachCamma(debts.ToString()))
                    .Replace("{code}", buss.LicenseIdentifier).Replace("{date}", DateTime.Now.ToShortDateString())
                    .Replace("{sign}", buss.BusinessSignTitle);
                    SMSBll.InsertSms(listNumber, personName, buss.NationalCode);
                }

            }
            catch (Exception) { return false; }
            return true;
        }
    }

    /// <summary>
    /// The property names match the column aliases in GetPersonBussinessInfo's query, and SqlQuery
    /// maps columns to properties by those names.
    /// </summary>
    public class MemberShipInfoInwarninLetter
    {
        public string Years { set; get; }
        public string BusinessAddress { set; get; }
        public string LicenseIdentifier { set; get; }
        public string NationalCode { set; get; }
        public string Name { set; get; }
        public string Mobile { set; get; }
        public string Amount { set; get; }
        public string BusinessSignTitle { set; get; }

    }
    public class SendSmsPhonesNames
    {
        public string SmsText { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string NationalCode { get; set; }
    }

    /// <summary>
    /// One ledger row as shown to the caller. Remain and Detect are filled in by the ledger
    /// methods, and not by the data layer.
    /// </summary>
    public class MembershipBookWithRemain
    {
        public long? BusinessLicenseId { get; set; }
        public int? GuildBranchId { get; set; }
        public int? GuildId { get; set; }
        public string Description { get; set;}
        public DateTime Dated { get; set; }
        public Decimal? Debit { get; set; }
        public Decimal? Credit { get; set; }
        public Decimal? Remain { get; set; }
        public string Detect { get; set; }
        public string Type { get; set; }
        public int? VocherId { get; set; }
        public string databaseN { get; set; }
        public int? memId { get; set; }
        public int? typeInt { get; set; }
    }
}
