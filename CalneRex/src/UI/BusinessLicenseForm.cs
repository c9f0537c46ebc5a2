/*
 * Lists the current guild's business licenses in a grid and lets the user narrow the list, add,
 * edit, delete, activate or deactivate licenses, import them from Excel, export the grid to Excel
 * and queue SMS messages for ticked rows. A search runs through PopulatePersonBusinessLicensesGrid
 * into GetBusinessLicenses. That method fetches the guild's licenses from BusinessLicenseBll and
 * then narrows the list in memory, one filter control at a time. Ticked rows are tracked as a
 * comma-separated index string in rowSelectedColumns, which every reload clears and the activate
 * and deactivate buttons consume. Hidden grid columns map to context-menu positions through
 * myGrdCols. They are written to a text file when the form closes and reapplied when it loads.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.Excell;
using CalneRex.UI.SendSms;
using DNTPersianUtils.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CalneRex.UI
{
    public partial class BusinessLicenseForm : Telerik.WinControls.UI.RadForm
    {
        private Telerik.WinControls.UI.RadGroupBox GuildsGroupBox;
        private Telerik.WinControls.UI.RadPanel DegreeButtonsPanel;
        private Telerik.WinControls.UI.RadButton AddBusinessLicenseButton;
        private Telerik.WinControls.UI.RadButton EditBusinessLicenseButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadTextBox SearchByLicenseIdentifierTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByLicenseIdentifierLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByFamilyTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByFamilyLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByNationalCodeTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByNationalCodeLabel;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton DeleteBusinessLicenseButton;
        private System.Windows.Forms.CheckBox ChkExactXearch;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.ComboBox AllPersonsCmb;
        private Telerik.WinControls.UI.RadButton ClearAllButton;
        private System.Windows.Forms.ComboBox DegreeCmb;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadDropDownList BranchGuildDropDownList;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadButton ClearButton;
        private System.Windows.Forms.CheckBox ExpireDateChBox;
        private System.Windows.Forms.ContextMenuStrip MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem Firstname;
        private System.Windows.Forms.ToolStripMenuItem Lastname;
        private System.Windows.Forms.ToolStripMenuItem NationalCode;
        private System.Windows.Forms.ToolStripMenuItem BranchGuildName;
        private System.Windows.Forms.ToolStripMenuItem BusinessSignTitle;
        private System.Windows.Forms.ToolStripMenuItem IssueDate;
        private System.Windows.Forms.ToolStripMenuItem ExpireIssueDate;
        private System.Windows.Forms.ToolStripMenuItem LicenseIdentifier;
        private System.Windows.Forms.ToolStripMenuItem MobilePhoneNumber;
        private System.Windows.Forms.ToolStripMenuItem BusinessAddress;
        private System.Windows.Forms.ToolStripMenuItem InitialSettledYear;
        private System.Windows.Forms.ToolStripMenuItem DegreeTitle;
        /// <summary>
        /// Shared by the Excel export and the SMS loop, which shows it and advances it once per
        /// grid row.
        /// </summary>
        public Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
        /// <summary>
        /// Cells are read by name, such as "SelectColumn", "BusinessLicenseIdColumn" and the
        /// myGrdCols entries with "Column" appended, so renaming a grid column breaks those
        /// lookups.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView PersonBusinessLicenseGridView;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadButton SendSMSButton;
        private Telerik.WinControls.UI.RadDropDownList cityDdl;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadDropDownList provinceDdl;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private System.Windows.Forms.ToolStripMenuItem ProvinceName;
        private System.Windows.Forms.ToolStripMenuItem CityName;
        private Telerik.WinControls.UI.RadButton ActiveButton;
        private Telerik.WinControls.UI.RadButton DeActiveButton;
        private Telerik.WinControls.UI.RadButton clearToDateButton;
        private Telerik.WinControls.UI.RadButton clearFDateButton;
        private Telerik.WinControls.UI.RadDateTimePicker ToDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker FromDateTimePicker;
        private Telerik.WinControls.UI.RadLabel PaymentDateLabel;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadButton ToDateSetNowButton;
        private Telerik.WinControls.UI.RadTextBox mobileTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadCheckBox SelectAllCheckBox;
        private Telerik.WinControls.UI.RadButton AddBussinessLIcenseByExcellButton;
        private System.Windows.Forms.ToolStripMenuItem CostCenterName;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
        private Telerik.WinControls.UI.RadCheckBox RepeatNationalCodeCheckBox;

        /// <summary>
        /// Holds context-menu positions whose columns are hidden, joined with commas, for example
        /// "1,5". SaveCheckedItem builds it and writes it to disk.
        /// </summary>
        string checkedMenuItems = "";
        /// <summary>
        /// Position i pairs MenuStrip.Items[i] with the grid column myGrdCols[i] + "Column". For
        /// example, index 2 maps to "NationalCodeColumn", so this order must match the menu order
        /// for ReadCheckedItem to hide the right column.
        /// </summary>
        string[] myGrdCols = new string[]{"Firstname","Lastname","NationalCode","BranchGuildName", "BusinessSignTitle", "IssueDate", "ExpireIssueDate", "LicenseIdentifier", "MobilePhoneNumber",
                                                    "BusinessAddress","InitialSettledYear","DegreeTitle","ProvinceName","CityName","CostCenterName"};
        /// <summary>
        /// Grid row indices currently ticked in SelectColumn, joined with commas. CellEndEdit and
        /// CheckedAllRows update it, and every grid reload resets it because the indices refer to
        /// the old rows. The activate and deactivate buttons pass it to BusinessLicenseState.
        /// </summary>
        string rowSelectedColumns = "";
        private System.ComponentModel.IContainer components = null;

        public BusinessLicenseForm()
        {
            // InitializeComponent must run first, because Initialize and FillCmbDegrees work on
            // the controls it creates.
            this.InitializeComponent();
            this.Initialize();
            this.FillCmbDegrees();

            SetDateFormat();
        }

        /// <summary>
        /// Applies the shared date format to both range pickers in a single call.
        /// </summary>
        void SetDateFormat()
        {
            var dtl = new Telerik.WinControls.UI.RadDateTimePicker[] { FromDateTimePicker, ToDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(dtl);
        }

        /// <summary>
        /// Sets up the controls before any search runs. It fills the branch guild and province
        /// lists and then clears their selections, so no location filter is active at first.
        /// </summary>
        void Initialize()
        {
            this.FormElement.TitleBar.TitlePrimitive.StretchHorizontally = true;

            // Contains mode suggests any branch guild whose name includes the typed text anywhere,
            // not only at the start.
            this.BranchGuildDropDownList.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
            this.BranchGuildDropDownList.DropDownListElement.AutoCompleteSuggest.DropDownList.VisualItemFormatting += BranchGuildDropDownList_VisualListItemFormatting;
            this.BranchGuildDropDownList.DropDownListElement.EditableElement.TextBox.UseGenericBorderPaint = true;

            SetShortCutKeys();

            // Index 0 of the status combo is passed to GetBusinessLicenses as isActive 0, which
            // returns licenses in every state.
            this.AllPersonsCmb.SelectedIndex = 0;

            CommonUtile.PopulateBranchGuildDropDown(this.BranchGuildDropDownList);

            this.LoadProvince();
            // LoadProvince ends by selecting the first province. These nulls undo that so the
            // province and city filters start unset.
            BranchGuildDropDownList.SelectedValue = null;
            provinceDdl.SelectedValue = null;
            cityDdl.SelectedValue = null;

            SetColoumn();

            SetCostCenter();
        }
        /// <summary>
        /// CostCenterDal configures the cost center panel, label, drop-down and grid together.
        /// </summary>
        private void SetCostCenter()
        {
            new CostCenterDal().SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, PersonBusinessLicenseGridView);
        }
        /// <summary>
        /// Shows the cost center menu item only when the cost center feature is on, and labels it
        /// with the configured title.
        /// </summary>
        private void SetColoumn()
        {
            CostCenterName.Visible = CommonBll.HasCostCenter;
            CostCenterName.Text = CommonBll.CostCenterTitle;
        }
        private void SetShortCutKeys()
        {
            this.AddBusinessLicenseButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            this.EditBusinessLicenseButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            this.DeleteBusinessLicenseButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            this.SearchButton.ButtonElement.Shortcuts.Add(CommonBll.SearchShortcut);
            this.ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
            this.HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        /// <summary>
        /// The selection string is cleared before anything else, even when the date check then
        /// stops the reload. If CompareDate rejects the range, the grid keeps its old rows.
        /// </summary>
        private void PopulatePersonBusinessLicensesGrid(int guildId)
        {
            rowSelectedColumns = "";
            if (!CommonUtile.CompareDate(this, FromDateTimePicker, ToDateTimePicker))
                return;
            // BeginUpdate and EndUpdate bracket the rebind so the grid lays itself out once, not
            // once per change.
            this.PersonBusinessLicenseGridView.TableElement.BeginUpdate();
            // The combo's index is used as the status code: 0 returns every license, 1 returns
            // active ones, and any other value returns inactive ones.
            var list = GetBusinessLicenses(guildId, AllPersonsCmb.SelectedIndex);
            this.PersonBusinessLicenseGridView.DataSource = list;
            this.PersonBusinessLicenseGridView.TableElement.EndUpdate();
        }

        /// <summary>
        /// Binds the provinces by name and id and selects the first entry.
        /// </summary>
        void LoadProvince()
        {
            provinceDdl.BeginUpdate();

            provinceDdl.DataSource = new BusinessLicenseDal().GetProvinceList();
            provinceDdl.DisplayMember = "ProvinceName";
            provinceDdl.ValueMember = "ProvinceId";

            provinceDdl.EndUpdate();
            provinceDdl.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the cities of the selected province. When the province value does not parse to a
        /// positive id, the city list is left as it was.
        /// </summary>
        void LoadCity()
        {
            if (CommonUtile.MyStrToInt(provinceDdl.SelectedValue) <= 0)
                return;
            int _provinceId = CommonUtile.MyStrToInt(provinceDdl.SelectedValue);
            cityDdl.BeginUpdate();

            cityDdl.DataSource = new BusinessLicenseDal().GetCityList(_provinceId);
            cityDdl.DisplayMember = "CityName";
            cityDdl.ValueMember = "CityId";

            cityDdl.EndUpdate();
        }
        /// <summary>
        /// Passes the text and date criteria to the business layer, then narrows the returned list
        /// in memory. Each later filter works on the already narrowed list, so the order below
        /// decides which rows the duplicate national code check sees.
        /// </summary>
        List<DataModel.spBusinessLicensesOFGuildLoad_Result> GetBusinessLicenses(int guildId, int isActive)
        {
            // Blank or whitespace-only boxes are passed as null, not as empty strings.
            string nationalCode = string.IsNullOrWhiteSpace(this.SearchByNationalCodeTextBox.Text) ? null : this.SearchByNationalCodeTextBox.Text;
            string licenseId = string.IsNullOrWhiteSpace(this.SearchByLicenseIdentifierTextBox.Text) ? null : this.SearchByLicenseIdentifierTextBox.Text;
            string family = string.IsNullOrWhiteSpace(this.SearchByFamilyTextBox.Text) ? null : this.SearchByFamilyTextBox.Text;

            Nullable<DateTime> fromDate;
            Nullable<DateTime> toDate;
            // Converting to a short Persian date string and back to Gregorian drops the time of
            // day, so each bound is a whole day.
            fromDate = PersianDateTimeUtils.ToGregorianDateTime(PersianDateTimeUtils.ToShortPersianDateString(FromDateTimePicker.NullableValue));
            toDate = PersianDateTimeUtils.ToGregorianDateTime(PersianDateTimeUtils.ToShortPersianDateString(ToDateTimePicker.NullableValue));

            try
            {
                var businessLicenses = new Bll.BusinessLicenseBll().GetBusinessLicensesOfGuild(guildId, nationalCode, licenseId, family, fromDate, toDate);

                if (!string.IsNullOrWhiteSpace(mobileTextBox.Text))
                {
                    // Substring match, so entering "912" keeps every number that contains those
                    // digits anywhere.
                    businessLicenses = businessLicenses.Where(item => item.MobilePhoneNumber.Contains(mobileTextBox.Text)).ToList();
                }
                // Exact mode keeps only rows whose identifier, as text, equals the license box
                // text exactly.
                if (ChkExactXearch.Checked)
                    businessLicenses =
                     businessLicenses.Where(item => item.LicenseIdentifier.ToString() ==
                  licenseId).ToList();

                // The degree combo uses -1 for no degree filter and -2 for licenses without a
                // degree. When -2 is chosen, DegreeId becomes null and only rows whose
                // BusinessDegreeID is null are kept. Any other key keeps rows with that degree id.
                int? DegreeId = GetId();
                if (DegreeId != -1)
                {
                    if (DegreeId == -2)
                        DegreeId = null;
                    businessLicenses =
                     businessLicenses.Where(item => item.BusinessDegreeID == DegreeId).ToList();
                }

                // Zero or negative ids mean nothing is selected, so the branch filter is skipped.
                int bId = CommonUtile.MyStrToInt(BranchGuildDropDownList.SelectedValue);
                if (bId > 0)
                {
                    businessLicenses = businessLicenses.Where(item => item.GuildBranchID == bId).ToList();
                }
                // Keeps only licenses whose expiry date is earlier than the current moment.
                if (ExpireDateChBox.Checked)
                {
                    businessLicenses = businessLicenses.Where(item => item.ExpireIssueDate < DateTime.Now).ToList();
                }

                if (CommonUtile.MyStrToInt(provinceDdl.SelectedValue) > 0)
                {
                    int pId = CommonUtile.MyStrToInt(provinceDdl.SelectedValue);
                    businessLicenses = businessLicenses.Where(item => item.ProvinceId == pId).ToList();
                }

                if (CommonUtile.MyStrToInt(cityDdl.SelectedValue) > 0)
                {
                    int cId = CommonUtile.MyStrToInt(cityDdl.SelectedValue);
                    businessLicenses = businessLicenses.Where(item => item.CityId == cId).ToList();
                }

                // The cost center filter applies only when the feature is enabled and a positive
                // id is selected.
                if (CommonBll.HasCostCenter)
                {
                    var costCenterId = CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue);
                    if (costCenterId > 0)
                        businessLicenses = businessLicenses.Where(x => x.CostCenterId == costCenterId).ToList();
                }

                // Keeps every row whose national code occurs more than once in the list filtered
                // so far. For codes A, A and B, both A rows stay and the B row is dropped.
                if (RepeatNationalCodeCheckBox.Checked)
                    businessLicenses = businessLicenses.GroupBy(x => x.NationalCode).Where(g => g.Count() > 1).SelectMany(g => g).ToList();

                if (isActive == 0)//همه
                    return businessLicenses.ToList();
                else
                    return businessLicenses.Where(item => item.IsActive == (isActive == 1 ? true : false)).ToList();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// Checks permission code 2, then opens the details form with both arguments 0. The grid is
        /// refreshed after the dialog closes, whatever the dialog's result.
        /// </summary>
        private void AddBusinessLicenseButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, 2, this.AddBusinessLicenseButton))
                return;
            BusinessLicenseDetailsForm businessLicenseDetailsForm = new BusinessLicenseDetailsForm(0, 0);
            businessLicenseDetailsForm.ShowDialog();

            PopulatePersonBusinessLicensesGrid(CommonBll.GuildId);
        }

        /// <summary>
        /// Needs a current row and permission code 3. The row position is remembered so that, after
        /// the reload, the same position is made current and selected again.
        /// </summary>
        private void EditBusinessLicenseButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanDeleteRowFromGrid(this.PersonBusinessLicenseGridView))
                return;
            if (!CommonUtile.HavePermission(Name, 3, this.EditBusinessLicenseButton))
                return;
            int currRow = this.PersonBusinessLicenseGridView.CurrentRow.Index;
            // The license id comes from the hidden BusinessLicenseIdColumn and is cast straight to
            // int.
            int businessLicenseIdColumn = (int)this.PersonBusinessLicenseGridView.CurrentRow.Cells["BusinessLicenseIdColumn"].Value;

            BusinessLicenseDetailsForm businessLicenseDetailsForm = new BusinessLicenseDetailsForm(businessLicenseIdColumn, 0);
            businessLicenseDetailsForm.ShowDialog();
            PopulatePersonBusinessLicensesGrid(CommonBll.GuildId);
            // After the reload, fewer rows may be shown than before. The empty catch lets the
            // reselection fail quietly when the old position no longer exists.
            try
            {
                PersonBusinessLicenseGridView.Rows[currRow].IsCurrent = true;
                PersonBusinessLicenseGridView.Rows[currRow].IsSelected = true;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shared gate for delete, activate and deactivate. It checks that the year is active, that
        /// a row is available and that permission 4 is held on the delete button, and only then
        /// asks for confirmation. This order means the user is never asked to confirm an action
        /// that would be refused. A message box result of 2 counts as a refusal.
        /// </summary>
        private bool CheckValidity()
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return false;
            if (!CommonUtile.CanDeleteRowFromGrid(this.PersonBusinessLicenseGridView))
                return false;
            if (!CommonUtile.HavePermission(Name, 4, this.DeleteBusinessLicenseButton))
                return false;
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DoConfirmation, CommonBll.Warning) == 2)
                return false;
            return true;
        }

        private void DeleteBusinessLicenseButton_Click(object sender, EventArgs e)
        {
            if (!CheckValidity())
                return;
            int businessLicenseIdColumn = (int)this.PersonBusinessLicenseGridView.CurrentRow.Cells["BusinessLicenseIdColumn"].Value;

            // The audit record holds the license id and user id joined by a pipe, for example
            // "57|3".
            string auditData = businessLicenseIdColumn + "|" + CommonBll.CurrentUserId;

            int response = new BusinessLicenseBll().RemoveBusinessLicense(businessLicenseIdColumn, CommonBll.CurrentUserId);

            // A negative result means the removal was refused. A balloon shows the in-use message
            // at the delete button's screen position, and no audit entry is written.
            if (response < 0)
            {
                System.Drawing.Point nextDataInputInfoBallon = DeleteBusinessLicenseButton.PointToScreen(System.Drawing.Point.Empty);
                CommonUtile.ShowBallon(nextDataInputInfoBallon, CommonBll.CantDeleteInUse, System.Windows.Forms.ToolTipIcon.Error);
            }
            else
            {
                Common.Audit.Log("حذف", "BusinessLicense", businessLicenseIdColumn, auditData, DateTime.Now, "BusinessLicenseForm");

                PopulatePersonBusinessLicensesGrid(CommonBll.GuildId);
            }
        }

        /// <summary>
        /// Runs for each visible cell. Date columns are shown as Persian short dates, and numeric
        /// columns get the number font. Every other cell has its local font reset, because the grid
        /// reuses cell elements while scrolling, and a reused cell would otherwise keep the number
        /// font. Null date values keep their default text.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.Column.Name == "IssueDateColumn" || e.Column.Name == "SettledDateColumn" || e.Column.Name == "ExpireIssueDateColumn")
            {
                if (e.CellElement.Value != null)
                {
                    e.CellElement.Text = PersianDateTimeUtils.ToShortPersianDateString((DateTime)e.CellElement.Value);
                }
            }
            if (e.Column.Name == "IssueDateColumn" || e.Column.Name == "SettledDateColumn" || e.Column.Name == "ExpireIssueDateColumn" ||
                e.Column.Name == "LicenseIdentifierColumn" || e.Column.Name == "NationalCodeColumn" || e.Column.Name == "MobilePhoneNumberColumn" ||
                e.Column.Name == "InitialSettledYearColumn" || e.Column.Name == "RowNumberColumn")
            {
                e.CellElement.Font = Constant.NumberFontName;
            }
            else
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

            CommonUtile.SetRowNumber(e);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Leaving the From date empty and setting To to now gives an open-ended range up to today.
        /// ReadCheckedItem runs here, after InitializeComponent has created the grid columns it
        /// hides.
        /// </summary>
        private void BusinessLicenseForm_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            TelerikDateTimePickerCustomization customDTP = new TelerikDateTimePickerCustomization();
            customDTP.CustomizeTelerikDatePicker(this.FromDateTimePicker);
            customDTP.CustomizeTelerikDatePicker(this.ToDateTimePicker);
            FromDateTimePicker.SetToNullValue();
            ToDateTimePicker.Value = DateTime.Now;

            ReadCheckedItem();
        }

        private void MasterTemplate_SortChanged(object sender, Telerik.WinControls.UI.GridViewCollectionChangedEventArgs e)
        {
            CommonUtile.GridViewSortChanged(PersonBusinessLicenseGridView, e);
        }

        /// <summary>
        /// Passing the edit button lets a double-click act the same as pressing Edit.
        /// </summary>
        private void PersonBusinessLicenseGridView_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            CommonBll.GridDoDoubleClick(PersonBusinessLicenseGridView, EditBusinessLicenseButton, e);
        }

        #region "degree"

        /// <summary>
        /// Builds the degree choices. Two fixed keys come first: -1 for all degrees and -2 for
        /// none, which GetBusinessLicenses treats specially. Every stored degree follows. Its title
        /// has the prefix word removed and put back once at the front, so the prefix never appears
        /// twice. Dictionary.Add throws if two rows share a DegreeID.
        /// </summary>
        public void FillCmbDegrees()
        {
            DataTable dt = new Bll.DegreeBll().GetListDegrees();
            Dictionary<int, string> dic = new Dictionary<int, string>();
            dic.Add(-1, "همه درجه ها");
            dic.Add(-2, "بدون درجه");
            foreach (DataRow row in dt.Rows)
            {
                dic.Add(CommonUtile.MyStrToInt(row["DegreeID"]),
                        "درجه " + row["DegreeTitle"].ToString().Replace("درجه", "").Trim());
            }
            // Binds a list of key-value pairs, showing the Value and returning the Key as
            // SelectedValue.
            DegreeCmb.DataSource = dic.ToList();
            DegreeCmb.DisplayMember = "Value";
            DegreeCmb.ValueMember = "Key";
        }

        /// <summary>
        /// Converts the selected value to text and parses the part before the first comma. For
        /// example, the key -2 gives "-2" and then -2.
        /// </summary>
        public int GetId()
        {
            var btnname = DegreeCmb.SelectedValue.ToString();
            var name2 = btnname.Split(',');
            return CommonUtile.MyStrToInt(name2[0]);
        }

        #endregion "degree"

        /// <summary>
        /// Escape closes the form, and F2 ticks the select-all box.
        /// </summary>
        private void BusinessLicenseForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                SelectAllCheckBox.Checked = true;
            }
        }

        private void SearchByNationalCodeTextBox_Enter(object sender, EventArgs e)
        {
            CommonUtile.SetPersianLanguage();
        }

        /// <summary>
        /// The select-all box is unticked because the reload replaces the rows it applied to. Each
        /// search is then logged as a view in the audit trail.
        /// </summary>
        private void SearchButton_Click_1(object sender, EventArgs e)
        {
            this.PopulatePersonBusinessLicensesGrid(CommonBll.GuildId);
            SelectAllCheckBox.Checked = false;
            Audit.Log("مشاهده", "", 0, "مشاهده ی گزارش", DateTime.Now, "BusinessLicenseForm");
        }

        /// <summary>
        /// Permission 7 is checked against the add button, and the export works from the grid as
        /// currently shown.
        /// </summary>
        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, 7, this.AddBusinessLicenseButton))
                return;
            ExcellMethods.ExportGridToExcell(PersonBusinessLicenseGridView, Name, Text, ExcellprogressBar);
        }

        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Resets the text boxes, exact match, status, grid and location selections. The date
        /// range, degree, mobile, expiry, duplicate and cost center filters keep their values.
        /// </summary>
        private void Clear()
        {
            this.SearchByNationalCodeTextBox.Clear();
            this.SearchByFamilyTextBox.Clear();
            this.SearchByLicenseIdentifierTextBox.Clear();
            ChkExactXearch.Checked = false;
            this.AllPersonsCmb.SelectedIndex = 0;
            PersonBusinessLicenseGridView.DataSource = null;
            BranchGuildDropDownList.SelectedValue = null;
            provinceDdl.SelectedValue = null;
            cityDdl.SelectedValue = null;
            SelectAllCheckBox.Checked = false;
        }

        /// <summary>
        /// Clicking the label toggles the exact-match check box.
        /// </summary>
        private void radLabel1_Click(object sender, EventArgs e)
        {
            ChkExactXearch.Checked = !ChkExactXearch.Checked;
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, 1016);
        }

        /// <summary>
        /// Gives each suggestion item in the branch guild drop-down the same font.
        /// </summary>
        private void BranchGuildDropDownList_VisualListItemFormatting(object sender, Telerik.WinControls.UI.VisualItemFormattingEventArgs args)
        {
            args.VisualItem.Font = new System.Drawing.Font("vazir fd", 10f);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            BranchGuildDropDownList.SelectedValue = null;
        }

        /// <summary>
        /// The clicked item's Name plus "Column" must name a grid column. The column's visibility
        /// is set to the opposite of the item's current check state before the check is flipped, so
        /// a checked item always means a visible column. For example, clicking a checked "Lastname"
        /// hides LastnameColumn and unchecks the item.
        /// </summary>
        private void NameMenuItem_Click(object sender, EventArgs e)
        {
            var checkedItem = sender as ToolStripMenuItem;
            if (checkedItem != null)
            {
                PersonBusinessLicenseGridView.Columns[checkedItem.Name + "Column"].IsVisible = !checkedItem.Checked;
                checkedItem.Checked = !checkedItem.Checked;
            }
        }

        /// <summary>
        /// Scans the first 12 menu items and collects the positions of the unchecked ones. For
        /// example, hiding items 1 and 5 gives "1,5". The file under WorkingPath\ColSize is
        /// replaced only when at least one position was collected; otherwise any existing file is
        /// left as it is.
        /// </summary>
        private void SaveCheckedItem()
        {
            for (int i = 0; i < 12; i++)
            {
                if (!(MenuStrip.Items[i] as ToolStripMenuItem).Checked)
                    checkedMenuItems = string.IsNullOrEmpty(checkedMenuItems) ? i.ToString() : checkedMenuItems + "," + i;
            }

            if (!string.IsNullOrEmpty(checkedMenuItems))
            {
                if (!Directory.Exists(CommonBll.WorkingPath + "\\ColSize"))
                    Directory.CreateDirectory(CommonBll.WorkingPath + "\\ColSize");
                var persist_Text_File = CommonBll.WorkingPath + "\\ColSize\\BusinessLicenseColumns.txt";
                if (File.Exists(persist_Text_File))
                    File.Delete(persist_Text_File);
                File.WriteAllText(persist_Text_File, checkedMenuItems);
            }
        }

        /// <summary>
        /// Reverses SaveCheckedItem: each stored position is mapped through myGrdCols to a column,
        /// which is hidden, and the matching menu item is unchecked. For example, "1,5" hides
        /// LastnameColumn and IssueDateColumn.
        /// </summary>
        private void ReadCheckedItem()
        {
            var persist_Text_File = CommonBll.WorkingPath + "\\ColSize\\BusinessLicenseColumns.txt";
            if (File.Exists(persist_Text_File))
            {
                string txt = File.ReadAllText(persist_Text_File);
                var arr = txt.Split(',');
                int index = 0;
                foreach (string item in arr)
                {
                    index = CommonUtile.MyStrToInt(item);
                    PersonBusinessLicenseGridView.Columns[myGrdCols[index] + "Column"].IsVisible = false;
                    if (this.MenuStrip.Items[index] is ToolStripMenuItem)
                        ((ToolStripMenuItem)(this.MenuStrip.Items[index])).Checked = false;
                }
            }
        }

        /// <summary>
        /// Column visibility is saved on every close, so the next open restores it.
        /// </summary>
        private void BusinessLicenseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveCheckedItem();
        }

        private void PersonBusinessLicenseGridView_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
        }

        /// <summary>
        /// The guards run in order: an active year, permission 8, valid SMS settings and at least
        /// one ticked row. A cancelled template dialog stops before any message is queued.
        /// </summary>
        private void SendSMSButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;
            if (!CommonUtile.HavePermission(Name, 8, this.SendSMSButton))
                return;
            if (!CommonUtile.CheckSmsValidity())
            {
                CommonUtile.ShowBallon(SendSMSButton, CommonBll.ErrorSmsSetting, ToolTipIcon.Error);
                return;
            }

            if (!CommonUtile.IfSelectRows(PersonBusinessLicenseGridView, "SelectColumn"))
            {
                CommonUtile.ShowBallon(PersonBusinessLicenseGridView, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
                return;
            }
            using (SelectSmsForm rp = new SelectSmsForm())

            {
                DialogResult res = rp.ShowDialog();
                if (res == DialogResult.Cancel)
                    return;
            }

            ExcellprogressBar.Visible = true;
            ExcellprogressBar.Maximum = PersonBusinessLicenseGridView.RowCount;
            ExcellprogressBar.Text = "";
            ExcellprogressBar.Value1 = 0;
            string person, operate, dateSet;
            // This single-slot array is reused for each row and holds only the current row's
            // mobile number.
            string[] mobils = new string[1];
            for (int i = 0; i < PersonBusinessLicenseGridView.RowCount; i++)
            {
                ExcellprogressBar.Value1++;
                // DoEvents lets the progress bar repaint during this loop on the UI thread.
                Application.DoEvents();

                // Convert.ToBoolean returns false for a null cell, so rows that were never ticked
                // are skipped.
                if (Convert.ToBoolean(PersonBusinessLicenseGridView.Rows[i].Cells["SelectColumn"].Value))//insert into sms queue
                {
                    mobils[0] = PersonBusinessLicenseGridView.Rows[i].Cells["MobilePhoneNumberColumn"].Value.ToString();
                    person = PersonBusinessLicenseGridView.Rows[i].Cells["FirstnameColumn"].Value.ToString() + " " + PersonBusinessLicenseGridView.Rows[i].Cells["LastnameColumn"].Value.ToString();
                    operate = PersonBusinessLicenseGridView.Rows[i].Cells["LicenseIdentifierColumn"].Value.ToString();
                    dateSet = PersonBusinessLicenseGridView.Rows[i].Cells["BusinessSignTitleColumn"].Value.ToString();

                    // The message is a greeting line, followed by the configured text. The
                    // placeholders are then filled in: {member} with the full name, {union} with
                    // the guild name, {code} with the license identifier, {date} with today's
                    // short date and {sign} with the business sign title.
                    string msg = StringHelper.PersianNormalize("خانم/آقای {member}") + Environment.NewLine + CommonBll.SmsSelectedText;
                    msg = msg.Replace("{member}", person)
                        .Replace("{union}", CommonBll.GuildName)
                        .Replace("{code}", operate)
                        .Replace("{date}", DateTime.Now.ToShortDateString())
                        .Replace("{sign}", dateSet);

                    SMSBll.InsertSms(mobils, msg);
                }
            }
            ExcellprogressBar.Visible = false;
            CommonUtile.ShowBallon(SendSMSButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
        }

        /// <summary>
        /// Changing the province reloads the city list for the new province.
        /// </summary>
        private void provinceDdl_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            LoadCity();
        }

        /// <summary>
        /// Clears both location filters together, because a city belongs to a province.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            provinceDdl.SelectedValue = null;
            cityDdl.SelectedValue = null;
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            cityDdl.SelectedValue = null;
        }

        /// <summary>
        /// Keeps rowSelectedColumns in step with each SelectColumn edit: a tick appends the row
        /// index and an untick removes it. Removing an index from the middle leaves two commas side
        /// by side, which the final Replace collapses, so "1,,7" becomes "1,7".
        /// </summary>
        private void PersonBusinessLicenseGridView_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (e.Column.Name == "SelectColumn")
            {
                if (System.Convert.ToBoolean(PersonBusinessLicenseGridView.Rows[e.RowIndex].Cells["SelectColumn"].Value))
                {
                    rowSelectedColumns = string.IsNullOrWhiteSpace(rowSelectedColumns) ? e.RowIndex.ToString() : rowSelectedColumns + "," + e.RowIndex;
                }
                else if (!System.Convert.ToBoolean(PersonBusinessLicenseGridView.Rows[e.RowIndex].Cells["SelectColumn"].Value))
                {
                    rowSelectedColumns = CommonUtile.SafeReplace(rowSelectedColumns, e.RowIndex.ToString(), "", true);
                }
                rowSelectedColumns = rowSelectedColumns.Replace(",,", ",");
            }
        }

        /// <summary>
        /// Sets every row's SelectColumn cell to the given state. Ticking appends each index, so
        /// three rows on an empty string give "0,1,2". Unticking sets the string to "-1"; with zero
        /// rows, the string is left unchanged.
        /// </summary>
        void CheckedAllRows(bool vs)
        {
            for (int i = 0; i < PersonBusinessLicenseGridView.RowCount; i++)
            {
                PersonBusinessLicenseGridView.Rows[i].Cells["SelectColumn"].Value = vs;

                if (vs)
                {
                    rowSelectedColumns = string.IsNullOrWhiteSpace(rowSelectedColumns) ? i.ToString() : rowSelectedColumns + "," + i;
                }
                else
                    rowSelectedColumns = "-1";
            }
        }

        /// <summary>
        /// Goes through the same checks and confirmation as delete, then needs a non-empty
        /// selection. State 0 is sent for the listed rows. The search click that follows reloads
        /// the grid, resets the selection and writes a view entry to the audit trail.
        /// </summary>
        private void DeActiveButton_Click(object sender, EventArgs e)
        {
            if (!CheckValidity())
                return;
            if (string.IsNullOrWhiteSpace(rowSelectedColumns))
            {
                CommonUtile.ShowBallon(ActiveButton, "ردیفی انتخاب نشده است", ToolTipIcon.Error);
                return;
            }

            new BusinessLicenseBll().BusinessLicenseState(rowSelectedColumns, PersonBusinessLicenseGridView, 0);
            CommonUtile.ShowBallon(DeActiveButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            SearchButton.PerformClick();
        }

        /// <summary>
        /// Same flow as deactivate, but sends state 1 to mark the selected licenses active.
        /// </summary>
        private void ActiveButton_Click(object sender, EventArgs e)
        {
            if (!CheckValidity())
                return;
            if (string.IsNullOrWhiteSpace(rowSelectedColumns))
            {
                CommonUtile.ShowBallon(ActiveButton, "ردیفی انتخاب نشده است", ToolTipIcon.Error);
                return;
            }

            new BusinessLicenseBll().BusinessLicenseState(rowSelectedColumns, PersonBusinessLicenseGridView, 1);
            CommonUtile.ShowBallon(ActiveButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            SearchButton.PerformClick();
        }

        private void clearFDateButton_Click(object sender, EventArgs e)
        {
            FromDateTimePicker.SetToNullValue();
        }

        private void clearToDateButton_Click(object sender, EventArgs e)
        {
            ToDateTimePicker.SetToNullValue();
        }

        private void ToDateSetNowButton_Click(object sender, EventArgs e)
        {
            ToDateTimePicker.Value = DateTime.Now;
        }

        /// <summary>
        /// Only digits and backspace (char 8) get through. char.IsNumber also accepts digits from
        /// other scripts, such as Persian digits.
        /// </summary>
        private void SearchByNationalCodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the select-all box's new state to every row and to the selection string.
        /// </summary>
        private void SelectAllCheckBox_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            CheckedAllRows(SelectAllCheckBox.Checked);
        }

        /// <summary>
        /// Reloads the grid after the import dialog closes, so newly imported licenses appear if
        /// they match the current filters.
        /// </summary>
        private void AddBussinessLIcenseByExcellButton_Click(object sender, EventArgs e)
        {
            LoadFromExcelFileForm dlg = new LoadFromExcelFileForm();
            dlg.ShowDialog();
            PopulatePersonBusinessLicensesGrid(CommonBll.GuildId);
        }

        /// <summary>
        /// Disposes the designer component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
