/*
 * Shows two grids of settings and saves what the user changes in them. One grid is built from the
 * financial database's setting rows and the other from the secretariat values already read into
 * SeCommonBll. Each grid is bound to a list of SettingRow objects that remember the value as
 * loaded, so only rows whose value differs, or whose picture was set or cleared, are written.
 * Saving writes those rows to their stores, calls DefineUserSettings, then reloads both lists from
 * storage, which clears every change flag. The picture buttons act on the current row of the
 * selected tab, and only on rows marked as picture settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Common.Secretariat;
using CalneRex.Dal;
using CalneRex.Dal.SecretariatDal;
using CalneRex.DataModel;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// The union's settings: the financial database's SystemSetting rows that the session reads
    /// into CommonBll (CommonUtile's setting lists) and ServerUrl, and the secretariat's settings
    /// (SeCommonUtile.GetSystemSettingValues), each shown with its stored value and picture. A
    /// changed value is saved by title (spSystemSettingInsertByTable, ServerUrl through
    /// UpdateServerUrl, the secretariat's through SeSettingDal), a picture with its row's value,
    /// and the settings are read again so the session sees them. Settings that only the licence
    /// path writes are not listed.
    /// </summary>
    public partial class SystemSettingForm : RadForm
    {
        /// <summary>One setting as stored: its title, value and picture, and what was changed.</summary>
        private class SettingRow
        {
            /// <summary>
            /// Title, Value and Picture are properties so the grid columns, bound by those field
            /// names, can read and edit them; the members below are plain fields and stay out of
            /// the binding.
            /// </summary>
            public string Title { get; set; }
            public string Value { get; set; }
            public Image Picture { get; set; }
            /// <summary>
            /// The value as loaded, kept so an edit to Value can be detected.
            /// </summary>
            public string StoredValue;
            public bool HasPicture;
            public byte[] PictureData;
            public bool PictureChanged;
            /// <summary>
            /// Null and empty compare as equal, so clearing a cell whose stored value was null is
            /// not a change: StoredValue null and Value "" give "" != "", which is false.
            /// </summary>
            public bool ValueChanged => (Value ?? "") != (StoredValue ?? "");
        }

        /// <summary>
        /// This title is appended to the system list but is left out of the table save and written
        /// on its own through UpdateServerUrl.
        /// </summary>
        private const string ServerUrlTitle = "ServerUrl";

        /// <summary>
        /// The secretariat's settings by the title SeCommonUtile.GetSystemSettingValues reads each
        /// from, and the value it gives (SendLetterTimer back in minutes).
        /// </summary>
        private static readonly Dictionary<string, Func<object>> SecretariatSettings = new Dictionary<string, Func<object>>
        {
            { "AutoAndicatorNumber", () => SeCommonBll.AutoAndicatorNumber }, { "AutoExportNumber", () => SeCommonBll.AutoExportNumber },
            { "AutoEnterNumber", () => SeCommonBll.AutoEnterNumber }, { "AutoEntireNumber", () => SeCommonBll.AutoEntireNumber },
            { "AutoLetterNumber", () => SeCommonBll.AutoLetterNumber }, { "LetterNumberFormulla", () => SeCommonBll.LetterNumberFormulla },
            { "ExportRecLetters", () => SeCommonBll.ExportRecLettersDefaultValue }, { "ImportRecLetters", () => SeCommonBll.ImportRecLettersDefaultValue },
            { "UseRegisterElectronicLetter", () => SeCommonBll.UseRegisterElectronicLetter },
            { "NoPrintTopTopic", () => SeCommonBll.NoPrintTopTopic }, { "NoPrintAttachTopic", () => SeCommonBll.NoPrintAttachTopic },
            { "NoPrintDateTopic", () => SeCommonBll.NoPrintDateTopic }, { "NoPrintNumberTopic", () => SeCommonBll.NoPrintNumberTopic },
            { "NoPrintPrirityTopic", () => SeCommonBll.NoPrintPrirityTopic }, { "printA5InSec", () => SeCommonBll.PrintA5 },
            { "RoomUnionCodeInSecretariat", () => SeCommonBll.RoomUnionCodeInSecretariat },
            { "SendLetterTimer", () => SeCommonBll.SendLetterTimer / 60000 },
            { "LetterLogo", () => SeCommonBll.LetterHeaderImage }, { "LetterSignLogo", () => SeCommonBll.LetterSignImage },
            { "LetterWhiteImage", () => SeCommonBll.LetterWhiteImage },
            { "FirstText", () => SeCommonBll.FirstLetterPrintText }, { "SecondText", () => SeCommonBll.SecondLetterPrintText },
            { "ThirdText", () => SeCommonBll.ThirdLetterPrintText }, { "FourthText", () => SeCommonBll.FourthLetterPrintText },
            { "SingLetterName", () => SeCommonBll.SignLetterNameText }, { "SingLetterJob", () => SeCommonBll.SignLetterJobText }
        };

        /// <summary>
        /// Only these secretariat titles get HasPicture, so only they accept the picture buttons.
        /// </summary>
        private static readonly string[] SecretariatPictures = { "LetterLogo", "LetterSignLogo", "LetterWhiteImage" };

        /// <summary>
        /// Both lists are replaced on every load and used as grid data sources, so cell edits land
        /// directly in these SettingRow objects.
        /// </summary>
        private List<SettingRow> settings = new List<SettingRow>();
        private List<SettingRow> secretariatSettings = new List<SettingRow>();

        public SystemSettingForm()
        {
            InitializeComponent();
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void SystemSettingForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            LoadSettings();
        }

        private void LoadSettings()
        {
            try
            {
                // The order matters: GetSystemSettingValues refreshes SeCommonBll before
                // ShowSecretariatSettings reads it. If the fetch throws, an error message is shown
                // and neither grid is rebuilt.
                ShowSettings(new SystemSettingDal().FetchSystemSettings().ToList());
                SeCommonUtile.GetSystemSettingValues();
                ShowSecretariatSettings();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk, CommonBll.ErrLoadData + Environment.NewLine + ex.Message, CommonBll.Error);
            }
        }

        /// <summary>The settings the session reads, each from the row of its title when there is one.</summary>
        private void ShowSettings(List<spSystemSettingLoad_Result> rows)
        {
            var pictures = new HashSet<string>(CommonUtile.ImageSettings.Values);
            // Distinct keeps the first occurrence of a title found in several lists. Every listed
            // title gets a row even without a database row, in which case its value and picture
            // are null.
            settings = CommonUtile.TextSettings.Concat(CommonUtile.NumberSettings).Concat(CommonUtile.FlagSettings)
                .Concat(pictures).Concat(new[] { ServerUrlTitle }).Distinct()
                .Select(title =>
                {
                    // Titles are matched trimmed and case-insensitively, and the first match wins,
                    // so a stored " serverurl " fills the ServerUrl row.
                    var row = rows.FirstOrDefault(r => string.Equals(r.SystemSettingTitle?.Trim(), title, StringComparison.OrdinalIgnoreCase));
                    // Binary data is passed for every title, so a non-picture row with stored
                    // bytes still shows them, but its HasPicture stays false.
                    return NewRow(title, row?.SystemSettingValue, pictures.Contains(title), row?.SystemSettingBinaryData);
                }).ToList();
            SettingsGridView.DataSource = settings;
        }

        /// <summary>The secretariat's settings as the session has read them, in the form they are stored.</summary>
        private void ShowSecretariatSettings()
        {
            secretariatSettings = SecretariatSettings.Select(s =>
            {
                object value = s.Value();
                // Flags become "1" or "0", byte arrays give no text (their bytes become the
                // picture), other values use ToString, and null stays null.
                string text = value is bool ? ((bool)value ? "1" : "0") : value is byte[] ? null : value?.ToString();
                return NewRow(s.Key, text, SecretariatPictures.Contains(s.Key), value as byte[]);
            }).ToList();
            SecretariatGridView.DataSource = secretariatSettings;
        }

        private static SettingRow NewRow(string title, string value, bool hasPicture, byte[] pictureData)
        {
            // StoredValue starts equal to Value, so a new row counts as unchanged.
            var setting = new SettingRow
            {
                Title = title, Value = value, StoredValue = value, HasPicture = hasPicture
            };
            SetPicture(setting, pictureData);
            // SetPicture always marks the picture as changed, so the flag is reset here; otherwise
            // every loaded picture would be rewritten on save.
            setting.PictureChanged = false;
            return setting;
        }

        private static void SetPicture(SettingRow setting, byte[] data)
        {
            // An empty array counts as no picture. Clearing still sets PictureChanged, so a
            // removal is saved as null data.
            setting.PictureData = data != null && data.Length > 0 ? data : null;
            setting.PictureChanged = true;
            setting.Picture = setting.PictureData == null ? null : CommonUtile.BytesToImage(setting.PictureData);
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            if (!CommonUtile.HavePermission(Name, (int)CommonBll.Actions.AcEdit, SubmitButton))
                return;
            // Commits any cell still being edited into its bound SettingRow, so ValueChanged sees
            // the edit.
            SettingsGridView.EndEdit();
            SecretariatGridView.EndEdit();

            var changed = settings.Where(s => s.ValueChanged && s.Title != ServerUrlTitle).ToList();
            var systemSettingDal = new SystemSettingDal();
            // The way membership fees are calculated may change only while no fee debt was issued.
            if (changed.Any(s => s.Title == nameof(CommonBll.CalculatePaymentType)) && !systemSettingDal.IsMembershipFeeUsed())
            {
                CommonUtile.ShowBallon(SubmitButton, "به دلیل صدور بدهی حق عضویت، نحوه محاسبه حق عضویت قابل تغییر نیست", ToolTipIcon.Error);
                return;
            }

            try
            {
                if (changed.Count > 0)
                {
                    // One table row per changed setting, holding its title and new value, is sent
                    // in a single call.
                    var table = new DataTable();
                    table.Columns.Add("SystemSettingTitle", typeof(string));
                    table.Columns.Add("SystemSettingValue", typeof(string));
                    foreach (SettingRow setting in changed)
                        table.Rows.Add(setting.Title, setting.Value);
                    systemSettingDal.SystemSettingInsertByDt(table);
                }
                // Picture rows are written together with their current value, so a row whose value
                // and picture both changed has its value written twice.
                foreach (SettingRow setting in settings.Where(s => s.PictureChanged))
                    systemSettingDal.UpdateSystemSettingImagesWithValue(setting.Title, setting.Value, setting.PictureData);
                // ServerUrl is written only when its value changed.
                SettingRow serverUrl = settings.FirstOrDefault(s => s.Title == ServerUrlTitle && s.ValueChanged);
                if (serverUrl != null)
                    systemSettingDal.UpdateServerUrl(serverUrl.Value);

                var seSettingDal = new SeSettingDal();
                // Secretariat settings are saved one call per title, values and pictures
                // separately.
                foreach (SettingRow setting in secretariatSettings.Where(s => s.ValueChanged))
                    seSettingDal.SaveSystemSettings(setting.Title, setting.Value);
                foreach (SettingRow setting in secretariatSettings.Where(s => s.PictureChanged))
                    seSettingDal.SaveSystemSettingsImage(setting.Title, setting.PictureData);

                // If any write throws, earlier writes stay in place, the grids keep their edits,
                // and an error message is shown. On success the settings are re-read and the grids
                // rebuilt with fresh flags.
                CommonUtile.DefineUserSettings();
                CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                LoadSettings();
            }
            catch (Exception ex)
            {
                CommonUtile.ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, CommonBll.Error);
            }
        }

        /// <summary>The current setting of the page shown, when it keeps a picture.</summary>
        private SettingRow CurrentPictureSetting(Control balloonControl)
        {
            // The grid is chosen by the selected tab, so the button acts only on the page the user
            // sees.
            RadGridView grid = SettingsTabControl.SelectedTab == SecretariatTabPage ? SecretariatGridView : SettingsGridView;
            var setting = grid.CurrentRow?.DataBoundItem as SettingRow;
            // With no current row, or a row that holds no picture, a balloon is shown and null is
            // returned.
            if (setting != null && setting.HasPicture)
                return setting;
            CommonUtile.ShowBallon(balloonControl, CommonBll.ErrNotSelectRow, ToolTipIcon.Error);
            return null;
        }

        private void SelectPictureButton_Click(object sender, EventArgs e)
        {
            SettingRow setting = CurrentPictureSetting(SelectPictureButton);
            if (setting == null)
                return;
            using (var dialog = new OpenFileDialog { Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                // The image is converted to bytes and disposed at once; the grid shows a new image
                // built from those bytes, not the file.
                using (Image image = Image.FromFile(dialog.FileName))
                    SetPicture(setting, CommonUtile.ImageToByteArray(image));
            }
            // Both grids are refreshed because the edited row may be in either.
            SettingsGridView.Refresh();
            SecretariatGridView.Refresh();
        }

        private void RemovePictureButton_Click(object sender, EventArgs e)
        {
            SettingRow setting = CurrentPictureSetting(RemovePictureButton);
            if (setting == null)
                return;
            // Clears the picture and marks it changed; the removal is written only on Submit.
            SetPicture(setting, null);
            SettingsGridView.Refresh();
            SecretariatGridView.Refresh();
        }

        private void SettingsGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Both grids share this handler to fill the row-number column.
            CommonUtile.SetRowNumber(e);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // Also reached by Escape, since this button is the form's CancelButton; unsaved edits
            // are discarded.
            Close();
        }
    }
}
