namespace CalneRex.Common
{
    /// <summary>
    /// Groups of int constants. The callers compare them with int fields and pass them as int
    /// arguments without a cast, so they are constants, not enums.
    /// </summary>
    public static class Enums
    {
        /// <summary>Account book level: the account levels of Constant (2, 3, 4).</summary>
        public static class CalneRexBookType
        {
            public const int کل = Constant.TotalAccount;
            public const int معین = Constant.CertainAccount;
            public const int تفصیلی = Constant.DetailAccount;
        }

        /// <summary>CommonBll.CalculatePaymentType: 1 membership fee without guild branch.</summary>
        public static class PaymentType
        {
            public const int DependOnMemberShip = Constant.CalculateWithOutGuildBranch;
        }

        public static class Status
        {
            public const int Active = 1;
        }

        /// <summary>Action ids of the guild book's print and Excel buttons.</summary>
        public static class GuildBookPrintAndExcellExport
        {
            public const int چاپ = (int)Bll.CommonBll.Actions.AcPrint;
            public const int اکسل = (int)Bll.CommonBll.Actions.AcExcell;
        }

        /// <summary>Sources of a free payment; CommonUtile.LoadExcellFileVariables reads the Excel one.</summary>
        public static class FreePaymentType
        {
            public const int FromExcell = 1;
        }
    }

    /// <summary>Help topic ids (Constant.Help*) under the names some forms use.</summary>
    public enum CommonForms
    {
        DefaultAccountHeadding = Constant.HelpDefaultAccount
    }

    public enum HelpIndex
    {
        LoadFromExelFile = Constant.HelpLoadExcel
    }

    public enum AALinkHelp
    {
        devProfitLossReport = Constant.HelpProfitLess
    }

    public enum LetterFormPageHelp
    {
        SendQueueHistoryForm = Constant.HelpSecresendHistory
    }

    /// <summary>FinancialYearDal.DeleteFinancialYearDataBase starts its Code at 1.</summary>
    public enum CheckResultCode
    {
        OK = 1
    }

    /// <summary>VoucherDetailsForm marks an editable voucher row with "1" in IsEditColumn.</summary>
    public enum EnumIsEdited
    {
        Editable = 1
    }

    /// <summary>
    /// Wage calculation of a legal agent (CalcWageLkpType), Constant.CalculateSalaryBy*. Despite its
    /// name, every use takes hourlyWage for the daily-wage scheme (1001): SetHourWorkInfo returns on
    /// it before showing the hourly base and work ratio, and the ratio column and check box are
    /// hidden for it.
    /// </summary>
    public enum CalcType
    {
        hourlyWage = Constant.CalculateSalaryByMonth
    }

    /// <summary>
    /// Budget cost accounts whose yearly amount CostDetailBudgetForm derives from other columns.
    /// Their account heading ids are set in the common database and appear nowhere in the code,
    /// so no real id is known here: the values match no account and the form treats every
    /// account as a plain one.
    /// </summary>
    public enum BudgeAccountSystemEnums
    {
        costHumanResourceDtailCost = -1,
        premiumsgetDetailcost = -2,
        costCompensationgetDetailcost = -3
    }

    /// <summary>Owner kinds of attached files: Constant.VoucherAttachment and the like.</summary>
    public enum BaseFormStatus
    {
        VoucherForm = Constant.VoucherAttachment
    }

    public enum HasFileForm
    {
        HasFile = 1
    }

    /// <summary>Audit.Log stores these names as text through ToString().</summary>
    public static class AuditLogeStatus
    {
        public enum AuditActionType
        {
            حذف
        }

        public enum AuditTableType
        {
            enroll
        }
    }

    /// <summary>
    /// Process kinds of FinancialYearForm(int): Program opens it with 0 for the first year;
    /// ProfitLessForm opens it with ProfitLess.
    /// </summary>
    public enum ProccessType
    {
        ProfitLess = 1
    }
}

namespace CalneRex.Bll
{
    public partial class SalaryBll
    {
        /// <summary>How an agent's overtime, absence and unpaid leave count: 0 percent, 1 rial.</summary>
        public enum EffectiveType
        {
            Percent = 0
        }
    }
}
