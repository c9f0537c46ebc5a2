// Names the callers give to the two numbers of CommonUtile.ShowMessageBox(msgType, msgBtnType, ...).
// MessageBoxForm reads the first as its picture (1 warning, 2 error, 3 information,
// 4 confirmation) and the second as its buttons (1 OK, 2 Yes/No, 3 Yes/No/Cancel); it answers
// 1 for Yes (DialogResult.OK), 2 for No (Cancel), 3 for Cancel (Abort) and 0 for OK (None).
// Each holder carries the code of the position its callers put it in, whatever its name says.
// Holders passed without an (int) cast are classes of int constants.

namespace CalneRex
{
    /// <summary>
    /// Program.cs reads these next to System.Windows.Forms, so they sit in namespace CalneRex,
    /// which the compiler searches before the imported namespaces. Picture codes.
    /// </summary>
    public enum MessageBoxOptions
    {
        Err = 2,
        Question = 4
    }

    /// <summary>
    /// Button codes. Declared in namespace CalneRex for Program.cs (Ok, YesNo); files under
    /// CalneRex whose usings sit outside their namespace therefore read these rather than
    /// System.Windows.Forms.MessageBoxButtons: WelnotixProduct.cs (OK) and ServerNameForm
    /// (OKCancel). OKCancel is the Yes/No pair, whose buttons answer DialogResult.OK and Cancel.
    /// </summary>
    public static class MessageBoxButtons
    {
        public const int Ok = 1;
        public const int OK = 1;
        public const int YesNo = 2;
        public const int OKCancel = 2;
    }
}

namespace CalneRex.Model
{
    /// <summary>VoucherDetailsForm passes these first: picture codes.</summary>
    public enum MessageButtons
    {
        OK = 2,
        YesNo = 4
    }

    /// <summary>Voucher navigation; the same numbers as Constant.First, Previuose, Last, Next.</summary>
    public enum DbOperations
    {
        First = Common.Constant.First,
        Previouse = Common.Constant.Previuose,
        Last = Common.Constant.Last,
        Next = Common.Constant.Next
    }
}

namespace CalneRex.Common
{
    /// <summary>Button codes (second position); ChangePasswordForm passes it uncast.</summary>
    public static class MessageIcon
    {
        public const int Error = 1;
        public const int Information = 1;
        public const int Question = 2;
    }

    public enum MesageBoxButton2
    {
        Ok = 1,
        YesNo = 2
    }

    public enum WhichButton
    {
        WhichButton1 = 1
    }

    public static class MessageBoxStatusCodes
    {
        public const int Warning = 1;
        public const int Information = 3;
    }

    public static class MessageBoxButtonCodes
    {
        public const int OK = 1;
        public const int YesNo = 2;
    }

    /// <summary>Picture codes passed uncast by PeriodForm and PeriodToMemberShipForm.</summary>
    public static class MessageBoxType
    {
        public const int Error = 2;
        public const int Question = 4;
    }

    public enum Buttons
    {
        OK = 1,
        YesNo = 2
    }

    /// <summary>VoucherForm passes these first: picture codes.</summary>
    public enum MessageButtonsToShow
    {
        OK = 1,
        YesNo = 4
    }

    /// <summary>VoucherForm passes these second: button codes.</summary>
    public enum MessageDefaulButton
    {
        Button1 = 1,
        Button2 = 2
    }

    public static class MessageBoxIconEnum
    {
        public const int Error = 2;
    }

    /// <summary>The form has no Retry button; the failed-backup notice gets OK.</summary>
    public static class MessageBoxButtonsEnum
    {
        public const int Retry = 1;
    }

    public static class DialogType
    {
        public const int Warning = 1;
    }

    public static class ButtonsType
    {
        public const int Ok = 1;
    }

    /// <summary>GuildForm passes it first: the confirmation picture.</summary>
    public enum eConfirmMessageButtons
    {
        YesNo = 4
    }

    /// <summary>
    /// LoadFromBankExcellSettingForm passes MsgBoxStyle first (picture) and MsgBoxResult second
    /// (buttons), then compares the answer with MsgBoxResult.No, which is the form's No.
    /// </summary>
    public static class VB6
    {
        public enum MsgBoxStyle
        {
            YesNo = 4
        }

        public enum MsgBoxResult
        {
            No = 2
        }
    }
}
