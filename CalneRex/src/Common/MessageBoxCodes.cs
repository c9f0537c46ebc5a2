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
        Err = (int)Bll.CommonBll.MsgType.MtError,
        Question = (int)Bll.CommonBll.MsgType.MtConfirmation
    }

    /// <summary>
    /// Button codes. Declared in namespace CalneRex for Program.cs (Ok, YesNo); files under
    /// CalneRex whose usings sit outside their namespace therefore read these rather than
    /// System.Windows.Forms.MessageBoxButtons: WelnotixProduct.cs (OK) and ServerNameForm
    /// (OKCancel). OKCancel is the Yes/No pair, whose buttons answer DialogResult.OK and Cancel.
    /// </summary>
    public static class MessageBoxButtons
    {
        public const int Ok = (int)Bll.CommonBll.MsgBtnType.MbtOk;
        public const int OK = (int)Bll.CommonBll.MsgBtnType.MbtOk;
        public const int YesNo = (int)Bll.CommonBll.MsgBtnType.MbtYesNo;
        public const int OKCancel = (int)Bll.CommonBll.MsgBtnType.MbtYesNo;
    }
}

namespace CalneRex.Model
{
    /// <summary>VoucherDetailsForm passes these first: picture codes.</summary>
    public enum MessageButtons
    {
        OK = (int)Bll.CommonBll.MsgType.MtError,
        YesNo = (int)Bll.CommonBll.MsgType.MtConfirmation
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
        public const int Error = (int)Bll.CommonBll.MsgBtnType.MbtOk;
        public const int Information = (int)Bll.CommonBll.MsgBtnType.MbtOk;
        public const int Question = (int)Bll.CommonBll.MsgBtnType.MbtYesNo;
    }

    public enum MesageBoxButton2
    {
        Ok = (int)Bll.CommonBll.MsgBtnType.MbtOk,
        YesNo = (int)Bll.CommonBll.MsgBtnType.MbtYesNo
    }

    public enum WhichButton
    {
        WhichButton1 = (int)Bll.CommonBll.MsgBtnType.MbtOk
    }

    public static class MessageBoxStatusCodes
    {
        public const int Warning = (int)Bll.CommonBll.MsgType.MtWarning;
        public const int Information = (int)Bll.CommonBll.MsgType.MtInformation;
    }

    public static class MessageBoxButtonCodes
    {
        public const int OK = (int)Bll.CommonBll.MsgBtnType.MbtOk;
        public const int YesNo = (int)Bll.CommonBll.MsgBtnType.MbtYesNo;
    }

    /// <summary>Picture codes passed uncast by PeriodForm and PeriodToMemberShipForm.</summary>
    public static class MessageBoxType
    {
        public const int Error = (int)Bll.CommonBll.MsgType.MtError;
        public const int Question = (int)Bll.CommonBll.MsgType.MtConfirmation;
    }

    public enum Buttons
    {
        OK = (int)Bll.CommonBll.MsgBtnType.MbtOk,
        YesNo = (int)Bll.CommonBll.MsgBtnType.MbtYesNo
    }

    /// <summary>VoucherForm passes these first: picture codes.</summary>
    public enum MessageButtonsToShow
    {
        OK = (int)Bll.CommonBll.MsgType.MtWarning,
        YesNo = (int)Bll.CommonBll.MsgType.MtConfirmation
    }

    /// <summary>VoucherForm passes these second: button codes.</summary>
    public enum MessageDefaulButton
    {
        Button1 = (int)Bll.CommonBll.MsgBtnType.MbtOk,
        Button2 = (int)Bll.CommonBll.MsgBtnType.MbtYesNo
    }

    public static class MessageBoxIconEnum
    {
        public const int Error = (int)Bll.CommonBll.MsgType.MtError;
    }

    /// <summary>The form has no Retry button; the failed-backup notice gets OK.</summary>
    public static class MessageBoxButtonsEnum
    {
        public const int Retry = (int)Bll.CommonBll.MsgBtnType.MbtOk;
    }

    public static class DialogType
    {
        public const int Warning = (int)Bll.CommonBll.MsgType.MtWarning;
    }

    public static class ButtonsType
    {
        public const int Ok = (int)Bll.CommonBll.MsgBtnType.MbtOk;
    }

    /// <summary>GuildForm passes it first: the confirmation picture.</summary>
    public enum eConfirmMessageButtons
    {
        YesNo = (int)Bll.CommonBll.MsgType.MtConfirmation
    }

    /// <summary>
    /// LoadFromBankExcellSettingForm passes MsgBoxStyle first (picture) and MsgBoxResult second
    /// (buttons), then compares the answer with MsgBoxResult.No, which is the form's No.
    /// </summary>
    public static class VB6
    {
        public enum MsgBoxStyle
        {
            YesNo = (int)Bll.CommonBll.MsgType.MtConfirmation
        }

        public enum MsgBoxResult
        {
            No = 2
        }
    }
}
