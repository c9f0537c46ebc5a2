// Names the forms give to the action ids of the access levels (CommonBll.Actions: 1 view,
// 2 insert, 3 edit, 4 delete, 5 other action, 6 print, 7 Excel, 8 SMS), which
// CommonUtile.HavePermission looks up for the form. Holders passed without an (int) cast are
// classes of int constants.

namespace CalneRex.Bll
{
    /// <summary>Passed uncast, and named CalneRex.Bll.Permission, by EnrollForm.</summary>
    public static class Permission
    {
        public const int New = (int)CommonBll.Actions.AcInsert;
        public const int Insert = (int)CommonBll.Actions.AcInsert;
        public const int Edit = (int)CommonBll.Actions.AcEdit;
        public const int Delete = (int)CommonBll.Actions.AcDelete;
        public const int Print = (int)CommonBll.Actions.AcPrint;
        public const int Export = (int)CommonBll.Actions.AcExcell;
    }

    public static class EnumCommonBll
    {
        public static class PermisionType
        {
            public const int New = (int)CommonBll.Actions.AcInsert;
        }
    }
}

namespace CalneRex.Common
{
    public enum PermissionType
    {
        Insert = (int)Bll.CommonBll.Actions.AcInsert,
        CanEdit = (int)Bll.CommonBll.Actions.AcEdit,
        Update = (int)Bll.CommonBll.Actions.AcEdit,
        Delete = (int)Bll.CommonBll.Actions.AcDelete,
        CanPrint = (int)Bll.CommonBll.Actions.AcPrint,
        Print = (int)Bll.CommonBll.Actions.AcPrint,
        CanExport = (int)Bll.CommonBll.Actions.AcExcell,
        Export = (int)Bll.CommonBll.Actions.AcExcell
    }

    public enum EnPermissionValue
    {
        Add = (int)Bll.CommonBll.Actions.AcInsert,
        Modify = (int)Bll.CommonBll.Actions.AcEdit,
        Remove = (int)Bll.CommonBll.Actions.AcDelete
    }

    public enum AccessControlCommands
    {
        Edit = (int)Bll.CommonBll.Actions.AcEdit,
        Print = (int)Bll.CommonBll.Actions.AcPrint,
        Excell = (int)Bll.CommonBll.Actions.AcExcell
    }

    public static class FrmPriorityAccess
    {
        public enum ActionType
        {
            Chop = (int)Bll.CommonBll.Actions.AcPrint,
            Excell = (int)Bll.CommonBll.Actions.AcExcell
        }
    }

    public enum EnPermistion
    {
        ExportExcel = (int)Bll.CommonBll.Actions.AcExcell
    }

    public enum eOperations
    {
        Add = (int)Bll.CommonBll.Actions.AcInsert,
        Edit = (int)Bll.CommonBll.Actions.AcEdit,
        Delete = (int)Bll.CommonBll.Actions.AcDelete,
        AddSms = (int)Bll.CommonBll.Actions.AcSms
    }

    /// <summary>Taking a backup is the backup form's "other action".</summary>
    public enum SubItems
    {
        BackUp = (int)Bll.CommonBll.Actions.AcAction
    }

    /// <summary>
    /// Voucher is the voucher type of a voucher entered by hand (automatic ones carry the
    /// Constant voucher numbers 1 to 8); Edit is the edit action id.
    /// </summary>
    public enum OperationType
    {
        Voucher = 0,
        Edit = (int)Bll.CommonBll.Actions.AcEdit
    }
}
