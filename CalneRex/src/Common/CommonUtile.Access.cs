using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.DataModel;

namespace CalneRex.Common
{
    /// <summary>
    /// Rights and settings checks made before an operation.
    /// </summary>
    public static partial class CommonUtile
    {
        #region Codes read as CommonUtile.X

        public enum PermissionTypes
        {
            Insert = (int)CommonBll.Actions.AcInsert,
            Edit = (int)CommonBll.Actions.AcEdit,
            Delete = (int)CommonBll.Actions.AcDelete
        }

        public enum HelpIndexes
        {
            PeriodForm1 = Constant.HelpPeriod,
            PeriodToMemberShipForm1 = Constant.HelpMembership
        }

        /// <summary>PersonDetailsForm's formType: 1 is the ordinary person form (2 a keeper).</summary>
        public enum Mode
        {
            Add = 1
        }

        #endregion

        #region Access levels

        /// <summary>
        /// True when the logged-in user (CommonBll.CurrentUserId) holds the action
        /// (CommonBll.Actions: 1 view ... 8 SMS) on the form named formName, as the access levels
        /// of spLoadPermissions grant it. Otherwise the user is told beside the button and false
        /// is returned. The list is read once per user and kept in CommonBll.AllPermissionsList.
        /// </summary>
        public static bool HavePermission(this string formName, int action, Control button)
        {
            if (IsGranted(formName, action)) return true;
            ShowBallon(button, CommonBll.ErrorAccessOperation, ToolTipIcon.Warning);
            return false;
        }

        /// <summary>HavePermission, answered with a balloon at a point of the screen.</summary>
        public static bool HavePermission(string formName, int action, Point location)
        {
            if (IsGranted(formName, action)) return true;
            ShowBallon(location, CommonBll.ErrorAccessOperation, ToolTipIcon.Warning);
            return false;
        }

        /// <summary>HavePermission, answered with a message box.</summary>
        public static bool HavePermission(string formName, int action)
        {
            if (IsGranted(formName, action)) return true;
            ShowMessageBox((int)CommonBll.MsgType.MtWarning, (int)CommonBll.MsgBtnType.MbtOk, CommonBll.ErrorAccessOperation, CommonBll.Warning);
            return false;
        }

        private static bool IsGranted(string formName, int action)
        {
            if (string.IsNullOrEmpty(formName)) return false;
            if (CommonBll.AllPermissionsList == null || permissionsUserId != CommonBll.CurrentUserId)
                LoadPermissions();
            // A null id never grants anything.
            return CommonBll.AllPermissionsList.Any(p =>
                p.actionId.HasValue && p.actionId.Value == action &&
                p.formId.HasValue && p.accessTypeId.HasValue &&
                string.Equals((p.Name ?? "").Trim(), formName.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The user whose access levels CommonBll.AllPermissionsList holds.</summary>
        private static int permissionsUserId;

        private static void LoadPermissions()
        {
            permissionsUserId = CommonBll.CurrentUserId;
            CommonBll.AllPermissionsList = new UserBll().LoadPermissions(permissionsUserId)
                                           ?? new System.Collections.Generic.List<spLoadPermissions_Result>();
        }

        /// <summary>
        /// Prepares the logged-in user's settings, after a login and after a union is defined: the
        /// access levels are read again, so the forms are checked against the current list, and
        /// the union's settings and status lookups are read into CommonBll (LoadUserSettings).
        /// </summary>
        public static void DefineUserSettings()
        {
            LoadPermissions();
            LoadUserSettings();
        }

        #endregion

        #region Financial year and documents

        /// <summary>
        /// Nothing may change in a closed financial year: false, after telling the user, when the
        /// active year is closed.
        /// </summary>
        public static bool CanEditCozOfYearNotActive()
        {
            if (!CommonBll.FinancialIsClosed) return true;
            ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk, CommonBll.ErrClosedDb, CommonBll.Error);
            return false;
        }

        /// <summary>
        /// An advance (tankhah) the accountant has approved can no longer be edited or deleted:
        /// false for that status, with the reason shown when showMessage is set.
        /// </summary>
        public static bool CanEditEnroll(int? verificationStatus, bool showMessage)
        {
            if (verificationStatus != CommonBll.LookUpConfirmationOkInt) return true;
            if (showMessage)
                ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk, CommonBll.ErrEnrollConfimation, CommonBll.Attention);
            return false;
        }

        #endregion

        #region Settings of the outside services

        /// <summary>The SMS panel's web service id, user name and password are all set.</summary>
        public static bool CheckSmsValidity()
        {
            return MyStrToInt(CommonBll.Smswsid) > 0
                   && !string.IsNullOrWhiteSpace(CommonBll.SmsUserName)
                   && !string.IsNullOrWhiteSpace(CommonBll.SmsPassword);
        }

        /// <summary>Parsian is the electronic payment gateway and its user name and password are set.</summary>
        public static bool CanUseParsianElectronicPayment()
        {
            return CommonBll.ElectronicPaymentType == Constant.ElectronicTypeParsianFactor
                   && !string.IsNullOrWhiteSpace(CommonBll.ParsianUserName)
                   && !string.IsNullOrWhiteSpace(CommonBll.ParsianPassword);
        }

        /// <summary>The chosen electronic payment gateway has the settings its payment links need.</summary>
        public static bool CheckPaymentLinkValidity()
        {
            if (CommonBll.ElectronicPaymentType == Constant.ElectronicTypeIdPay)
                return !string.IsNullOrWhiteSpace(CommonBll.IdPayTokenKey);
            return CanUseParsianElectronicPayment();
        }

        /// <summary>The union's keys for the reports site (exchange key, province, city, union id) are set.</summary>
        public static bool CanSendLettersByApi()
        {
            return !string.IsNullOrWhiteSpace(CommonBll.ExchanegKey)
                   && !string.IsNullOrWhiteSpace(CommonBll.ProvinceCode)
                   && !string.IsNullOrWhiteSpace(CommonBll.CityCode)
                   && !string.IsNullOrWhiteSpace(CommonBll.SyrovelSiteUnionId);
        }

        /// <summary>
        /// The reports site may be used: its keys are set and, for the periodic reports
        /// (userRequested 0), sending reports is switched on (CommonBll.SendReportToSyrovelSite).
        /// The budget sends the user starts (1) need only the keys.
        /// </summary>
        public static bool CanUseOnlineSyrovelReport(int userRequested)
        {
            if (!CanSendLettersByApi()) return false;
            return userRequested == 1 || CommonBll.SendReportToSyrovelSite == 1;
        }

        #endregion

        #region This computer

        /// <summary>
        /// Sets CommonBll.IsSystemClient: this computer is a client when the SQL Server named in
        /// server.txt runs on another computer.
        /// </summary>
        public static void IsSystemClient()
        {
            string serverFile = Path.Combine(CommonBll.WorkingPath ?? "", "server.txt");
            string server = File.Exists(serverFile) ? File.ReadAllText(serverFile).Trim() : "";
            int sourceIndex = server.IndexOf("Source=", StringComparison.OrdinalIgnoreCase);
            if (sourceIndex >= 0) server = server.Substring(sourceIndex + 7);
            string host = server.Split('\\', ',', ';')[0].Trim();
            CommonBll.IsSystemClient = host.Length > 0
                                       && host != "."
                                       && !host.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                                       && !host.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                                       && host != "127.0.0.1"
                                       && !host.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
    }
}
