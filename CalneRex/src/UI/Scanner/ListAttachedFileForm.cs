/*
 * Views and adds scanned page images for one object. On load, when the object is flagged as having
 * files, every matching row is read. Each row's fifteen image columns are flattened in order into
 * the shared page list, and empty slots are skipped. The grid gets one row per page, and a grid
 * row's index is the index into that list; ShowPage decodes the selected bytes into the picture
 * box. Attaching rebuilds all fifteen slots from the list plus the new file and saves them. Only
 * after the save succeeds is the page appended to the list and to the grid, so the two stay in
 * step.
 */
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal.SecretariatDal;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Scanner
{
    /// <summary>
    /// Shows the scanned pages attached to one object (opType BaseFormStatus, e.g. a voucher of the
    /// current financial database) from CommonDBAccounting's ScanImagesAttatches. The pages are
    /// read only when the caller says the object has files (HasFileForm.HasFile). A file attached
    /// here is added to the object's pages through spInsertScanImagesAttatches.
    /// </summary>
    public partial class ListAttachedFileForm : RadForm
    {
        private readonly int objectId;
        private readonly int opType;
        private readonly int hasFile;
        /// <summary>
        /// Holds only non-null page bytes, in display order. Index i matches grid row i.
        /// </summary>
        private readonly List<byte[]> pages = new List<byte[]>();

        public ListAttachedFileForm(string objectNo, int objectId, int opType, int hasFile)
        {
            InitializeComponent();
            this.objectId = objectId;
            this.opType = opType;
            this.hasFile = hasFile;
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // objectNo is used only in this title.
            Text = "فایل های پیوست سند شماره " + objectNo;
        }

        private void ListAttachedFileForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Any other flag leaves the grid empty with no message.
            if (hasFile != (int)HasFileForm.HasFile)
                return;
            try
            {
                foreach (LettersImages row in LoadScans())
                {
                    foreach (byte[] page in new[] { row.Image1, row.Image2, row.Image3, row.Image4, row.Image5, row.Image6, row.Image7, row.Image8,
                                                    row.Image9, row.Image10, row.Image11, row.Image12, row.Image13, row.Image14, row.Image15 })
                    {
                        // Null slots are dropped, so gaps close up. For example, a row with only
                        // Image1 and Image3 set gives pages 1 and 2.
                        if (page != null)
                            pages.Add(page);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUtile.ShowBallon(PagesGridView, CommonBll.ErrLoadData + Environment.NewLine + ex.Message, ToolTipIcon.Error);
                // The whole list comes back before the loop starts, so a failure here leaves the
                // page list and the grid empty.
                return;
            }

            // Rows are labelled from 1 while page indexes start at 0.
            for (int i = 0; i < pages.Count; i++)
                PagesGridView.Rows.Add("صفحه " + (i + 1));
            if (pages.Count > 0)
                ShowPage(0);
            else
                CommonUtile.ShowBallon(PagesGridView, "فایلی پیوست نشده است", ToolTipIcon.Info);
        }

        /// <summary>
        /// Scan rows of this object kept for the current financial database; object ids of vouchers
        /// repeat from one financial database to the next.
        /// </summary>
        private List<LettersImages> LoadScans()
        {
            const string query = @"SELECT [Image1],[Image2],[Image3],[Image4],[Image5],[Image6],[Image7],[Image8],[Image9],[Image10],
                                   [Image11],[Image12],[Image13],[Image14],[Image15] FROM CommonDBAccounting.[dbo].[ScanImagesAttatches]
                                   where [objectID] = @objectID and OpTypes = @OpTypes and DataBaseName = @DataBaseName order by id";
            var rows = new List<LettersImages>();
            using (var conn = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb))
            using (var cmd = new SqlCommand(query, conn))
            {
                cmd.Parameters.AddWithValue("@objectID", objectId);
                cmd.Parameters.AddWithValue("@OpTypes", opType);
                // The null-coalescing keeps the parameter value from being null.
                cmd.Parameters.AddWithValue("@DataBaseName", CommonBll.FinancialDbName ?? "");
                conn.Open();
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // objectID and OpTypes come from the form's fields, not from the reader.
                        rows.Add(new LettersImages
                        {
                            objectID = objectId,
                            OpTypes = opType,
                            Image1 = ReadImage(dr, "Image1"), Image2 = ReadImage(dr, "Image2"), Image3 = ReadImage(dr, "Image3"),
                            Image4 = ReadImage(dr, "Image4"), Image5 = ReadImage(dr, "Image5"), Image6 = ReadImage(dr, "Image6"),
                            Image7 = ReadImage(dr, "Image7"), Image8 = ReadImage(dr, "Image8"), Image9 = ReadImage(dr, "Image9"),
                            Image10 = ReadImage(dr, "Image10"), Image11 = ReadImage(dr, "Image11"), Image12 = ReadImage(dr, "Image12"),
                            Image13 = ReadImage(dr, "Image13"), Image14 = ReadImage(dr, "Image14"), Image15 = ReadImage(dr, "Image15")
                        });
                    }
                }
            }
            return rows;
        }

        private static byte[] ReadImage(SqlDataReader dr, string column)
        {
            // A DBNull column becomes null, which the load loop skips.
            return DBNull.Value.Equals(dr[column]) ? null : (byte[])dr[column];
        }

        private void ShowPage(int index)
        {
            // An out-of-range index is ignored and the current image stays.
            if (index < 0 || index >= pages.Count)
                return;
            // The previous image is disposed only after it is replaced, so the picture box never
            // holds a disposed image.
            Image old = PagePictureBox.Image;
            try
            {
                // Image.FromStream needs its stream to stay open for the image's lifetime; copying
                // into a new Bitmap lets the MemoryStream be closed.
                using (var stream = new MemoryStream(pages[index]))
                    PagePictureBox.Image = new Bitmap(Image.FromStream(stream));
            }
            catch (ArgumentException)
            {
                // The stored bytes are not an image the system can read.
                PagePictureBox.Image = null;
                CommonUtile.ShowBallon(PagesGridView, CommonBll.ErrLoadData, ToolTipIcon.Error);
            }
            // Runs on both the success and the failure path.
            if (old != null)
                old.Dispose();
        }

        /// <summary>
        /// The procedure keeps one row of up to fifteen pages an object, so the row is written
        /// again with the chosen file added as the next page.
        /// </summary>
        private void AttachButton_Click(object sender, EventArgs e)
        {
            // Fifteen is the number of image slots in a row.
            if (pages.Count >= 15)
            {
                CommonUtile.ShowBallon(AttachButton, "حداکثر ۱۵ صفحه قابل پیوست است", ToolTipIcon.Warning);
                return;
            }
            if (AttachFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // The new file's bytes go last, after the pages already held.
            var all = new List<byte[]>(pages) { File.ReadAllBytes(AttachFileDialog.FileName) };
            // Returns null for slots past the end. For example, three existing pages plus one new
            // file fill Image1 to Image4 and leave Image5 to Image15 null.
            Func<int, byte[]> page = i => i < all.Count ? all[i] : null;
            var scans = new LettersImages
            {
                objectID = objectId,
                OpTypes = opType,
                Image1 = page(0), Image2 = page(1), Image3 = page(2), Image4 = page(3), Image5 = page(4), Image6 = page(5), Image7 = page(6), Image8 = page(7),
                Image9 = page(8), Image10 = page(9), Image11 = page(10), Image12 = page(11), Image13 = page(12), Image14 = page(13), Image15 = page(14)
            };
            // On failure, the list and the grid are left as they were.
            if (!new SeRegisterLetterInfoDal().SaveImages(objectId, scans, CommonBll.GuildId, CommonBll.FinancialDbName ?? ""))
            {
                CommonUtile.ShowBallon(AttachButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                return;
            }
            // Appended only after a successful save, so the list matches the stored row.
            pages.Add(all[all.Count - 1]);
            // The new row becomes current and its page is shown.
            PagesGridView.CurrentRow = PagesGridView.Rows.Add("صفحه " + pages.Count);
            ShowPage(pages.Count - 1);
        }

        private void PagesGridView_CellClick(object sender, GridViewCellEventArgs e)
        {
            // A negative row index is a non-data row, so no page is shown.
            if (e.RowIndex >= 0)
                ShowPage(e.RowIndex);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
