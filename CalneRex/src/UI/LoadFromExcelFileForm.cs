/*
 * Loads guild member records from the first worksheet of an Excel file into the financial
 * database, one licence per sheet row. Selecting a file enables reading. ReadAndFill copies the
 * used range into dgvFromExcelFile, with the first row as column names. The write button runs a
 * chain of checks, then WriteIntoDB walks the grid rows over one open SqlConnection. For each row,
 * WriteIntoDB validates cells and the membership fee, finds or creates the branch, person,
 * business degree and licence, then runs the yearly fee procedure. Problems go to ErrorGridView,
 * written rows leave the data grid, and StopWorkingFlag lets closing the form end the loops.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.UI.CostCenter;
using DNTPersianUtils.Core;
using Helpers;
using StringHelper = CalneRex.Common.StringHelper;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Export;
using Telerik.WinControls.UI;
using DataTable = System.Data.DataTable;

namespace CalneRex.UI
{
    public partial class LoadFromExcelFileForm : RadForm
    {
        /// <summary>
        /// The dialog's chosen path is copied into txtExcelFilename, and that text box, not the
        /// dialog, is what the read step uses. A path typed by hand is therefore read just the
        /// same.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdExcelFile;
        private Telerik.WinControls.UI.RadPanel DegreeButtonsPanel;
        private Telerik.WinControls.UI.RadButton btnExit;
        private Telerik.WinControls.UI.RadButton HelpButton;
        private Telerik.WinControls.UI.RadButton btnWriteIntoDB;
        private Telerik.WinControls.UI.RadButton btnReadExcelFile;
        private Telerik.WinControls.UI.RadButton ErrorSaveButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// The same bar serves both the read and the write. Each of them resets Value1 and Maximum
        /// before use, and hides the bar again when done. ReadAndFill hides it itself; after a
        /// write the click handler's finally block hides it.
        /// </summary>
        public Telerik.WinControls.UI.RadProgressBar radProgressBarRecords;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadTextBox txtExcelFilename;
        private System.Windows.Forms.PictureBox picMessage;
        private System.Windows.Forms.RichTextBox rtbMessage;
        private Telerik.WinControls.UI.RadLabel lblExcelFile;
        private Telerik.WinControls.UI.RadButton btnSelectExcelFile;
        /// <summary>
        /// Each problem found during a write adds one row of seven cells, with the message in the
        /// second cell and the rest blank or a single space. ErrorSaveButton exports exactly these
        /// rows, and after a write this grid replaces the data grid whenever it holds any row.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView ErrorGridView;
        private System.Windows.Forms.PictureBox pictureBox3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
        private Telerik.WinControls.UI.RadButton costCenterButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Column Name values are set from the normalized header text of the sheet's first row.
        /// Both CheckIfNotExistsColumn and WriteIntoDB find their columns by these names with
        /// spaces removed. Renaming columns here would break every lookup.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dgvFromExcelFile;
        /// <summary>
        /// Closing the form is the only thing that sets this flag, and nothing shown clears it.
        /// ReadAndFill and WriteIntoDB test it inside their loops after Application.DoEvents, and
        /// both message helpers test it before touching the rich text box.
        /// </summary>
        private bool StopWorkingFlag = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because SetCostCenter and the later lines use
        /// controls that it creates. The error grid starts hidden and the data grid fills the area,
        /// which is the layout used until a write records an error.
        /// </summary>
        public LoadFromExcelFileForm()
        {
            InitializeComponent();
            SetCostCenter();
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
            ErrorGridView.Visible = false;
            dgvFromExcelFile.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// When cost centers are off, the panel and drop-down are left as the designer made them.
        /// The write step then uses cost center 0 throughout.
        /// </summary>
        private void SetCostCenter()
        {
            if (!CommonBll.HasCostCenter)
                return;

            // CostCenterDal receives the panel, title label and drop-down, and prepares them for
            // the form. The last argument is passed as null.
            CostCenterDal costCenterDal = new CostCenterDal();
            costCenterDal.SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);
        }

        /// <summary>
        /// Read and write are hidden at load, so the only way forward is choosing a file. The form
        /// icon is taken from the running executable. ShowMessage starts the message box with the
        /// first instruction, and the steps after it use AppendMessage.
        /// </summary>
        private void LoadFromExcelFile_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            btnReadExcelFile.Visible = false;
            btnWriteIntoDB.Visible = false;
            ShowMessage(MessageType.Info, "در ابتدا فایل اکسل حاوی اطلاعات اعضای صنف را انتخاب کنید.");
        }

        private void LoadFromExcelFile_Shown(object sender, EventArgs e)
        {
            // Moves focus off the first control once the form is shown.
            SendKeys.Send("{TAB}");
        }

        private void LoadFromExcelFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting the flag stops the read and write loops and suppresses messages to controls
            // that are being disposed.
            StopWorkingFlag = true;
        }

        /// <summary>
        /// Choosing a file puts the form back into its pre-read state: the old grid rows are
        /// cleared, and the write button, error grid and error export button are hidden. A
        /// cancelled dialog changes nothing. Rows already in ErrorGridView are only hidden here,
        /// not removed.
        /// </summary>
        private void btnSelectExcelFile_Click(object sender, EventArgs e)
        {
            // The active-year check runs before the dialog, so no file can be chosen when
            // CommonUtile reports that the year may not be edited.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            DialogResult result = ofdExcelFile.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                txtExcelFilename.Text = ofdExcelFile.FileName;

                AppendMessage(MessageType.Info, "اکنون می‌توانید از دکمه « خواندن از فایل اکسل » استفاده نمایید.");

                btnReadExcelFile.Visible = true;
                btnReadExcelFile.Focus();
                ErrorSaveButton.Visible = false;
                btnWriteIntoDB.Visible = false;
                ErrorGridView.Visible = false;
                dgvFromExcelFile.Visible = true;
                dgvFromExcelFile.Rows.Clear();
            }
        }

        /// <summary>
        /// Exceptions from opening or reading the workbook are caught here and shown as a fatal
        /// message with the exception text. The finally block restores the buttons and cursor
        /// whatever happened.
        /// </summary>
        private void btnReadExcelFile_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The three work buttons are disabled during the read, and DoEvents lets the
                // waiting message paint before the blocking interop calls begin. Because of
                // DoEvents, other form events can run while the read is in progress.
                DisableMostButtons();
                AppendMessage(MessageType.Notice, "در حال خواندن از فایل اکسل، لطفا منتظر بمانید ...");
                Application.DoEvents();
                // The returned count includes the header row, hence the minus one below. A value
                // of 1 means the sheet has headers only.
                int rows_loaded_count = ReadAndFill(txtExcelFilename.Text, dgvFromExcelFile);
                // The count is the used-range row count. For example, a sheet with one header row
                // and 40 data rows returns 41, and the message reports 40 records. Only a count
                // above 1 swaps the read button for the write button.
                if (rows_loaded_count > 1)
                {
                    AppendMessage(MessageType.News, "√  تعداد " + (rows_loaded_count - 1).ToString() + " رکورد داده از فایل اکسل خوانده شد.");
                    AppendMessage(MessageType.Info, "اکنون می‌توانید از دکمه « ذخیره » در پایگاه داده استفاده نمایید.");
                    btnReadExcelFile.Visible = false;
                    btnWriteIntoDB.Visible = true;
                    btnWriteIntoDB.Focus();
                }
                else if (rows_loaded_count == 1)
                {
                    AppendMessage(MessageType.Warning, "فایل اکسل فقط حاوی یک سطر (عناوین) می‌باشد.");
                }
                else if (rows_loaded_count == 0)
                {
                    AppendMessage(MessageType.Error, "خطا: فایل اکسل خالی می‌باشد.");
                }
            }
            catch (Exception ex)
            {
                // A failure is written as two messages: a fatal marker, then the exception's own
                // text as details.
                AppendMessage(MessageType.Fatal, "خطا:");
                AppendMessage(MessageType.Details, ex.Message);
            }
            finally
            {
                // EnableMostButtons changes only Enabled, so whichever buttons were made visible
                // or hidden above stay that way.
                EnableMostButtons();
                this.Cursor = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Returns false, after adding an error row, when the row's degree and period have no
        /// membership fee defined. Returns true when the degree is unrecognized or the fee exists.
        /// </summary>
        private bool IfExistsMembershipFeeByDegreeAndPriod(int rowId, int idx_settled_date, int idx_issue_date, int idx_business_degree, int idx_branch_name, int costCenterId)
        {
            // Each inner array lists accepted spellings of one degree, and its first entry is the
            // title sent to the fee check. Array Contains compares whole strings exactly, so the
            // cell text must equal one entry, including its spaces. WriteIntoDB holds an identical
            // table, and the two must stay the same for the titles to agree.
            string[][] names = {
                                new string[]{"ویژه","درجه ویژه"},
                                new string[]{"ممتاز","درجه ممتاز"},
                                new string[]{"درجه یک","درجه 1","درجه1","1","یک","درجه 1","در جه1"},
                                new string[]{"درجه دو","درجه 2","درجه2","2" ,"دو"},
                                new string[]{"درجه سه","درجه 3","درجه3","3" ,"سه"},
                                new string[]{"درجه چهار","درجه 4","درجه4","4" ,"چهار"},
                                new string[]{"درجه پنج","درجه 5","درجه5","5" ,"پنج"},
                                new string[]{"درجه شش","درجه 6","درجه6","6" ,"شش"},
                                new string[]{"درجه هفت","درجه 7","درجه7","7" ,"هفت"},
                                new string[]{"درجه هشت","درجه 8","درجه8","8" ,"هشت"},
                                new string[]{"درجه نه","درجه 9","درجه9","9" ,"نه"},
                                new string[]{"درجه ده","درجه 10","درجه10","10" ,"ده"}};

            int temp_idx, _settled_year;
            string _name = "", _settled;
            // Required cells are already checked as non-empty by the caller before this runs.
            string _issueDate = dgvFromExcelFile.Rows[rowId].Cells[idx_issue_date].Value.ToString();
            // Only the text before the first comma is used as the Persian issue date, for example
            // "1398/05/10" from "1398/05/10,extra". A cell with no comma is used whole.
            string[] _Date = _issueDate.Split(',');
            string textPersianIssueDate = _Date[0];

            // This date is the period used for the fee lookup whenever no settled date replaces it
            // below.
            DateTime? IssuceDate = PersianDateTimeUtils.ToGregorianDateTime(textPersianIssueDate);
            temp_idx = idx_settled_date;
            // An empty settled-date cell is treated as if the column were missing.
            if (idx_settled_date == -1 || string.IsNullOrWhiteSpace( dgvFromExcelFile.Rows[rowId].Cells[temp_idx].Value.ToString()))
                temp_idx = -1;
            // A missing degree column gives an empty degree. With an empty degree the name stays
            // empty, and the method returns true without calling the database.
            string _degree = idx_business_degree == -1 ? "" : dgvFromExcelFile.Rows[rowId].Cells[idx_business_degree].Value.ToString();

            int receivableId;

            if (_degree != string.Empty)
            {
                for (int i = 0; i < names.Length; i++)
                {
                    // Degree text is mapped to the first spelling in its group, so "2", "درجه2"
                    // and "دو" all resolve to the canonical title. Text in no group leaves the
                    // name empty and skips the fee check.
                    if (names[i].Contains(_degree))
                    {
                        _name = names[i][0];
                        break;
                    }
                }
            }

            // The membership fee period is taken from the year after the settled year. For
            // example, a settled date of "1398/05/10" checks the period ending on 1399/12/LastDay.
            // Without a settled date, the issue date is used.
            if (temp_idx > 0)
            { 
                _settled = dgvFromExcelFile.Rows[rowId].Cells[temp_idx].Value.ToString();
                // The first four characters of the settled-date cell must parse as an integer
                // year. Otherwise Convert throws, and WriteIntoDB catches it as an error for this
                // row.
                _settled_year = Convert.ToInt32(_settled.Substring(0, 4));

                _settled_year++;

                // The last day of month 12 comes from CommonUtile for the incremented year, so the
                // period date is that year's final day.
                int LastDayOfYear = CommonUtile.GetLastDayOfShamsiYear(_settled_year.ToString());

                IssuceDate = PersianDateTimeUtils.ToGregorianDateTime(string.Format("{0}/12/{1}", _settled_year, LastDayOfYear));
            }

            if (!string.IsNullOrEmpty(_name))
            {
                // A CalculatePaymentType of 1 is passed as 1, and any other value as 0. The same
                // flag chooses below whether the "no fee" message names the branch: the branch is
                // named only when the value is 0.
                int membershipFeeReceivableForCalc = CommonBll.CalculatePaymentType == 1 ? 1 : 0;
                // The branch cell is read without checking for index -1. The caller passes the
                // index only after WriteIntoDB has found that column.
                var tempStr = dgvFromExcelFile.Rows[rowId].Cells[idx_branch_name].Value.ToString();
                receivableId = new DegreeDal().CheckIfMemberShipFeeExistsInloadFromExcell(IssuceDate, _name, tempStr, membershipFeeReceivableForCalc, costCenterId);

                // Negative ids are error codes from the fee check: -2 means no fee is set, -3
                // means the degree is unknown, -4 means the period is undefined and -5 means the
                // branch is unknown. Each adds one row to the error grid and stops the import of
                // this row.
                if (receivableId < 0)
                {
                    var _errorMessage = "";
                    if (receivableId == -2)
                    {
                        if (membershipFeeReceivableForCalc == 1)
                            _errorMessage = " برای درجه ی « " + _name + " »، دوره ی « " + IssuceDate.ToString().Substring(0, 4) + " » مبلغ حق عضویت تعیین نشده است. ردیف « " + (rowId + 1) + " »";
                        else
                            _errorMessage = " برای درجه ی « " + _name + " »، دوره ی « " + IssuceDate.ToString().Substring(0, 4) + " »، رسته ی « " + tempStr + " » مبلغ حق عضویت تعیین نشده است. ردیف « " + (rowId + 1) + " »";
                    }
                    if (receivableId == -3)
                        _errorMessage = "خطایی در شناسایی درجه ی  « " + _name + " » رخ داده است ردیف « " + (rowId + 1) + " »";
                    if (receivableId == -4)
                        _errorMessage = "دوره ی « " + IssuceDate.ToString().Substring(0, 4) + " »  تعریف نشده است ردیف « " + (rowId + 1) + " »";
                    if (receivableId == -5)
                        _errorMessage = "خطایی در شناسایی رسته ی  « "+ tempStr + " » رخ داده است ردیف « " + (rowId + 1) + " »";

                    // The error row records the reason, and returning false makes WriteIntoDB skip
                    // the row before any insert. Only the negative codes listed above produce a
                    // message. Any other negative value adds a row with an empty message.
                    ErrorGridView.Rows.Add("", _errorMessage, "", "", "", "", "");
                    return false; 
                }
            }

            // Any non-negative id from the fee check counts as a defined fee.
            return true;
        }

        /// <summary>
        /// Shows every missing required column in one message box and returns false, so the user
        /// can fix all headers at once. Optional columns are collected but not required.
        /// </summary>
        private bool CheckIfNotExistsColumn()
        {
            // Every index starts at -1, meaning not found. The last five are filled from the
            // headers but play no part in the required test below.
            int _idx_branchName = -1;
            int _idx_issue_date = -1;
            int _idx_business_degree = -1;
            int _idx_lastname = -1;
            int _idx_name = -1;
            int _idx_national_code = -1;
            int _idx_license_identifier = -1;
            int _idx_person_Mobile = -1;
            int _idx_business_sign_title = -1;
            int _idx_expireidate = -1;
            int _idx_Province = -1;
            int _idx_City = -1;

            // Spaces are stripped from each column name before matching, so "نام خانوادگی" in the
            // sheet matches the case "نامخانوادگی". When two columns match the same case, the
            // later column wins.
            foreach (GridViewDataColumn item in dgvFromExcelFile.Columns)
            {
                switch (item.Name.Replace(" ", ""))
                {
                    // Two header spellings are accepted for the branch, the degree, the licence
                    // identifier and the sign title. Both spellings set the same index.
                    case "رستهشغلی":
                    case "عنوانرسته":
                        _idx_branchName = item.Index;
                        break;

                    case "تاریخصدور":
                        _idx_issue_date = item.Index;
                        break;

                    case "درجهشغلی":
                    case "درجه":
                        _idx_business_degree = item.Index;
                        break;

                    case "نامخانوادگی":
                        _idx_lastname = item.Index;
                        break;

                    case "نام":
                        _idx_name = item.Index;
                        break;

                    case "کدملی":
                        _idx_national_code = item.Index;
                        break;

                    case "شناسهصنفی":
                    case "کدصنفی":
                        _idx_license_identifier = item.Index;
                        break;

                    case "شمارهموبایل":
                        _idx_person_Mobile = item.Index;
                        break;

                    case "نامتابلومحلکسب":
                    case "تابلو":
                        _idx_business_sign_title = item.Index;
                        break;
                    case "تاریخانقضا":
                        _idx_expireidate = item.Index;
                        break;
                    case "استان":
                        _idx_Province = item.Index;
                        break;
                    case "شهر":
                        _idx_City = item.Index;
                        break;
                }
            }

            // Seven columns are required: branch, issue date, degree, last name, first name,
            // national code and licence identifier. Any one of them missing fails the check.
            if (_idx_branchName == -1 ||
                _idx_issue_date == -1 ||
                _idx_business_degree == -1 ||
                _idx_lastname == -1 ||
                _idx_name == -1 ||
                _idx_national_code == -1 ||
                _idx_license_identifier == -1)
            {
                // The missing names are joined in a fixed order: issue date, branch, first name,
                // last name, national code, identifier, degree. The first one gets the prefix and
                // the later ones a Persian comma. For example, missing issue date and national
                // code gives the prefix plus "تاریخ صدور، کد ملی", followed by the suffix once.
                string colStr_part1 = "ستون (های) » ";
                string colStr_part2 = "» که ضروری می\u00A0باشد، پیدا نشد.";
                string colStr = "";
                string colStr_Postalcode = "";

                if (_idx_issue_date == -1)
                    colStr = colStr_part1 + "تاریخ صدور";
                if (_idx_branchName == -1)
                    colStr = String.IsNullOrEmpty(colStr) ? colStr_part1 + "رسته شغلی" : colStr + "، رسته شغلی";
                if (_idx_name == -1)
                    colStr = String.IsNullOrEmpty(colStr) ? colStr_part1 + "نام" : colStr + "، نام";
                if (_idx_lastname == -1)
                    colStr = String.IsNullOrEmpty(colStr) ? colStr_part1 + "نام خانوادگی" : colStr + "، نام خانوادگی";
                if (_idx_national_code == -1)
                    colStr = String.IsNullOrEmpty(colStr) ? colStr_part1 + "کد ملی" : colStr + "، کد ملی";
                if (_idx_license_identifier == -1)
                    colStr = String.IsNullOrEmpty(colStr) ? colStr_part1 + "شناسه صنفی" : colStr + "، شناسه صنفی";
                if (_idx_business_degree == -1)
                    colStr = String.IsNullOrEmpty(colStr) ? colStr_part1 + "درجه شغلی" : colStr + "، درجه شغلی";

                colStr = colStr + colStr_part2;

                // The message box is shown here, so callers only need to test the result and stop.
                CommonUtile.ShowMessageBox(2, 1, colStr, CommonBll.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reports every empty required cell of the row, not just the first one. Returns true when
        /// at least one is empty.
        /// </summary>
        private bool CheckNeceessaryCellsEmpty(int rowId, int idx_branch_name, int idx_issue_date, int idx_business_degree, int idx_lastname,
            int idx_name, int idx_national_code, int idx_license_identifier, int idx_person_Mobile, int idx_business_sign_title)
        {
            bool existsError = false;
            string _message = "";

            // Calling Value.ToString on each cell relies on every cell holding a non-null value.
            // ReadAndFill stores string.Empty for blank sheet cells. Whitespace-only text counts
            // as empty. The row number shown is the grid index plus one, so grid row 0, which is
            // sheet row 2, is reported as 1.
            if (string.IsNullOrWhiteSpace(dgvFromExcelFile.Rows[rowId].Cells[idx_branch_name].Value.ToString()))
            {
                _message = "ستون رسته در ردیف   " + (rowId + 1) + "   نمی تواند خالی باشد.";
                ErrorGridView.Rows.Add("", _message, "", "", "", "", "");
                existsError = true;

            }
            if (string.IsNullOrWhiteSpace(dgvFromExcelFile.Rows[rowId].Cells[idx_issue_date].Value.ToString()))
            {
                _message = "ستون تاریخ صدور در ردیف   " + (rowId + 1) + "   نمی تواند خالی باشد.";
                ErrorGridView.Rows.Add("", _message, "", "", "", "", "");
                existsError = true;
            }
            if (string.IsNullOrWhiteSpace(dgvFromExcelFile.Rows[rowId].Cells[idx_business_degree].Value.ToString()))
            {
                _message = "ستون درجه شغلی در ردیف   " + (rowId + 1) + "   نمی تواند خالی باشد.";
                ErrorGridView.Rows.Add("", _message, "", "", "", "", "");
                existsError = true;
            }
            if (string.IsNullOrWhiteSpace(dgvFromExcelFile.Rows[rowId].Cells[idx_lastname].Value.ToString()))
            {
                _message = "ستون نام خانوادگی در ردیف   " + (rowId + 1) + "   نمی تواند خالی باشد.";
                ErrorGridView.Rows.Add("", _message, "", "", "", "", "");
                existsError = true;

            }
            if (string.IsNullOrWhiteSpace(dgvFromExcelFile.Rows[rowId].Cells[idx_name].Value.ToString()))
            {
                _message = "ستون نام در ردیف   " + (rowId + 1) + "   نمی تواند خالی باشد.";
                ErrorGridView.Rows.Add("", _message, "", "", "", "", "");
                existsError = true;

            }
            if (string.IsNullOrWhiteSpace(dgvFromExcelFile.Rows[rowId].Cells[idx_national_code].Value.ToString()))
            {
                _message = "ستون کد ملی در ردیف   " + (rowId + 1) + "   نمی تواند خالی باشد.";
                ErrorGridView.Rows.Add("", _message, "", "", "", "", "");
                existsError = true;
            }
            if (string.IsNullOrWhiteSpace(dgvFromExcelFile.Rows[rowId].Cells[idx_license_identifier].Value.ToString()))
            {
                _message = "ستون  شناسه صنفی در ردیف   " + (rowId + 1) + "   نمی تواند خالی باشد.";
                ErrorGridView.Rows.Add("", _message, "", "", "", "", "");
                existsError = true;

            }
            // The mobile and sign-title indexes are accepted as parameters, but no check here uses
            // them.
            return existsError;
        }

        /// <summary>
        /// This handler runs the write once the active year, the financial-year state, permissions,
        /// columns and cost center have all been checked. Each failed check returns before the
        /// connection opens.
        /// </summary>
        private void btnWriteIntoDB_Click(object sender, EventArgs e)
        {
            // Two try levels are used. The outer one catches failures in the checks themselves and
            // reports them in a message box. The inner one covers the connection and the write,
            // reporting to the message area and always closing the connection.
            try
            {
                if (!CommonUtile.CanEditCozOfYearNotActive()) return;
                // The result carries two flags, SaveInTwoDb and InLastYear. Only the combination
                // tested next blocks the write.
                var existsInTwoDb = CommonUtile.CheckExistsOpenFinancialYear();
                // When data must be saved in two databases, writing is blocked unless the last
                // year is open.
                if (existsInTwoDb.SaveInTwoDb == 1 && existsInTwoDb.InLastYear == 0)
                {
                    CommonUtile.ShowMessageBox(2, 1, CommonBll.OpenCloseFinancialYearError, CommonBll.Error);
                    return;
                }
                // The permission check uses this form's Name and the Insert permission, and is
                // tied to the write button.
                if (!CommonUtile.HavePermission(this.Name, (int)Permission.Insert, btnWriteIntoDB)) return;
                // A column failure has already shown its own message box, so the handler just
                // returns.
                if (!CheckIfNotExistsColumn())
                    return;

                if (CommonBll.HasCostCenter)
                {
                    // The selected value passes through MyStrToInt, and any result below 1 is
                    // treated as no selection. A balloon on the drop-down asks for a value and the
                    // write does not start.
                    if (CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) < 1)
                    {
                        CommonUtile.ShowBallon(costCenterDropDownList, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                        return;
                    }
                }

                SqlConnection db_connection = null;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    DisableMostButtons();
                    ShowMessage(MessageType.Notice, "در حال برقراری ارتباط با پایگاه داده، لطفا منتظر بمانید ...");
                    Application.DoEvents();
                    // The stopwatch first times only the opening of the connection. It is
                    // restarted for the write. Despite its name, the variable "seconds" holds
                    // milliseconds.
                    Stopwatch sw = Stopwatch.StartNew();
                    db_connection = new SqlConnection(Global.ConnectionStringForADOdotNet);
                    db_connection.Open();
                    sw.Stop();
                    long seconds = sw.ElapsedMilliseconds;
                    ShowMessage(MessageType.News, "√  برقراری ارتباط با پایگاه داده در " + seconds + " میلی ثانیه.");
                    Application.DoEvents();
                    sw.Restart();
                    // The row count is taken before WriteIntoDB, because that method removes
                    // written rows from the grid. The difference between the two counts is the
                    // number of failed rows.
                    int count_rows_displayed = dgvFromExcelFile.Rows.Count;
                    int rows_written_count = WriteIntoDB(dgvFromExcelFile, db_connection);
                    sw.Stop();
                    seconds = sw.ElapsedMilliseconds;
                    if (rows_written_count >= 1)
                    {
                        string msg = "√  تعداد " + rows_written_count + " رکورد داده بارگذاری شد در ";
                        // Durations under 1000 ms are shown in milliseconds. Longer ones use
                        // integer division into whole seconds, so 2500 ms is shown as 2 seconds.
                        if (seconds < 1000)
                            msg = msg + seconds + " میلی ثانیه.";
                        else
                            msg = msg + (seconds / 1000).ToString() + " ثانیه.";
                        AppendMessage(MessageType.News, msg);

                        // Rows that were not written are the ones left out of the count, so this
                        // is the number of error rows.
                        int count_error_rows = count_rows_displayed - rows_written_count;
                        // When no row failed, the write button is hidden and focus moves to exit,
                        // which ends the normal flow.
                        if (count_error_rows == 0)
                        {
                            btnWriteIntoDB.Visible = false;
                            AppendMessage(MessageType.Success, "√  بارگذاری رکوردها موفقیت‌آمیز انجام شد.");
                            AppendMessage(MessageType.Info, "اکنون می‌توانید از دکمه « خروج » استفاده نمایید.");
                            btnExit.Focus();
                        }
                        else
                        {
                            msg = "رکورد دچار خطا شده و بارگذاری نشد";
                            // One failed row gets the singular wording. More than one gets the
                            // count with a plural suffix, for example "× تعداد 3 ...ند.".
                            msg = count_error_rows == 1 ? "یک " + msg + "." : "×  تعداد " + count_error_rows + " " + msg + "ند.";
                            AppendMessage(MessageType.Error, msg);
                            // Making the data grid editable lets failed rows be corrected in
                            // place. While it is editable and focused, the key-press handler no
                            // longer treats digits as shortcuts.
                            dgvFromExcelFile.ReadOnly = false;
                        }
                    }
                    else if (rows_written_count == 0)
                    {
                        var msg = "خطا: هیچ رکوردی در پایگاه داده نوشته نشد.";
                        AppendMessage(MessageType.Error, msg);
                    }
                }
                catch (Exception ex)
                {
                    AppendMessage(MessageType.Fatal, "خطا:");
                    // When an inner exception exists, its message is joined to the outer message
                    // with a comma, so SQL errors wrapped by other layers still show their text.
                    if (ex.InnerException != null)
                        AppendMessage(MessageType.Details, ex.Message + "," + ex.InnerException.Message);
                    else
                        AppendMessage(MessageType.Details, ex.Message);
                }
                finally
                {
                    // The connection is closed and disposed here, even when WriteIntoDB throws
                    // partway through.
                    EnableMostButtons();
                    this.Cursor = Cursors.Default;
                    radProgressBarRecords.Visible = false;
                    if (db_connection != null)
                    {
                        db_connection.Close();
                        db_connection.Dispose();
                        db_connection = null;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUtile.ShowMessageBox(2, 1, CommonBll.ErrExcellLoadAndSaved + Environment.NewLine + ex.Message, CommonBll.Error);
            }

            // After a write, the error grid replaces the data grid whenever at least one error was
            // recorded.
            bool _Visible = ErrorGridView.Rows.Count > 0;
            ErrorGridView.Visible = _Visible;
            dgvFromExcelFile.Visible = !_Visible;
            if (_Visible)
                ErrorGridView.Dock = DockStyle.Fill;
            // The write button is hidden after every attempt that reaches this point, even when
            // some rows failed. It comes back only through a new read.
            btnWriteIntoDB.Visible = false;
            ErrorSaveButton.Visible = _Visible;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any change to the path text, including typing by hand, shows the read button again.
        /// </summary>
        private void txtExcelFilename_TextChanged(object sender, EventArgs e)
        {
            btnReadExcelFile.Visible = true;
        }

        /// <summary>
        /// The grid's context menu is adjusted by CommonUtile.CustomizeGridContextMenu before it
        /// opens.
        /// </summary>
        private void dgvFromExcelFile_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            CommonUtile.CustomizeGridContextMenu(e);
        }

        /// <summary>
        /// The digits 0 to 3 act as shortcuts for exit, select, read and write. They are ignored
        /// while the filename box is focused or the editable grid is focused.
        /// </summary>
        private void LoadFromExcelFile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digit shortcuts fire only while the filename box is not focused. While the data grid
            // is editable and focused, its own typing gets the digits.
            if (Char.IsDigit(e.KeyChar) && !txtExcelFilename.Focused && (dgvFromExcelFile.ReadOnly || !dgvFromExcelFile.Focused))
            {
                switch (e.KeyChar)
                {
                    case '0':
                        e.Handled = true;
                        // Exit has no Enabled check, so key 0 closes the form even while the other
                        // buttons are disabled. Handled stops the digit from reaching the focused
                        // control.
                        btnExit_Click(sender, e);
                        break;

                    case '1':
                        if (btnSelectExcelFile.Enabled)
                        {
                            e.Handled = true;
                            btnSelectExcelFile_Click(sender, e);
                        }
                        break;

                    case '2':
                        if (btnReadExcelFile.Enabled)
                        {
                            e.Handled = true;
                            btnReadExcelFile_Click(sender, e);
                        }
                        break;

                    case '3':
                        if (btnWriteIntoDB.Enabled)
                        {
                            e.Handled = true;
                            btnWriteIntoDB_Click(sender, e);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Exit and the help buttons are never disabled, so the form can still be closed during a
        /// read or write. Closing sets StopWorkingFlag.
        /// </summary>
        private void DisableMostButtons()
        {
            btnReadExcelFile.Enabled = false;
            btnSelectExcelFile.Enabled = false;
            btnWriteIntoDB.Enabled = false;
        }

        private void EnableMostButtons()
        {
            btnReadExcelFile.Enabled = true;
            btnSelectExcelFile.Enabled = true;
            btnWriteIntoDB.Enabled = true;
        }

        /// <summary>
        /// Both helpers pass rtbMessage and picMessage to FormMessageHelper, and with_newline
        /// defaults to true. ShowMessage is used where a step starts a new run of messages, and
        /// AppendMessage adds to the current run.
        /// </summary>
        private void ShowMessage(MessageType message_type, string message, bool with_newline = true)
        {
            // Messages are dropped once closing has begun, so loops still running do not write to
            // the message box.
            if (!StopWorkingFlag)
                FormMessageHelper.ShowMessage(message_type, message, rtbMessage, picMessage, with_newline);
        }

        private void AppendMessage(MessageType message_type, string message, bool with_newline = true)
        {
            if (!StopWorkingFlag)
                FormMessageHelper.AppendMessage(message_type, message, rtbMessage, picMessage, with_newline);
        }

        /// <summary>
        /// Reads the first worksheet through Excel interop. Row 1 becomes the grid headers and rows
        /// 2 to rowMax fill grid rows 0 to rowMax-2. Returns the used-range row count, header row
        /// included.
        /// </summary>
        private int ReadAndFill(string filename, RadGridView dgv)
        {
            // The bar is reset and shown before Excel starts, and its maximum is set once the
            // used-range size is known.
            radProgressBarRecords.Value1 = 0;
            radProgressBarRecords.Visible = true;
            radProgressBarRecords.Text = "";

            // This starts an Excel application instance through COM interop, so Excel must be
            // installed. Close and Quit at the end of the method end that instance.
            Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook oWB = oXL.Workbooks.Open(filename);
            // Interop collections are 1-based, so Sheets[1] is the workbook's first sheet whatever
            // its name.
            Microsoft.Office.Interop.Excel._Worksheet oSheet = oWB.Sheets[1];
            // Cells of UsedRange are addressed relative to the range. If the used area starts at
            // B3, then Cells[1, 1] is B3, and B3's row supplies the headers.
            Microsoft.Office.Interop.Excel.Range oRng = oSheet.UsedRange;

            int rowMax = oRng.Rows.Count;
            int colMax = oRng.Columns.Count;

            // The header step adds 1 and each data row adds 1 more, so a full read ends with
            // Value1 equal to rowMax.
            radProgressBarRecords.Maximum = rowMax;
            if (rowMax >= 1 && colMax >= 1)
            {
                radProgressBarRecords.Value1 += 1;

                // Setting ColumnCount and RowCount creates unbound columns and rows, which are
                // then filled cell by cell. A one-row sheet gives zero grid rows but still gets
                // named columns.
                dgv.ColumnCount = colMax;
                // The header row is not a data row, so the grid needs one row fewer than the
                // sheet.
                dgv.RowCount = rowMax - 1;
                dgv.ShowColumnHeaders = true;

                for (int colId = 1; colId <= colMax; colId++)
                {
                    // Header cells with a null Value2 keep the grid's default column name, so
                    // those columns match none of the name lookups used later.
                    if (oRng.Cells[1, colId] != null && oRng.Cells[1, colId].Value2 != null)
                    {
                        string str = oRng.Cells[1, colId].Value2.ToString();
                        // The header is normalized before it becomes the column Name, so the
                        // lookups compare against normalized text.
                        str = StringHelper.PersianNormalize(str);
                        dgv.Columns[colId - 1].HeaderText = str;
                        dgv.Columns[colId - 1].Name = str;

                        // This switch compares header text with its spaces intact, unlike the
                        // space-free lookups. It only centers the listed columns.
                        switch (str)
                        {
                            case "شناسه صنفی":
                            case "کدصنفی":
                            case "تاریخ صدور":
                            case "شماره واحد صنفی":
                            case "کد ملی":
                            case "کد پستی محل کسب":
                                dgv.Columns[colId - 1].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                                break;
                        }
                    }
                }

                for (int rowId = 2; rowId <= rowMax; rowId++)
                {
                    radProgressBarRecords.Value1 += 1;
                    // DoEvents on each row keeps the form responsive and lets the FormClosing
                    // handler set the flag, which is tested next.
                    Application.DoEvents();
                    if (StopWorkingFlag)
                        break;

                    for (int colId = 1; colId <= colMax; colId++)
                    {
                        if (oRng.Cells[rowId, colId] != null && oRng.Cells[rowId, colId].Value2 != null)
                        {
                            // Value2 returns numbers as double and date-formatted cells as serial
                            // numbers. The later date parsing needs the issue, expiry and settled
                            // dates stored as text such as "1398/05/10".
                            string str = oRng.Cells[rowId, colId].Value2.ToString();
                            str = StringHelper.PersianNormalize(str);
                            // Excel row 2 maps to grid row 0. Empty cells become empty strings so
                            // later ToString calls never meet null.
                            dgv.Rows[rowId - 2].Cells[colId - 1].Value = str;
                            continue;
                        }
                        dgv.Rows[rowId - 2].Cells[colId - 1].Value = string.Empty;
                    }
                }
            }

            //collect unused objects
            GC.Collect();
            GC.WaitForPendingFinalizers();

            //close
            oWB.Close();

            //quit
            oXL.Quit();

            // This reads column 0 after the Excel objects are closed, so the sheet must have at
            // least one column.
            if (dgv.Columns[0].Name.Equals("ردیف"))
                dgv.Columns[0].AutoSizeMode = BestFitColumnMode.AllCells;

            radProgressBarRecords.Value1 = radProgressBarRecords.Maximum;
            radProgressBarRecords.Visible = false;

            return rowMax;
        }

        /// <summary>
        /// Processes the grid rows in order over the caller's open connection and returns the
        /// number that reached the end of the per-row work. The prepared commands are filled once,
        /// and inserts run on clones. No transaction is used, so each statement stands on its own.
        /// A row skipped at a late step keeps any branch, person or degree link that an earlier
        /// step of that row inserted.
        /// </summary>
        private int WriteIntoDB(RadGridView dgv, SqlConnection db_connection)
        {
            // A user id of 0 is sent as NULL to both the licence insert and the fee procedure.
            var currentUserId = CommonBll.CurrentUserId;
            radProgressBarRecords.Value1 = 0;
            radProgressBarRecords.Maximum = dgv.Rows.Count;
            radProgressBarRecords.Visible = true;
            radProgressBarRecords.Text = "";
            int count_written = 0;
            bool existsInPersonTable = false;

            System.Globalization.PersianCalendar pcalendar = new System.Globalization.PersianCalendar();
            // The key is the normalized branch name without Trim, while the database lookup and
            // insert use the trimmed name.
            Dictionary<string, int> guildBranches = new Dictionary<string, int>();
            // Indexes are added in ascending order because rows are visited in grid order, and the
            // removal loop at the end depends on that order.
            List<int> deletedRowsIndex = new List<int>();
            string[][] names = {
                                new string[]{"ویژه","درجه ویژه"},
                                new string[]{"ممتاز","درجه ممتاز"},
                                new string[]{"درجه یک","درجه 1","درجه1","1","یک","درجه 1","در جه1"},
                                new string[]{"درجه دو","درجه 2","درجه2","2" ,"دو"},
                                new string[]{"درجه سه","درجه 3","درجه3","3" ,"سه"},
                                new string[]{"درجه چهار","درجه 4","درجه4","4" ,"چهار"},
                                new string[]{"درجه پنج","درجه 5","درجه5","5" ,"پنج"},
                                new string[]{"درجه شش","درجه 6","درجه6","6" ,"شش"},
                                new string[]{"درجه هفت","درجه 7","درجه7","7" ,"هفت"},
                                new string[]{"درجه هشت","درجه 8","درجه8","8" ,"هشت"},
                                new string[]{"درجه نه","درجه 9","درجه9","9" ,"نه"},
                                new string[]{"درجه ده","درجه 10","درجه10","10" ,"ده"}
                                };
            int rowsAffected = 0;

            // Only the database name from CommonBll is concatenated into the SQL. Every cell value
            // reaches the database through a parameter.
            string insert_Guild_query = "insert into  " + CommonBll.FinancialDbName + ".dbo.Guilds (Name, ParentID,CostCenterId) values (@name, @parent_id, @CostCenterId)";
            string insert_Person_query = "insert into " + CommonBll.FinancialDbName + ".dbo.Person (PersonID, NationalCode, Firstname, Lastname,MobilePhoneNumber) values (@person_id, @national_code, @firstname, @lastname,@MobilePhoneNumber)";
            string insert_Person_query_by_message = "insert into " + CommonBll.FinancialDbName + ".dbo.Person (PersonID, NationalCode, Firstname, Lastname, Description) values (@person_id, @national_code, @firstname, @lastname, @description)";
            string insert_BusinessLicense_query = "insert into " + CommonBll.FinancialDbName + ".dbo.BusinessLicense (GuildBranchID, GuildID, PersonID, IssueDate, FileNumber, LicenseIdentifier, BusinessDegreeID, BusinessSignTitle, BusinessPostalCode, ModifiedBy,SettledDate,InitialSettledYear,BusinessAddress,ExpireIssueDate,ProvinceId , CityId,CostCenterId) values (@guild_branch_id, @guild_id, @person_id, @issue_date, @file_number, @license_identifier, @business_degree_id, @business_sign_title, @business_postal_code, @user_id,@SettledDate,@InitialSettledYear,@BusinessAddress,@ExpireIssueDate,@ProvinceId ,@CityId,@CostCenterId)";
            string insert_BusinessDegree_query = "insert into " + CommonBll.FinancialDbName + ".dbo.BusinessDegree (GuildID, DegreeID) values (@guild_id, @degree_id)";
            string select_Guild_query = "select GuildID from " + CommonBll.FinancialDbName + ".dbo.Guilds where Name = @name  and isnull(isdeleted,0) = 0 ";
            // A branch matches by name with all spaces ignored, only under the current guild as
            // parent, and only when its cost center id is not greater than the selected one.
            string select_Guild_query1 = "select GuildID from " + CommonBll.FinancialDbName + ".dbo.Guilds where REPLACE([name],' ','')  = REPLACE(@name,' ','') and isnull(isdeleted,0)=0 and ParentID = @parent_id and  1 = case when CostCenterId <= @CostCenterId then 1 else case  when CostCenterId = @CostCenterId then 1 else 0 end end ";
            // A person matches by PersonID, or by first and last name with Ye/Ke corrected by a
            // database function and spaces removed. The name match applies only to rows whose
            // NationalCode is null.
            string select_Person_query = "select * from " + CommonBll.FinancialDbName + ".dbo.Person where PersonID=@person_id or (REPLACE([dbo].[fnCorrectYeKe]([Firstname]),' ','')  = @firstname and REPLACE([dbo].[fnCorrectYeKe]([Lastname]),' ','')  = @lastname and NationalCode is null)";
            // Existing licences are looked up per person, branch and guild. The checks inside the
            // reader then decide whether one of them is the same licence.
            string select_BusinessLicense_query = "select * from " + CommonBll.FinancialDbName + ".dbo.BusinessLicense where PersonID = @person_id and GuildBranchID = @guild_branch_id and GuildID = @guild_id";
            // GuildID 0 in Degree marks a degree shared by all guilds, so the lookup accepts
            // shared degrees and this guild's own.
            string select_Degree_query = "select DegreeID from " + CommonBll.FinancialDbName + ".dbo.Degree where DegreeTitle = @degree_title and (GuildID = 0 or GuildID = @guild_id)";
            string select_BusinessDegree_query = "select BusinessDegreeID from " + CommonBll.FinancialDbName + ".dbo.BusinessDegree where DegreeID = @degree_id and GuildID = @guild_id";
            // This lookup has no guild or person filter, so an identifier already used on any
            // licence blocks a new insert.
            string selectFileNumber_query = "select LicenseIdentifier from " + CommonBll.FinancialDbName + ".dbo.[BusinessLicense] where LicenseIdentifier =  @LicenseIdentifier";
            // Returns the largest PersonID in a given range. The range is used for the generated
            // ids of persons whose national code is invalid.
            string select_Person_query_maxValue = "select max(PersonID) from " + CommonBll.FinancialDbName + ".dbo.Person  where  PersonID  between  @person_id_start and  @person_id_end";
            // Only the issue and expiry dates are changed on an existing licence. No other column
            // is updated.
            string update_BusinessLicense_query = "update  " + CommonBll.FinancialDbName + ".dbo.[BusinessLicense]  set  [IssueDate] = @issue_date ,[ExpireIssueDate] = @ExpireIssueDate  where [BusinessLicenseID] = @BusinessLicenseID";

            // Every command uses the caller's connection, and none is given a transaction.
            SqlCommand Guild_Insert_cmd = new SqlCommand(insert_Guild_query, db_connection);
            SqlCommand Person_insert_cmd = new SqlCommand(insert_Person_query, db_connection);
            SqlCommand Person_insert_cmd_by_message = new SqlCommand(insert_Person_query_by_message, db_connection);
            SqlCommand BusinessLicense_insert_cmd = new SqlCommand(insert_BusinessLicense_query, db_connection);
            SqlCommand BusinessLicense_update_cmd = new SqlCommand(update_BusinessLicense_query, db_connection);
            SqlCommand BusinessDegree_insert_cmd = new SqlCommand(insert_BusinessDegree_query, db_connection);
            // The names cross over: Guild_select_cmd1 holds the plain name query, while
            // Guild_select_cmd holds the branch query with parent and cost-center filters, which
            // is the one the loop runs.
            SqlCommand Guild_select_cmd1 = new SqlCommand(select_Guild_query, db_connection);
            SqlCommand Guild_select_cmd = new SqlCommand(select_Guild_query1, db_connection);
            SqlCommand Person_select_cmd = new SqlCommand(select_Person_query, db_connection);
            SqlCommand BusinessLicense_select_cmd = new SqlCommand(select_BusinessLicense_query, db_connection);
            SqlCommand Degree_Select_cmd = new SqlCommand(select_Degree_query, db_connection);
            SqlCommand BusinessDegree_select_cmd = new SqlCommand(select_BusinessDegree_query, db_connection);
            SqlCommand SelectFileNumber_cmd = new SqlCommand(selectFileNumber_query, db_connection);
            SqlCommand selectPersonId = new SqlCommand(select_Person_query_maxValue, db_connection);
            // The procedure receives the licence id, the user and the payment-type flag. It
            // reports through the @Affected output parameter and its return value.
            SqlCommand sp_calc = new SqlCommand("spBusinessLicenseApplyYearlyMembershipFees", db_connection);
            sp_calc.CommandType = CommandType.StoredProcedure;


            Guild_Insert_cmd.Parameters.Add("@name", SqlDbType.NVarChar);
            Guild_Insert_cmd.Parameters.Add("@parent_id", SqlDbType.Int);
            Guild_Insert_cmd.Parameters.Add("@CostCenterId", SqlDbType.Int);

            Person_insert_cmd.Parameters.Add("@person_id", SqlDbType.BigInt);
            // NChar(10) matches the ten-character national code produced by the zero padding
            // below.
            Person_insert_cmd.Parameters.Add("@national_code", SqlDbType.NChar, 10);
            Person_insert_cmd.Parameters.Add("@firstname", SqlDbType.NVarChar);
            Person_insert_cmd.Parameters.Add("@lastname", SqlDbType.NVarChar);
            Person_insert_cmd.Parameters.Add("@MobilePhoneNumber", SqlDbType.NVarChar);

            Person_insert_cmd_by_message.Parameters.Add("@person_id", SqlDbType.BigInt);
            Person_insert_cmd_by_message.Parameters.Add("@national_code", SqlDbType.NChar, 10);
            Person_insert_cmd_by_message.Parameters.Add("@firstname", SqlDbType.NVarChar);
            Person_insert_cmd_by_message.Parameters.Add("@lastname", SqlDbType.NVarChar);
            Person_insert_cmd_by_message.Parameters.Add("@description", SqlDbType.NVarChar);

            BusinessLicense_insert_cmd.Parameters.Add("@guild_branch_id", SqlDbType.Int);
            BusinessLicense_insert_cmd.Parameters.Add("@guild_id", SqlDbType.Int);
            BusinessLicense_insert_cmd.Parameters.Add("@person_id", SqlDbType.BigInt);
            BusinessLicense_insert_cmd.Parameters.Add("@issue_date", SqlDbType.Date);
            BusinessLicense_insert_cmd.Parameters.Add("@file_number", SqlDbType.Int);
            BusinessLicense_insert_cmd.Parameters.Add("@license_identifier", SqlDbType.BigInt);
            BusinessLicense_insert_cmd.Parameters.Add("@business_degree_id", SqlDbType.Int);
            BusinessLicense_insert_cmd.Parameters.Add("@business_sign_title", SqlDbType.NVarChar);
            BusinessLicense_insert_cmd.Parameters.Add("@business_postal_code", SqlDbType.NVarChar);
            BusinessLicense_insert_cmd.Parameters.Add("@user_id", SqlDbType.Int);
            BusinessLicense_insert_cmd.Parameters.Add("@SettledDate", SqlDbType.Date);
            BusinessLicense_insert_cmd.Parameters.Add("@InitialSettledYear", SqlDbType.Int);
            BusinessLicense_insert_cmd.Parameters.Add("@BusinessAddress", SqlDbType.NVarChar);
            BusinessLicense_insert_cmd.Parameters.Add("@ExpireIssueDate", SqlDbType.Date);
            BusinessLicense_insert_cmd.Parameters.Add("@ProvinceId", SqlDbType.Int);
            BusinessLicense_insert_cmd.Parameters.Add("@CityId", SqlDbType.Int);
            BusinessLicense_insert_cmd.Parameters.Add("@CostCenterId", SqlDbType.Int);

            BusinessLicense_update_cmd.Parameters.Add("@issue_date", SqlDbType.Date);
            BusinessLicense_update_cmd.Parameters.Add("@ExpireIssueDate", SqlDbType.Date);
            BusinessLicense_update_cmd.Parameters.Add("@BusinessLicenseID", SqlDbType.Int);

            BusinessDegree_insert_cmd.Parameters.Add("@guild_id", SqlDbType.Int);
            BusinessDegree_insert_cmd.Parameters.Add("@degree_id", SqlDbType.Int);

            Guild_select_cmd1.Parameters.Add("@name", SqlDbType.NVarChar);

            Guild_select_cmd.Parameters.Add("@name", SqlDbType.NVarChar);
            Guild_select_cmd.Parameters.Add("@parent_id", SqlDbType.Int);
            Guild_select_cmd.Parameters.Add("@CostCenterId", SqlDbType.Int);

            Person_select_cmd.Parameters.Add("@person_id", SqlDbType.BigInt);
            Person_select_cmd.Parameters.Add("@firstname", SqlDbType.NChar, 50);
            Person_select_cmd.Parameters.Add("@lastname", SqlDbType.NChar, 50);

            BusinessLicense_select_cmd.Parameters.Add("@person_id", SqlDbType.BigInt);
            BusinessLicense_select_cmd.Parameters.Add("@guild_branch_id", SqlDbType.Int);
            BusinessLicense_select_cmd.Parameters.Add("@guild_id", SqlDbType.Int);

            Degree_Select_cmd.Parameters.Add("@degree_title", SqlDbType.NVarChar);
            Degree_Select_cmd.Parameters.Add("@guild_id", SqlDbType.Int);

            BusinessDegree_select_cmd.Parameters.Add("@guild_id", SqlDbType.Int);
            BusinessDegree_select_cmd.Parameters.Add("@degree_id", SqlDbType.Int);

            SelectFileNumber_cmd.Parameters.Add("@LicenseIdentifier", SqlDbType.BigInt);

            selectPersonId.Parameters.Add("@person_id_start", SqlDbType.BigInt);
            selectPersonId.Parameters.Add("@person_id_end", SqlDbType.BigInt);

            sp_calc.Parameters.Add("@BusinessLicenseID", SqlDbType.Int);
            sp_calc.Parameters.Add("@UserID", SqlDbType.Int);
            sp_calc.Parameters.Add("@CalculatePaymentType", SqlDbType.Int);
            sp_calc.Parameters.Add("@Affected", SqlDbType.Int);
            sp_calc.Parameters.Add("@ReturnValue", SqlDbType.Int);

            // The directions must be set before execution for the output and the return value to
            // be read back. Clones made later carry these directions too.
            sp_calc.Parameters["@Affected"].Direction = ParameterDirection.Output;
            sp_calc.Parameters["@ReturnValue"].Direction = ParameterDirection.ReturnValue;

            // Each index stays -1 when its header is absent. Only the seven required ones are
            // guarded below, and every optional read tests for -1 first.
            int __rowIndexId = -1;
            int __FileNumberId = -1, __LicenseIdentifierId = -1, __PostalCodeId = -1, __IssueDateId = -1, __guildBranchNameId = -1, __BusinessDegree = -1;
            int __NationalCodeId = -1, __FirmanameId = -1, __LastnameId = -1, __SignBusinessTitleId = -1, __PersonIdId = -1, __PersonMobileId = -1;
            int _idx_business_address = -1, _idx_expireidate = -1, _Idx_selteld_date = -1, _idx_Province = -1, _idx_City = -1;

            // Besides the caller's header spellings, this lookup also accepts "کدپستی", "موبایل",
            // "آدرس" and "تاریختسویه" for optional columns.
            foreach (GridViewDataColumn item in dgv.Columns)
            {
                // Header names are compared with spaces removed, so "کد ملی" and "کدملی" both
                // match.
                switch (item.Name.Replace(" ", ""))
                {
                    // The sheet's own row-number column is used only to label messages.
                    case "ردیف": __rowIndexId = item.Index; break;

                    case "شناسهصنفی":
                    case "کدصنفی": __LicenseIdentifierId = item.Index; break;

                    case "تاریخصدور": __IssueDateId = item.Index; break;

                    case "تاریخانقضا": _idx_expireidate = item.Index; break;

                    case "تاریختسویه": _Idx_selteld_date = item.Index; break;

                    case "شمارهواحدصنفی": __FileNumberId = item.Index; break;

                    case "رستهشغلی":
                    case "عنوانرسته": __guildBranchNameId = item.Index; break;

                    case "نام": __FirmanameId = item.Index; break;

                    case "نامخانوادگی": __LastnameId = item.Index; break;

                    case "کدملی": __NationalCodeId = item.Index; break;

                    case "کدپستیمحلکسب":
                    case "کدپستی": __PostalCodeId = item.Index; break;

                    case "نامتابلومحلکسب": __SignBusinessTitleId = item.Index; break;

                    case "درجهشغلی": __BusinessDegree = item.Index; break;

                    case "شمارهموبایل":
                    case "موبایل": __PersonMobileId = item.Index; break;

                    case "آدرس": _idx_business_address = item.Index; break;

                    case "استان": _idx_Province = item.Index; break;
                    case "شهر": _idx_City = item.Index; break;
                }
            }

            #region Check all necessary columns are exists

            // These checks repeat the column check in the caller as a guard. A throw here aborts
            // the whole write before any row is processed.
            string colStr_part1 = "ستون » ", colStr_part2 = "« که ضروری می\u00A0باشد، پیدا نشد.";

            if (__IssueDateId == -1)
                throw (new Exception(colStr_part1 + "تاریخ صدور" + colStr_part2));

            if (__guildBranchNameId == -1)
                throw (new Exception(colStr_part1 + "رسته شغلی" + colStr_part2));

            if (__FirmanameId == -1)
                throw (new Exception(colStr_part1 + "نام" + colStr_part2));

            if (__LastnameId == -1)
                throw (new Exception(colStr_part1 + "نام خانوادگی" + colStr_part2));

            if (__NationalCodeId == -1)
                throw (new Exception(colStr_part1 + "کد ملی" + colStr_part2));

            if (__LicenseIdentifierId == -1)
                throw (new Exception(colStr_part1 + "شناسه صنفی" + colStr_part2));

            if (__BusinessDegree == -1)
                throw (new Exception(colStr_part1 + "درجه شغلی" + colStr_part2));

            #endregion Check all necessary columns are exists

            int rowIdx = 0;
            // Cost center 0 means cost centers are off. When they are on, the click handler has
            // already required a selection of at least 1.
            int CostCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) : 0;
            // One BusinessLicenseDal instance serves all rows for the province and city name
            // lookups.
            BusinessLicenseDal BusinessLicenseDal = new BusinessLicenseDal();

            // Rows are not removed inside this loop. Written rows are only recorded and removed
            // after it ends, so the enumeration over dgv.Rows stays valid.
            foreach (GridViewRowInfo item in dgv.Rows)
            {
                // rowIdx is reassigned from the row's index at the top of each pass, so the
                // increments before continue do not change which row is read next.
                rowIdx = item.Index;

                // Rows with empty required cells are reported and skipped before any database
                // call.
                if (CheckNeceessaryCellsEmpty(rowIdx, __guildBranchNameId, __IssueDateId, __BusinessDegree, __LastnameId, __FirmanameId, __NationalCodeId, __LicenseIdentifierId, __PersonMobileId, __SignBusinessTitleId))
                {
                    rowIdx += 1;
                    continue;
                }

                // The fee precondition is checked before any insert, so a row with no defined fee
                // creates no branch, person or licence.
                bool feeExists;
                try
                {
                    // The fee check parses dates and may throw on malformed cells. The catch turns
                    // that into an error row, so one bad row does not stop the import.
                    feeExists = IfExistsMembershipFeeByDegreeAndPriod(rowIdx, _Idx_selteld_date, __IssueDateId, __BusinessDegree, __guildBranchNameId, CostCenterId);
                }
                catch (Exception ex)
                {
                    ErrorGridView.Rows.Add("", "خطا: " + ex.Message + " ردیف « " + (rowIdx + 1) + " »", "", "", "", "", "");
                    AppendMessage(MessageType.Error, "خطا:");
                    AppendMessage(MessageType.Details, ex.Message);
                    feeExists = false;
                }
                if (!feeExists)
                {
                    rowIdx += 1;
                    continue;
                }

                // The sheet's own row-number column is used for messages when present. Otherwise
                // the grid position plus one is used.
                string rowId = __rowIndexId != -1 && item.Cells[__rowIndexId] != null ? "ردیف " + item.Cells[__rowIndexId].Value.ToString() : (item.Index + 1).ToString();

                AppendMessage(MessageType.Item, "- رکورد " + rowId + ": ");
                Application.DoEvents();
                // Closing the form sets the flag, which ends the import after the current message.
                // Rows already written stay written.
                if (StopWorkingFlag)
                    break;

                // These two are declared outside the try, so the catch below can show them in
                // duplicate-key messages. They stay 0 when the failure comes before parsing.
                long license_identifier_int = 0;
                int business_sign_FileNumber_int = 0;

                try
                {
                    // Required cells are read without a -1 test, since the guards above throw when
                    // those columns are missing.
                    string LicenseIdentifier = __LicenseIdentifierId == -1 ? "" : item.Cells[__LicenseIdentifierId].Value.ToString();
                    string IssueDate = item.Cells[__IssueDateId].Value.ToString();
                    string textPersianIssueDate = IssueDate.Split(',')[0];
                    string ExpireIssueDate = _idx_expireidate == -1 ? "" : item.Cells[_idx_expireidate].Value.ToString();
                    // Province and city names become ids through BusinessLicenseDal and stay
                    // strings. A missing column gives "0", and that value is later sent as the id.
                    string _Province = _idx_Province == -1 ? "0" : BusinessLicenseDal.GetProvinceIdByName(item.Cells[_idx_Province].Value.ToString());
                    string _City = _idx_City == -1 ? "0" : BusinessLicenseDal.GetCityIdByName(item.Cells[_idx_City].Value.ToString());
                    string settledDate = null;

                    int? InitialSettledYear = null;

                    // A settled date is read only when its column exists. An empty cell leaves
                    // InitialSettledYear null, which later sends NULL for both settled fields.
                    if (_Idx_selteld_date > 0)
                    {
                        settledDate = item.Cells[_Idx_selteld_date].Value.ToString();

                        if (!string.IsNullOrEmpty(settledDate))
                            InitialSettledYear = Convert.ToInt32(settledDate.Substring(0, 4));
                    }

                    // Address, file number, postal code, mobile and sign title default to empty
                    // strings when their columns are missing.
                    string __BusinessAddress = _idx_business_address == -1 ? "" : item.Cells[_idx_business_address].Value.ToString();

                    string Fileid = __FileNumberId == -1 ? "" : item.Cells[__FileNumberId].Value.ToString();
                    string guild_branch_name = item.Cells[__guildBranchNameId].Value.ToString();
                    string firstname = item.Cells[__FirmanameId].Value.ToString();
                    string lastname = item.Cells[__LastnameId].Value.ToString();
                    string national_code = item.Cells[__NationalCodeId].Value.ToString();
                    string Mobile = __PersonMobileId == -1 ? "" : item.Cells[__PersonMobileId].Value.ToString();
                    string business_postal_code = __PostalCodeId == -1 ? "" : item.Cells[__PostalCodeId].Value.ToString();
                    string business_sign_title = __SignBusinessTitleId == -1 ? "" : item.Cells[__SignBusinessTitleId].Value.ToString();
                    string business_degree = __BusinessDegree == -1 ? "" : item.Cells[__BusinessDegree].Value.ToString();

                    // Branch, names, sign title and degree are normalized before any lookup or
                    // insert. National code, mobile, postal code and address are stored as read.
                    guild_branch_name = StringHelper.PersianNormalize(guild_branch_name);
                    firstname = StringHelper.PersianNormalize(firstname);
                    lastname = StringHelper.PersianNormalize(lastname);
                    business_sign_title = StringHelper.PersianNormalize(business_sign_title);
                    business_degree = StringHelper.PersianNormalize(business_degree);

                    {
                        // Branches are Guilds rows whose ParentID is the current guild, and
                        // licences record both the guild and the branch id.
                        int _guild_id = CommonBll.GuildId;
                        int guild_branch_id = 0;
                        // guildBranches caches branch ids by normalized name for this run, so each
                        // distinct branch is looked up or inserted only once. A duplicate key is
                        // never added, because Add runs only after a cache miss.
                        if (guildBranches.ContainsKey(guild_branch_name))
                        {
                            guild_branch_id = guildBranches[guild_branch_name];
                        }
                        else
                        {
                            Guild_select_cmd.Parameters["@name"].Value = guild_branch_name.Trim();
                            Guild_select_cmd.Parameters["@parent_id"].Value = _guild_id;
                            Guild_select_cmd.Parameters["@CostCenterId"].Value = CostCenterId;
                            // ExecuteScalar returns the first column of the first row, or null
                            // when nothing matches. Both null and DBNull count as no branch.
                            object result = Guild_select_cmd.ExecuteScalar();
                            if (result != null && !(result is DBNull))
                            {
                                guild_branch_id = Convert.ToInt32(result);
                            }
                            else
                            {
                                // Cloning keeps the shared template's text and parameters
                                // untouched. After the insert, the clone's text is replaced with
                                // the identity query.
                                SqlCommand guild_insert_select_cmd = Guild_Insert_cmd.Clone();
                                guild_insert_select_cmd.Parameters["@name"].Value = guild_branch_name.Trim();
                                guild_insert_select_cmd.Parameters["@parent_id"].Value = _guild_id;
                                guild_insert_select_cmd.Parameters["@CostCenterId"].Value = CostCenterId;
                                rowsAffected = guild_insert_select_cmd.ExecuteNonQuery();
                                if (rowsAffected != 1)
                                {
                                    string msg = "خطا: رسته شغلی « " + guild_branch_name + " » در پایگاه داده ثبت نشد. ردیف « " + (rowIdx + 1) + " »";
                                    AppendMessage(MessageType.Error, msg);
                                    ErrorGridView.Rows.Add("", msg, "", "", "", "", "");
                                    continue;
                                }
                                guild_insert_select_cmd.Parameters.Clear();
                                // @@identity is read on the same open connection right after the
                                // insert, so it returns the id that insert generated. The
                                // parameters are cleared first because the scalar query takes
                                // none.
                                guild_insert_select_cmd.CommandText = "select @@identity";
                                guild_branch_id = Convert.ToInt32(guild_insert_select_cmd.ExecuteScalar());
                            }
                            // Both found and newly inserted branch ids are cached under the
                            // normalized name.
                            guildBranches.Add(guild_branch_name, guild_branch_id);
                        }

                        #region handle person

                        long person_id = 0;
                        string validatedNationalCode = "";
                        string message;

                        // The required-cell check has already rejected empty national codes, so
                        // this branch runs for every row that gets this far.
                        if (!string.IsNullOrEmpty(national_code))
                        {
                            StringBuilder sb = new StringBuilder();
                            string[] strArray = national_code.Split('-');
                            // When the first dash-separated part is a single character, the parts
                            // are joined in reverse order. For example, "1-234-5678" becomes
                            // "5678" + "234" + "1". Otherwise they are joined as written, which
                            // removes the dashes.
                            if (strArray[0].Length == 1)
                            {
                                for (int i = strArray.Length - 1; i >= 0; --i)
                                    sb.Append(strArray[i]);
                            }
                            else
                            {
                                for (int i = 0; i < strArray.Length; ++i)
                                    sb.Append(strArray[i]);
                            }

                            validatedNationalCode = sb.ToString();
                        }

                        // ValidationHelper decides validity. When it accepts the code, the code
                        // itself becomes the PersonID.
                        if (ValidationHelper.IsValidNationalCode(validatedNationalCode))
                        {
                            // PersonID is parsed before the code is padded, so leading zeros never
                            // change the numeric id. A code "12345678" gives id 12345678 and the
                            // stored code "0012345678".
                            person_id = long.Parse(validatedNationalCode);
                            // NationalCode is NChar(10), so shorter valid codes are left-padded
                            // with zeros to exactly 10 characters.
                            if (validatedNationalCode.Length < 10)
                                validatedNationalCode = (new string('0', 10 - validatedNationalCode.Length)) + validatedNationalCode;
                            message = null;
                        }
                        else
                        {
                            // A null code marks the invalid case for the rest of the row. It
                            // selects the by-message insert, a NULL NationalCode and id 0 in the
                            // person lookup.
                            validatedNationalCode = null;
                            message = "کد ملی وارد شده « " + national_code + " » معتبر نمی‌باشد.";
                            AppendMessage(MessageType.Warning, message);
                            // A national code that fails validation gets a generated PersonID in a
                            // block reserved for this guild. The block starts at guild id shifted
                            // left 34 bits and holds 2^34 ids. For example, guild 3 starts at
                            // 51539607552 and ends at 51539607552 + 17179869183.
                            Int64 long_id = (((long)_guild_id) << 34);
                            selectPersonId.Parameters["@person_id_start"].Value = long_id;
                            // 0x400000000 is 2^34, so the upper bound is the last id in this
                            // guild's block. Ids from other guilds never fall in the range.
                            selectPersonId.Parameters["@person_id_end"].Value = long_id + 0x400000000 - 1;
                            // The largest id already in this guild's block is read. A result of
                            // null or DBNull means the block is empty.
                            object result = selectPersonId.ExecuteScalar();
                            if (result != null && !(result is DBNull))
                            {
                                Int64 db_res = Convert.ToInt64(result);
                                // Math.Max keeps the new id inside the block when the block holds
                                // nothing, and the increment below then gives the next free id.
                                // The first generated id for a guild is therefore long_id + 1.
                                person_id = Math.Max(db_res, long_id);
                            }
                            else
                            {
                                person_id = long_id;
                            }
                            // The increment makes the generated id one past the current largest id
                            // in the block.
                            person_id++;
                        }

                        #endregion handle person

                        // An invalid national code sends 0 as the id, so the lookup can only match
                        // by name on a person whose NationalCode is null.
                        Person_select_cmd.Parameters["@person_id"].Value = validatedNationalCode != null ? person_id : 0;

                        // The names are normalized and stripped of spaces to match the query's
                        // REPLACE on the stored names.
                        Person_select_cmd.Parameters["@firstname"].Value = StringHelper.PersianNormalize(firstname).Replace(" ", "");
                        Person_select_cmd.Parameters["@lastname"].Value = StringHelper.PersianNormalize(lastname).Replace(" ", "");

                        existsInPersonTable = false;

                        bool doesPersonExist = false;
                        string new_firstname = "", new_lastname = "";
                        // SingleRow limits the reader to the first matching row. HasRows still
                        // reports whether any person matched the id or the name.
                        using (SqlDataReader dr = Person_select_cmd.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            existsInPersonTable = dr.HasRows;
                            // With SingleRow, at most one row is read. If its names differ, the
                            // loop ends without a match and the row counts as a conflict.
                            while (dr.Read())
                            {
                                object tmp = dr["Firstname"];
                                if (tmp != null && !(tmp is DBNull))
                                    new_firstname = Convert.ToString(tmp);

                                tmp = dr["Lastname"];
                                if (tmp != null && !(tmp is DBNull))
                                    new_lastname = Convert.ToString(tmp);

                                // A row matched by id alone is accepted only when its names,
                                // normalized and with spaces removed, equal the sheet's names.
                                // Otherwise the row is reported as a conflict with another person
                                // and skipped.
                                if (StringHelper.PersianNormalize(new_firstname).Replace(" ", "") == StringHelper.PersianNormalize(firstname).Replace(" ", "") &&
                                    StringHelper.PersianNormalize(new_lastname).Replace(" ", "") == StringHelper.PersianNormalize(lastname).Replace(" ", ""))
                                {
                                    doesPersonExist = true;
                                    // dr[0] relies on PersonID being the first column of Person,
                                    // because the query selects *.
                                    person_id = Convert.ToInt64(dr[0]);
                                    break;
                                }
                            }
                            dr.Close();
                        }
                        // A match found by name alone also takes its PersonID from the row, so the
                        // licence below is linked to that existing person.
                        if (existsInPersonTable)
                        {
                            if (doesPersonExist)
                            {
                                AppendMessage(MessageType.Info, "شخص به نام « " + firstname + " " + lastname + " » و کد ملی « " + national_code + " » با شناسه « " + person_id + " » قبلا ثبت شده است.");
                            }
                            else
                            {
                                var ErrorMessage = "این کد ملی یا شناسه شخص قبلا برای شخص دیگری وارد شده است: « "
                                    + person_id + " »" + firstname + " " + lastname + " " + national_code + " ردیف « " + (rowIdx + 1) + " »";

                                AppendMessage(MessageType.Error, ErrorMessage);
                                ErrorGridView.Rows.Add("", ErrorMessage, "", "", "", "", "");

                                AppendMessage(MessageType.Details, "شخص جدید به نام « " + firstname + " " + lastname + " » و کد ملی « " + national_code + " » می‌باشد.");
                                AppendMessage(MessageType.Details, "شخص  قبلی به نام « " + new_firstname + " " + new_lastname + " » با شناسه « " + person_id + " » ثبت شده است.");
                                continue;
                            }
                            // A person found in the table is revived by clearing IsDeleted. The
                            // query uses id 0 when the national code was invalid.
                            string updateNationalCodeQuery = "update Person set IsDeleted = 0 where PersonID = " +
                                (validatedNationalCode != null ? person_id : 0);
                            // This update runs through CommonUtile.RunQuery rather than on
                            // db_connection, and the id is concatenated into the SQL.
                            CommonUtile.RunQuery(updateNationalCodeQuery);
                        }
                        else
                        {
                            // The command is chosen by whether a warning message exists. Only the
                            // by-message variant stores that warning as the person's description.
                            using (SqlCommand person_insert_select_cmd = (message == null ? Person_insert_cmd : Person_insert_cmd_by_message).Clone())
                            {
                                // This guard sees only codes that passed the earlier validation,
                                // so with the current flow it does not skip any row.
                                if (message == null && !ValidationHelper.IsValidNationalCode(validatedNationalCode))
                                {
                                    ErrorGridView.Rows.Add("", "کد ملی وارد شده در ردیف " + (rowIdx + 1) + " معتبر نمی باشد. « " + national_code + " »", " ", "", "", "", "");
                                    AppendMessage(MessageType.Error, "خطا: کد ملی معتبر نمی باشد");
                                    continue;
                                }

                                person_insert_select_cmd.Parameters["@person_id"].Value = person_id;
                                // A missing national code is stored as NULL rather than as an
                                // empty string.
                                person_insert_select_cmd.Parameters["@national_code"].Value = validatedNationalCode == null ? (object)DBNull.Value : validatedNationalCode;
                                person_insert_select_cmd.Parameters["@firstname"].Value = firstname;
                                person_insert_select_cmd.Parameters["@lastname"].Value = lastname;
                                // Each cloned command has only one of these two parameters, so the
                                // Contains tests fill whichever one exists.
                                if (person_insert_select_cmd.Parameters.Contains("@description"))
                                    person_insert_select_cmd.Parameters["@description"].Value = message;
                                if (person_insert_select_cmd.Parameters.Contains("@MobilePhoneNumber"))
                                    person_insert_select_cmd.Parameters["@MobilePhoneNumber"].Value = Mobile;


                                // A person is inserted only when no row matched, and that insert
                                // must affect exactly one row for the import to go on.
                                rowsAffected = person_insert_select_cmd.ExecuteNonQuery();
                                if (rowsAffected == 1)
                                    AppendMessage(MessageType.News, "شخص به نام « " + firstname + " " + lastname + " » و کد ملی « " + national_code + " » با شناسه « " + person_id + " » ثبت شد.");
                                else
                                {
                                    string msg = "خطا: شخص به نام « " + firstname + " " + lastname + " » و کد ملی « " + national_code + " » ثبت نشد. ردیف « " + (rowIdx + 1) + " »";
                                    AppendMessage(MessageType.Error, msg);
                                    ErrorGridView.Rows.Add("", msg, " ", "", "", "", "");
                                    continue;
                                }
                            }
                        }

                        #region معتبر بودن درجه بررسی و وارد نمودن آن

                        // The degree id stays null only for an empty degree text, which the
                        // required-cell check already rules out.
                        int? business_degree_id = null;
                        if (business_degree != string.Empty)
                        {
                            object result;
                            int degree_id = 0;
                            string degree_title = business_degree;

                            #region درجه جدید به درجه قبلی اضافه می شود

                            // This is the same degree normalization as the fee check, so the title
                            // looked up here matches the one that check used.
                            for (int i = 0; i < names.Length; i++)
                            {
                                // Text that matches no group is sent unchanged as the title, and
                                // the degree lookup then decides whether it exists.
                                if (names[i].Contains(degree_title))
                                {
                                    degree_title = names[i][0];
                                    break;
                                }
                            }

                            #endregion درجه جدید به درجه قبلی اضافه می شود

                            // Degrees shared by all guilds have GuildID 0. A degree title that is
                            // found nowhere stops the import of this row.
                            Degree_Select_cmd.Parameters["@degree_title"].Value = degree_title;
                            Degree_Select_cmd.Parameters["@guild_id"].Value = _guild_id;
                            result = Degree_Select_cmd.ExecuteScalar();
                            if (result != null && !(result is DBNull))
                            {
                                degree_id = Convert.ToInt32(result);
                            }
                            else
                            {
                                string msg = "خطا: درجه شغلی « " + degree_title + " » در پایگاه داده پیدا نشد. ردیف « " + (rowIdx + 1) + " »";
                                AppendMessage(MessageType.Error, msg);
                                ErrorGridView.Rows.Add("", msg, "", "", "", "", "");
                                continue;
                            }

                            // BusinessDegree links a degree to this guild. The link is created on
                            // first use, and its identity is read on the same connection.
                            BusinessDegree_select_cmd.Parameters["@guild_id"].Value = _guild_id;
                            BusinessDegree_select_cmd.Parameters["@degree_id"].Value = degree_id;
                            result = BusinessDegree_select_cmd.ExecuteScalar();
                            if (result != null && !(result is DBNull))
                            {
                                business_degree_id = Convert.ToInt32(result);
                            }
                            else
                            {
                                SqlCommand business_degree_insert_select_cmd = BusinessDegree_insert_cmd.Clone();
                                business_degree_insert_select_cmd.Parameters["@guild_id"].Value = _guild_id;
                                business_degree_insert_select_cmd.Parameters["@degree_id"].Value = degree_id;
                                rowsAffected = business_degree_insert_select_cmd.ExecuteNonQuery();
                                if (rowsAffected != 1)
                                {
                                    string msg = "خطا: درجه شغلی « " + business_degree + " » در صنف « " + CommonBll.GuildName + " » ثبت نشد. ردیف « " + (rowIdx + 1) + " »";
                                    AppendMessage(MessageType.Error, msg);
                                    ErrorGridView.Rows.Add("", msg, "", "", "", "", "");
                                    continue;
                                }
                                business_degree_insert_select_cmd.Parameters.Clear();
                                business_degree_insert_select_cmd.CommandText = "select @@identity";
                                business_degree_id = Convert.ToInt32(business_degree_insert_select_cmd.ExecuteScalar());
                            }
                        }

                        #endregion معتبر بودن درجه بررسی و وارد نمودن آن

                        #region تلاش برای ثبت رکورد پروانه کسب

                        // A licence id of 0 means that neither a matching licence nor a new insert
                        // has supplied one yet.
                        int business_license_id = 0;

                        bool existsInBusinessTable = false;
                        bool doesBusinessExist = false;
                        bool isRecordForUpdate = false;

                        #region Convert شماره پروانه فلابی

                        // The issue date cell may carry extra text after a comma. Only the part
                        // before the first comma is used, and it must be year/month/day in the
                        // Persian calendar.
                        string[] dateParts = textPersianIssueDate.Split('/');
                        // A part that is not numeric, or a date with fewer than three parts,
                        // throws here. The outer catch reports it for this row only.
                        int nscYear = Convert.ToInt32(dateParts[0]);
                        int nscMonth = Convert.ToInt32(dateParts[1]);
                        int nscDay = Convert.ToInt32(dateParts[2]);

                        // Constructing DateTime with a PersianCalendar converts the Shamsi date to
                        // Gregorian. An invalid day or month throws, and the catch below handles
                        // it for this row only.
                        DateTime persianDate = new DateTime(nscYear, nscMonth, nscDay, pcalendar);
                        // The Gregorian date is kept as a short date string in the current culture
                        // and later assigned to the Date parameters.
                        string Convert_GregorianDate = persianDate.ToShortDateString();

                        string Convert_GregorianExpireIssueDate = "";

                        if (!string.IsNullOrWhiteSpace(ExpireIssueDate))
                        {
                            String[] dateParts_ExpireIssueDate = ExpireIssueDate.Split('/');

                            int _Year = Convert.ToInt32(dateParts_ExpireIssueDate[0]);
                            int _Month = Convert.ToInt32(dateParts_ExpireIssueDate[1]);
                            int _Day = Convert.ToInt32(dateParts_ExpireIssueDate[2]);

                            // A supplied expiry date must already be year/month/day in the Persian
                            // calendar. Unlike the issue date, it is not split at a comma.
                            DateTime _ExpireIssueDate = new DateTime(_Year, _Month, _Day, pcalendar);
                            Convert_GregorianExpireIssueDate = _ExpireIssueDate.ToShortDateString();
                        }
                        else
                        {
                            String[] _dt = textPersianIssueDate.Split('/');

                            int _Year = Convert.ToInt32(_dt[0]);
                            int _Month = Convert.ToInt32(_dt[1]);
                            int _Day = Convert.ToInt32(_dt[2]);

                            DateTime _ExpireIssueDate = new DateTime(_Year, _Month, _Day, pcalendar);

                            // When no expiry date is given, expiry defaults to five Gregorian
                            // years after the issue date.
                            _ExpireIssueDate = _ExpireIssueDate.AddYears(5);
                            Convert_GregorianExpireIssueDate = _ExpireIssueDate.ToShortDateString();
                        }

                        #endregion Convert شماره پروانه فلابی

                        #region Convert تاریخ تسویه

                        DateTime? Convert_GregorianSettledDate = null;
                        // InitialSettledYear is the first four characters of the settled date
                        // cell, and the settled date becomes the last day of month 12 of that
                        // Shamsi year. For example, "1398/05/10" gives 1398/12/LastDay.
                        if (!string.IsNullOrEmpty(InitialSettledYear.ToString()))
                        {
                            int LastDayOfYear = CommonUtile.GetLastDayOfShamsiYear(InitialSettledYear.ToString());

                            Convert_GregorianSettledDate = PersianDateTimeUtils.ToGregorianDateTime(string.Format("{0}/12/{1}", InitialSettledYear, LastDayOfYear));
                        }

                        #endregion Convert تاریخ تسویه

                        BusinessLicense_select_cmd.Parameters["@person_id"].Value = person_id;
                        BusinessLicense_select_cmd.Parameters["@guild_branch_id"].Value = guild_branch_id;
                        BusinessLicense_select_cmd.Parameters["@guild_id"].Value = _guild_id;

                        // A non-numeric file number only produces a warning. The parse leaves 0,
                        // and that 0 is what gets compared and stored.
                        if (!Int32.TryParse(Fileid, out business_sign_FileNumber_int))
                            AppendMessage(MessageType.Warning, "شماره پرونده واحد صنفی  « " + Fileid + " » غیر عددی است.");

                        // A non-numeric licence identifier likewise becomes 0 with a warning, and
                        // 0 is used for the duplicate check and the insert.
                        if (!Int64.TryParse(LicenseIdentifier, out license_identifier_int))
                            AppendMessage(MessageType.Warning, "شناسه صنفی پروانه کسب « " + LicenseIdentifier + " » غیر عددی است.");

                        existsInBusinessTable = false;
                        string licenseIdentifierMessage = "";
                        // Every licence of this person in this branch and guild is read, and the
                        // first one whose fields match is taken.
                        using (SqlDataReader dr = BusinessLicense_select_cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // The one-pass loop lets each break jump to the code after it. The
                                // checks run in order: file number, licence identifier, postal
                                // code, then sign title. The first field that matches names the
                                // reason shown to the user.
                                for (bool breakBlock = true; breakBlock; breakBlock = false)
                                {
                                    object tmp = dr["FileNumber"];
                                    if (tmp is DBNull == false && System.String.IsNullOrEmpty(tmp as string))
                                    {
                                        doesBusinessExist = business_sign_FileNumber_int == Convert.ToInt32(tmp);
                                        if (doesBusinessExist)
                                        {
                                            licenseIdentifierMessage = "شماره پرونده";
                                            break;
                                        }
                                    }

                                    tmp = dr["LicenseIdentifier"];
                                    if (tmp is DBNull == false && System.String.IsNullOrEmpty(tmp as string))
                                    {
                                        doesBusinessExist = license_identifier_int == Convert.ToInt64(tmp);
                                        if (doesBusinessExist)
                                        {
                                            licenseIdentifierMessage = "شناسه صنفی";
                                            break;
                                        }
                                    }

                                    tmp = dr["BusinessPostalCode"];
                                    if (tmp is DBNull == false && System.String.IsNullOrEmpty(tmp as string))
                                    {
                                        doesBusinessExist = Convert.ToString(tmp) == business_postal_code;
                                        if (doesBusinessExist)
                                        {
                                            licenseIdentifierMessage = "کدپستی محل کسب";
                                            break;
                                        }
                                    }

                                    tmp = dr["BusinessSignTitle"];
                                    if (tmp is DBNull == false && System.String.IsNullOrEmpty(tmp as string))
                                    {
                                        doesBusinessExist = Convert.ToString(tmp) == business_sign_title;
                                        if (doesBusinessExist)
                                        {
                                            licenseIdentifierMessage = "نام تابلو محل کسب";
                                            break;
                                        }
                                    }
                                }

                                if (doesBusinessExist)
                                {
                                    // dr[0] is taken as the licence id, which relies on
                                    // BusinessLicenseID being the first column of the selected
                                    // rows.
                                    business_license_id = Convert.ToInt32(dr[0]);
                                    break;
                                }
                            }
                            dr.Close();
                        }
                        // An existing licence found for this person, branch and guild is not
                        // inserted again. It is marked for the date update after fees are applied.
                        if (doesBusinessExist)
                        {
                            existsInBusinessTable = true;
                            isRecordForUpdate = true;
                            AppendMessage(MessageType.Info,"این شخص قبلا در این صنف و رسته با همین " + licenseIdentifierMessage +"  و ردیف ثبت پروانه کسب « " + business_license_id + " » ثبت شده است.");
                        }
                        else
                        {
                            #region بررسی تکراری نبودن شناسه صنفی

                            // A new licence is refused when its identifier already exists on any
                            // licence. A non-numeric identifier is checked as 0.
                            SelectFileNumber_cmd.Parameters["@LicenseIdentifier"].Value = license_identifier_int;
                            object result = SelectFileNumber_cmd.ExecuteScalar();
                            if (result != null && !(result is DBNull))
                            {
                                // The duplicate's identifier is shown in the error row so the
                                // clash can be found.
                                int tmpData = Convert.ToInt32(result);
                                ErrorGridView.Rows.Add("", " شناسه صنفی تکراری است ردیف « " + (rowIdx + 1) + " » « " + tmpData + " »", "", "", "", "", "");
                                AppendMessage(MessageType.Error, "خطا: شناسه صنفی تکراری است");
                                continue;
                            }

                            #endregion بررسی تکراری نبودن شناسه صنفی

                            #region ثبت پروانه کسب

                            // The clone carries the template's parameter list and is disposed when
                            // the block ends.
                            using (SqlCommand business_license_insert_select_cmd = BusinessLicense_insert_cmd.Clone())
                            {

                                business_license_insert_select_cmd.Parameters["@person_id"].Value = person_id;
                                business_license_insert_select_cmd.Parameters["@guild_branch_id"].Value = guild_branch_id;
                                business_license_insert_select_cmd.Parameters["@guild_id"].Value = _guild_id;
                                business_license_insert_select_cmd.Parameters["@issue_date"].Value = Convert_GregorianDate;
                                business_license_insert_select_cmd.Parameters["@file_number"].Value = business_sign_FileNumber_int;
                                business_license_insert_select_cmd.Parameters["@license_identifier"].Value = license_identifier_int;
                                business_license_insert_select_cmd.Parameters["@business_degree_id"].Value = business_degree_id ?? (object)DBNull.Value;
                                business_license_insert_select_cmd.Parameters["@business_sign_title"].Value = business_sign_title;
                                business_license_insert_select_cmd.Parameters["@business_postal_code"].Value = business_postal_code;
                                business_license_insert_select_cmd.Parameters["@user_id"].Value = currentUserId == 0 ? DBNull.Value : (object)currentUserId;

                                // The settled date is sent as its DateTime string, or as NULL when
                                // no settled year was read.
                                business_license_insert_select_cmd.Parameters["@SettledDate"].Value = !string.IsNullOrEmpty(Convert_GregorianSettledDate.ToString()) ? Convert_GregorianSettledDate.ToString() : (object)DBNull.Value;

                                business_license_insert_select_cmd.Parameters["@InitialSettledYear"].Value = string.IsNullOrEmpty(InitialSettledYear.ToString()) ? (object)DBNull.Value : InitialSettledYear;

                                business_license_insert_select_cmd.Parameters["@BusinessAddress"].Value = __BusinessAddress;
                                business_license_insert_select_cmd.Parameters["@ExpireIssueDate"].Value = string.IsNullOrWhiteSpace(Convert_GregorianExpireIssueDate) ? (object)DBNull.Value : Convert_GregorianExpireIssueDate;
                                // Province and city are sent as the id strings found above. The
                                // "0" used for a missing column is not blank, so it is stored as 0
                                // rather than NULL.
                                business_license_insert_select_cmd.Parameters["@ProvinceId"].Value = string.IsNullOrWhiteSpace(_Province) ? (object)DBNull.Value : _Province;
                                business_license_insert_select_cmd.Parameters["@CityId"].Value = string.IsNullOrWhiteSpace(_City) ? (object)DBNull.Value : _City;
                                business_license_insert_select_cmd.Parameters["@CostCenterId"].Value = CostCenterId;

                                rowsAffected = business_license_insert_select_cmd.ExecuteNonQuery();
                                if (rowsAffected != 1)
                                {
                                    string msg = "خطا: شخص با شناسه  « " + person_id + " » در رسته و صنف مربوطه ثبت نشد. ردیف « " + (rowIdx + 1) + " »";
                                    AppendMessage(MessageType.Error, msg);
                                    ErrorGridView.Rows.Add("", msg, "", "", "", "", "");
                                    continue;
                                }
                                business_license_insert_select_cmd.Parameters.Clear();
                                business_license_insert_select_cmd.CommandText = "select @@identity";
                                // @@identity is read on the same connection right after the
                                // licence insert and becomes the id used for fees and the message.
                                business_license_id = Convert.ToInt32(business_license_insert_select_cmd.ExecuteScalar());
                                AppendMessage(MessageType.Success, "شخص با شناسه  « " + person_id + " » با ردیف ثبت پروانه کسب « " + business_license_id + "» ثبت شد.");
                            }

                            #endregion ثبت پروانه کسب
                        }


                        #region اعمال حق عضویت برای رکورد ثبت شده

                        // Yearly fees are applied to both new and existing licences. The
                        // procedure's return value must be 0 for success, and @Affected reports
                        // how many fee debts were added.
                        if (business_license_id != 0 && business_degree_id != 0)
                        {
                            // Each licence gets its own clone of the procedure command, so the
                            // template's parameters are never changed.
                            SqlCommand sp_calcSaalaneh = sp_calc.Clone();
                            sp_calcSaalaneh.Parameters["@BusinessLicenseID"].Value = business_license_id;
                            sp_calcSaalaneh.Parameters["@UserID"].Value = currentUserId == 0 ? DBNull.Value : (object)currentUserId;
                            sp_calcSaalaneh.Parameters["@CalculatePaymentType"].Value = CommonBll.CalculatePaymentType == 1 ? 1 : 0;

                            rowsAffected = sp_calcSaalaneh.ExecuteNonQuery();
                            // The "as int?" casts give null when the procedure leaves a parameter
                            // as DBNull. A missing return value is treated as a failure.
                            int? affected = sp_calcSaalaneh.Parameters["@Affected"].Value as int?;
                            int? return_value = sp_calcSaalaneh.Parameters["@ReturnValue"].Value as int?;
                            if (!return_value.HasValue || return_value.Value != 0)
                                AppendMessage(MessageType.Warning, "اخطار: خطا در اعمال حق عضویت‌های سالانه");
                            else if (affected.HasValue && affected.Value > 0)
                                AppendMessage(MessageType.AffectionLogic, "برای این واحد صنفی " + affected.Value + " رکورد بدهی عضویت سالانه ثبت شد.");

                            #region بروزرسانی تاریخ صدور پروانه کسب

                            // For existing licences, the issue and expiry dates are overwritten
                            // with the sheet's values after fees have been applied.
                            if (isRecordForUpdate)
                            {
                                // The update runs only for licences found as existing, and only
                                // after the fee procedure has run for them.
                                using (SqlCommand business_license_updateRow_cmd = BusinessLicense_update_cmd.Clone())
                                {
                                    business_license_updateRow_cmd.Parameters["@issue_date"].Value = Convert_GregorianDate;
                                    business_license_updateRow_cmd.Parameters["@ExpireIssueDate"].Value = string.IsNullOrWhiteSpace(Convert_GregorianExpireIssueDate) ? (object)DBNull.Value : Convert_GregorianExpireIssueDate;
                                    business_license_updateRow_cmd.Parameters["@BusinessLicenseID"].Value = business_license_id;
                                    business_license_updateRow_cmd.ExecuteNonQuery();

                                    AppendMessage(MessageType.Success, "شخص با شناسه  « " + person_id + " » با ردیف ثبت پروانه کسب « " + business_license_id + "» بروز شد.");

                                }
                            }

                            #endregion بروزرسانی تاریخ صدور پروانه کسب
                        }

                        #endregion اعمال حق عضویت برای رکورد ثبت شده

                        // A row counts as written only when it reaches this point. Every earlier
                        // continue leaves the row in the grid and counts it as an error.
                        count_written += 1;
                        // The index is recorded here, so only fully processed rows are removed
                        // from the grid at the end.
                        deletedRowsIndex.Add(item.Index);
                    }
                    #endregion تلاش برای ثبت رکورد پروانه کسب
                }
                catch (Exception e)
                {
                    // Unique-index violations are recognised by index name in the message and
                    // reported as duplicate identifier or duplicate file number. Any other
                    // exception is logged as fatal for this row only, and the loop goes on.
                    if (e.Message.Contains("IX_BusinessLicense_LicenseIdentifier"))
                    {
                        // The duplicate messages show the parsed identifier or file number, which
                        // is 0 when the cell was not numeric.
                        ErrorGridView.Rows.Add("", " شناسه صنفی تکراری است « " + license_identifier_int + " » ردیف « " + (rowIdx + 1) + " »", "", "", "", "", "");
                        AppendMessage(MessageType.Error, "خطا: شناسه صنفی تکراری است");
                    }
                    else if (e.Message.Contains("IX_BusinessLicense_FileNumber"))
                    {
                        ErrorGridView.Rows.Add("", " پرونده تکراری است « " + business_sign_FileNumber_int + " » ردیف « " + (rowIdx + 1) + " »", "", "", "", "", "");
                        AppendMessage(MessageType.Error, "خطا: شماره پرونده تکراری است");
                    }
                    else
                        AppendMessage(MessageType.Fatal, "خطا:");
                    AppendMessage(MessageType.Details, e.Message);
                }
                rowIdx += 1;
                radProgressBarRecords.Value1 += 1;
            }

            // One last DoEvents lets the final messages paint before the grid rows are removed.
            Application.DoEvents();

            // Written rows are removed from last to first so the stored indexes stay valid while
            // rows are removed. Only failed rows remain for correction and retry.
            for (int idx = deletedRowsIndex.Count - 1; idx >= 0; idx--)
            {
                dgv.Rows.RemoveAt(deletedRowsIndex[idx]);
            }

            // The count covers new and existing licences alike, since both reach the end of the
            // row's work.
            return count_written;
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            // The sample file is created only when CommonUtile reports Excel as installed.
            // Otherwise an attention message is shown.
            if (!CommonUtile.IfExcellIsInstall())
            {
                CommonUtile.ShowMessageBox(4, 1, CommonBll.ErrorExcellInstall, CommonBll.Attention);
            }
            else
            {
                // When FileIsOpen returns false, no file is created.
                if (!CommonUtile.FileIsOpen())
                    return;

                CreateExcellSampleFile();
            }
        }

        /// <summary>
        /// Writes a one-row header template with right-to-left layout. Any previous sample file is
        /// replaced before the new one is opened.
        /// </summary>
        private void CreateExcellSampleFile()
        {
            using (ExcelPackage excelPackage = new ExcelPackage())
            {
                excelPackage.Workbook.Worksheets.Add("Worksheet1");
                // The headers give the accepted names. Some carry a trailing space, which the
                // space-free lookups ignore, so the template's own headers still match during a
                // write.
                List<string[]> data_list = new List<string[]>()
                {
                 new string[]{"ردیف","شناسه صنفی","تاریخ صدور","تاریخ تسویه","شماره واحد صنفی","رسته شغلی","تاریخ انقضا","نام","نام خانوادگی","کد ملی","کد پستی محل کسب","نام تابلو محل کسب" ,"درجه شغلی ","شماره موبایل ","آدرس ","استان","شهر"}
                 };

                // Builds the header range from the column count: 17 headers give 17 + 64 = 81, the
                // character 'Q', so the range is "A1:Q1". This single-letter arithmetic only holds
                // for up to 26 columns.
                string startCellAddress = "A1:" + (Char.ConvertFromUtf32(data_list[0].Length + 64)) + "1";

                ExcelWorksheet tempWs = excelPackage.Workbook.Worksheets["Worksheet1"];
                // Right-to-left view puts column A on the right, matching the Persian headers.
                tempWs.View.RightToLeft = true;
                tempWs.Cells[startCellAddress].Style.Font.Bold = true;
                tempWs.Cells[startCellAddress].Style.Font.Name = "vazir fd";
                tempWs.Cells[startCellAddress].Style.Font.Size = 9.5f;
                tempWs.Cells.AutoFitColumns();

                // The styles are set on the range before the values are loaded, and AutoFitColumns
                // runs before any text exists.
                tempWs.Cells[startCellAddress].LoadFromArrays(data_list);

                // The template always goes to the same name in the folder from
                // CommonUtile.GetExcellPath.
                string excellFilePath = CommonUtile.GetExcellPath() + "\\ExcellSample.xlsx";
                if (File.Exists(excellFilePath))
                    File.Delete(excellFilePath);

                FileInfo excelFile = new FileInfo(excellFilePath);
                excelPackage.SaveAs(excelFile);
                // Excel is opened only when the save produced the file on disk.
                if (File.Exists(excellFilePath))
                    OpenExcellCreated();
            }
        }

        private void OpenExcellCreated()
        {
            // The path is built the same way as in CreateExcellSampleFile, so this opens the file
            // just written.
            var excelPath = CommonUtile.GetExcellPath() + "\\ExcellSample.xlsx";
            Excell.ExcellMethods.OpenExcellCreated(excelPath);
        }

        private void ErrorSaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The error grid is exported to a fixed file name in the Excel folder, which
                // replaces the previous export.
                GridViewSpreadExport spreadExporter = new GridViewSpreadExport(ErrorGridView);
                // The export file name is fixed, in the same folder as the sample template.
                var fileAddress = CommonUtile.GetExcellPath() + "\\errorExportedFile.xlsx";
                spreadExporter.RunExport(fileAddress);
                CommonUtile.ShowBallon(ErrorSaveButton, CommonBll.SuccessfulMessage);
            }
            catch (Exception ex)
            {
                // On failure, the balloon shows the exception text after the unsuccessful message.
                CommonUtile.ShowBallon(ErrorSaveButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // CommonUtile.SetRowNumber runs for every formatted cell of the grid.
            CommonUtile.SetRowNumber(e);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // The help file is opened at the entry for this form.
            CommonUtile.OpenHelpFile(HelpBtn, this, (int)HelpIndex.LoadFromExelFile);
        }

        /// <summary>
        /// The cost center list is reloaded after the dialog closes so that newly added centers
        /// appear.
        /// </summary>
        private void costCenterButton_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the cost center form closes, so the list reloads only after
            // that.
            new CostCenterForm().ShowDialog();
            CostCenterDal costCenterDal = new CostCenterDal();
            costCenterDal.LoadCostCenterInList(costCenterDropDownList);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here, and the base class then
            // disposes the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
