/*
 * Draws income and expense charts for a chosen chart type, account level, financial year range and
 * cost center, using data that the data layer returns as a table. The search button calls
 * CheckValidity and then DrawChart. DrawChart turns the radio buttons into a level code and
 * fetches the table through LoadAmountForGraphicChart. The monthly comparison is then built point
 * by point in DrawChartInCompare, and every other mode binds one column series per data column.
 * ClearChart resets the chart between draws and on most selection changes, and chart1.DataSource
 * is the shared state that tells the hover handler a bound chart is shown. The toggle handlers
 * relabel the level buttons and refill the account list, and the print button scales a bitmap of
 * the chart onto a landscape print preview page.
 */
namespace CalneRex.UI.GraphicChart
{
    using Bll;
    using Common;
    using Dal;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Legend = System.Windows.Forms.DataVisualization.Charting.Legend;
    /// <summary>
    /// Event handlers and designer code live in one class, so every handler depends on the controls
    /// that InitializeComponent creates.
    /// </summary>
    public class GraphicChartForm : RadForm
    {
        /// <summary>
        /// InitializeComponent must run first because every later line reads or fills controls that
        /// it creates.
        /// </summary>
        public GraphicChartForm()
        {
            InitializeComponent();
            // The voucher business object is used here only to fill the two financial year combo
            // boxes.
            var v = new VoucherBll();
            // The from-year and to-year boxes are loaded with different second arguments, 1 and 0.
            v.LoadListFinancialYear(FinancialFromYearCmb, 1);
            v.LoadListFinancialYear(FinancialToYearCmb, 0);
            // The designer leaves the cost center panel hidden. The panel, its title label and its
            // drop-down are passed to the data layer helper, with null as the fourth argument.
            SetCostCenter();
        }
        private void SetCostCenter()
        {
            var costCenterDal = new CostCenterDal();
            costCenterDal.SetCostCenterInForms(costCenterPanel, costCenterTitleLabel, costCenterDropDownList, null);
        }

        /// <summary>
        /// Runs a hit test on every mouse move and rewrites the tooltip of the first series, so the
        /// tooltip text follows the point under the pointer.
        /// </summary>
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            // The chart has no bound data source in the monthly comparison mode, so hover tooltips
            // are skipped there as well as when nothing has been drawn.
            if (chart1.DataSource == null) return;
            var pos = e.Location;
            // HitTest takes chart-relative pixel coordinates, and PointIndex is read only after
            // the element type is confirmed to be a data point.
            var results = chart1.HitTest(pos.X, pos.Y);
            if (results.ChartElementType == ChartElementType.DataPoint)
            {
                // Only the first series gets a tooltip. The point index from the hit test is
                // applied to series 0 even when the pointer is over another series.
                var prop = chart1.Series[0].Points[results.PointIndex];
                chart1.Series[0].ToolTip = "مقدار: " + prop.YValues[0].ToString("N0");
            }
            else
            {
                // The tooltip is emptied whenever the pointer leaves a point, so the value of a
                // previous point is not shown over empty space.
                chart1.Series[0].ToolTip = "";
            }
        }

        /// <summary>
        /// This handler is wired to the search button's Click event in InitializeComponent.
        /// </summary>
        private void uSearchButton_Click(object sender, EventArgs e)
        {
            // Validation runs before the cursor changes, so a rejected search leaves the cursor
            // untouched.
            if (!CheckValidity()) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Any exception from the data layer or from drawing lands in the catch below and
                // is shown as a balloon on the search button, not as a crash.
                DrawChart();
                Cursor = Cursors.Default;
            }
            catch (Exception r)
            {
                // The cursor is reset here too because the line that restores it in the try block
                // is skipped when an exception is thrown.
                CommonUtile.ShowBallon(uSearchButton, r.Message, ToolTipIcon.Error);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Removes the chart areas as well, so each draw path must add its own area before setting
        /// axis properties through ChartAreas[0].
        /// </summary>
        private void ClearChart()
        {
            chart1.Series.Clear();
            chart1.Legends.Clear();
            chart1.ChartAreas.Clear();
            chart1.Titles.Clear();
            // Nulling DataSource also turns off the hover tooltip until the next bound draw in
            // DrawChart.
            chart1.DataSource = null;
        }
        /// <summary>
        /// The table must have the month label in column 0, income in column 1 and expense in
        /// column 2. Three series are built by hand: two column series and a difference line.
        /// </summary>
        private void DrawChartInCompare(DataTable dt)
        {
            var income = incomeChartRadioButton.IsChecked ? 1 : 0;
            // Same level mapping as in DrawChart, limited to codes 1 to 4.
            var level = KolRadioButton.IsChecked ? 1 : moeinRadioButton.IsChecked ? 2 : compareChartRadioButton.IsChecked ? 4 : 3;
            var accountId = CommonUtile.MyStrToInt(moeinAccountsDdl.SelectedValue);

            ClearChart();
            // The area is added after ClearChart has emptied the collection, so every
            // ChartAreas[0] below refers to this new area.
            chart1.ChartAreas.Add("MainArea");

            // تنظیمات ظاهری نمودار
            chart1.ChartAreas[0].AxisX.LabelStyle.Font = new Font("Vazir FD", 9, FontStyle.Regular);
            chart1.ChartAreas[0].AxisY.LabelStyle.Font = new Font("Vazir FD", 9, FontStyle.Regular);
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "#,###";
            chart1.ChartAreas[0].AxisX.Title = "ماه";
            chart1.ChartAreas[0].AxisY.Title = "مبلغ (ریال)";
            chart1.ChartAreas[0].AxisX.MajorGrid.LineWidth = 0;
            // An interval of 1 asks for one label per month category. Staggered labels alternate
            // between two rows so that long month names do not collide.
            chart1.ChartAreas[0].AxisX.Interval = 1;
            chart1.ChartAreas[0].AxisX.IntervalOffset = 1;
            chart1.ChartAreas[0].AxisX.LabelStyle.IsStaggered = true;

            // سری درآمد (ستونی)
            var incomeSeries = new Series("درآمد")
            {
                ChartType = SeriesChartType.Column,
                Color = Color.ForestGreen,
                IsValueShownAsLabel = false,
                Font = new Font("Vazir FD", 9, FontStyle.Regular)
            };

            // سری هزینه (ستونی)
            var costSeries = new Series("هزینه")
            {
                ChartType = SeriesChartType.Column,
                Color = Color.IndianRed,
                IsValueShownAsLabel = false,
                Font = new Font("Vazir FD", 9, FontStyle.Regular)
            };

            // سری نمودار خطی روند تراز
            var trendSeries = new Series("اختلاف")
            {
                ChartType = SeriesChartType.Line,
                Color = Color.DodgerBlue,
                BorderWidth = 2,
                MarkerStyle = MarkerStyle.Circle,
                IsValueShownAsLabel = false,
                Font = new Font("Vazir FD", 9, FontStyle.Regular)
            };

            for (int row = 0; row < dt.Rows.Count; row++)
            {
                // String X values make the axis categorical. Points are placed in row order and
                // labelled with the month text.
                var month = dt.Rows[row][0].ToString();
                var inc = Convert.ToDouble(dt.Rows[row][1]);
                var exp = Convert.ToDouble(dt.Rows[row][2]);
                // A positive difference means profit for the month. Example: income 5,000,000 and
                // expense 7,000,000 give -2,000,000, which is drawn in red.
                var trend = inc - exp;

                // ستون درآمد
                incomeSeries.Points.AddXY(month, inc);

                // ستون هزینه
                costSeries.Points.AddXY(month, exp);

                // نمودار خطی روند
                var pindex = trendSeries.Points.AddXY(month, trend);

                // تغییر رنگ برای روند منفی (زیان)
                if (trend < 0)
                {
                    // AddXY returns the index of the point it just added, so only this month's
                    // point and marker are recolored.
                    trendSeries.Points[pindex].Color = Color.Red;
                    trendSeries.Points[pindex].MarkerColor = Color.Red;
                }
                else
                {
                    // A difference of exactly zero takes this branch and is shown in the series'
                    // normal blue.
                    trendSeries.Points[pindex].Color = Color.DodgerBlue;
                    trendSeries.Points[pindex].MarkerColor = Color.DodgerBlue;
                }

                // تنظیم ToolTip برای هر بخش
                incomeSeries.Points.Last().ToolTip = $"درآمد {month}: {inc:N0} ریال";
                // Last() is the point added earlier in this same iteration, so each tooltip
                // carries the values of its own month.
                costSeries.Points.Last().ToolTip = $"هزینه {month}: {exp:N0} ریال";
                trendSeries.Points.Last().ToolTip = $"اختلاف: {trend:N0} ریال";
            }

            // افزودن سری‌ها به نمودار
            chart1.Series.Add(incomeSeries);
            // The series are added in the order income, expense, difference. The two column series
            // sit side by side in each month slot, and the line is added last.
            chart1.Series.Add(costSeries);
            chart1.Series.Add(trendSeries);

            // تنظیم لژند
            chart1.Legends.Add(new Legend("Legend") { Docking = Docking.Top });
            // Legends[0] is the legend added on the previous line, because ClearChart emptied the
            // collection.
            chart1.Legends[0].Font = new Font("Vazir FD", 8.5f, FontStyle.Regular);

            // تنظیم عنوان
            chart1.Titles.Add("مقایسه درآمد و هزینه ماهانه");
            chart1.Titles[0].Font = new Font("Vazir FD", 10, FontStyle.Bold);
            // The title is set up the same way in the bound branch of DrawChart.
            chart1.Titles[0].ForeColor = Color.Black;
        }
        /// <summary>
        /// Reads the selections, loads one data table and then takes one of two drawing paths. The
        /// level code chosen here selects both the query and the series layout.
        /// </summary>
        private void DrawChart()
        {
            var income = incomeChartRadioButton.IsChecked ? 1 : 0;
            // Level codes sent to the data layer: 1 = whole (kol), 2 = all moein accounts, 3 = one
            // moein account, 4 = monthly comparison, 5 = yearly comparison, 6 = yearly profit and
            // loss. Level 3 is the fallback when no other option is checked.
            var level = compareChartRadioButton.IsChecked ? 4 : compareYearlyChartRadioButton.IsChecked ? 5 : profitChartRadioButton.IsChecked ? 6 : KolRadioButton.IsChecked ? 1 : moeinRadioButton.IsChecked ? 2 : 3;
            // The account id is only meaningful for level 3. For levels 5 and 6 it is overwritten
            // below with the from-year value.
            var accountId = CommonUtile.MyStrToInt(moeinAccountsDdl.SelectedValue);
            // Without cost centers the filter is passed as 0. CheckValidity only requires a
            // positive selection when cost centers are in use.
            var costCenterId = CommonBll.HasCostCenter ? CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) : 0;

            // For the yearly comparison and the profit chart, the account and income arguments are
            // reused to pass the from-year and to-year selections to the data layer, so the
            // meaning of these two parameters depends on the level.
            if ((compareYearlyChartRadioButton.IsChecked ) || (profitChartRadioButton.IsChecked))
            {
                accountId = CommonUtile.MyStrToInt(FinancialFromYearCmb.SelectedValue);
                income = CommonUtile.MyStrToInt(FinancialToYearCmb.SelectedValue);

            }
            // Example: an income chart at the whole (kol) level without cost centers calls the
            // data layer with income 1, level 1, the drop-down account value, and cost center 0.
            var d = new SaveRecieveDataDal().LoadAmountForGraphicChart(income, level, accountId, costCenterId);

            // Level 4 builds its points by hand from columns 0 to 2 and does not bind DataSource.
            if (level == 4) DrawChartInCompare(d.Dt);
            else
            {
                // The new area is named ChartArea1, the same name the designer gives the area that
                // ClearChart has just removed.
                ClearChart();
                chart1.Legends.Add(new Legend("Legend1"));
                chart1.ChartAreas.Add("ChartArea1");
                chart1.ChartAreas[0].AxisX.LabelStyle.Font = new Font("Vazir FD", 9, FontStyle.Regular);
                chart1.ChartAreas[0].AxisY.LabelStyle.Font = new Font("Vazir FD", 9, FontStyle.Regular);
                chart1.ChartAreas[0].AxisY.LabelStyle.Format = "#,###";
                chart1.ChartAreas[0].AxisX.Interval = 1;
                chart1.ChartAreas[0].AxisX.IntervalOffset = 1;
                chart1.ChartAreas[0].AxisX.LabelStyle.IsStaggered = true;

                // Series count depends on the mode. For levels other than 5 and 6 the first two
                // columns are not plotted, for level 5 every column is counted, and for level 6
                // one fewer than the column count. Example: a table with 5 columns gives 3 series
                // at level 2, 5 at level 5 and 4 at level 6. Only the columns from index col
                // onward get a series, so the array must be at least that long.
                var cnt = !(new[] { 5, 6 }).Contains(level) ? d.Dt.Columns.Count - 2 : level == 6 ? d.Dt.Columns.Count - 1 : d.Dt.Columns.Count;
                var seriesArray = new Series[cnt];
                var j = 0;
                // Levels 5 and 6 plot from column 1 and the other levels from column 2. The
                // columns before this index carry the month labels and are not plotted as values.
                var col = (new[] { 5, 6 }).Contains(level) ? 1 : 2;
                // Because Series was cleared, the series just added sits at index j. That lets
                // chart1.Series[j] configure the series that seriesArray[j] holds.
                for (int i = col; i < d.Dt.Columns.Count; i++)
                {
                    seriesArray[j] = new Series("a" + j);
                    seriesArray[j].Font = new Font("Vazir FD", 9, FontStyle.Bold);
                    chart1.Series.Add(seriesArray[j]);
                    chart1.Series[j].ChartType = SeriesChartType.Column;
                    chart1.Series[j].Font = new Font("Vazir FD", 9, FontStyle.Regular);
                    // Column names from the data layer are shown to the user as legend text.
                    chart1.Series[j].LegendText = d.Dt.Columns[i].ColumnName.ToString();
                    chart1.Legends[0].Font = new Font("Vazir FD", 8.5f, FontStyle.Regular);
                    // Value labels are turned off at level 2, where many account columns share
                    // each slot. Legends are hidden at levels 1 and 3.
                    chart1.Series[j].IsValueShownAsLabel = level != 2 && level != 4;
                    chart1.Series[j].IsVisibleInLegend = level == 2 || level == 4 || level == 5 || level == 6;
                    chart1.Series[j].YValueType = ChartValueType.Double;
                    chart1.Series[j].LabelFormat = "#,###";
                    // YValueMembers names the table column that DataBind reads into this series' Y
                    // values.
                    chart1.Series[j].YValueMembers = d.Dt.Columns[i].ToString();
                    j++;
                }

                // DataSource is assigned before DataBind. A non-null DataSource also enables the
                // tooltip handler.
                chart1.DataSource = d.Dt;
                // The X values of only the first series come from the "mydate2" column, so the
                // data table for these levels must contain that column.
                chart1.Series[0].XValueMember = "mydate2";

                // The title is chosen by chart type, with the cost title as the fallback. The
                // guild name is then appended after the word that several titles already end with
                // is replaced by a space, so that word does not appear twice.
                var t = incomeChartRadioButton.IsChecked ? "نمودار درآمدهای اتحادیه  " :
                    compareChartRadioButton.IsChecked ? "نمودار مقایسه هزینه، درآمد اتحادیه " :
                    compareYearlyChartRadioButton.IsChecked ? "نمودار مقایسه هزینه، درآمد سال های مختلف اتحادیه  " :
                     profitChartRadioButton.IsChecked ? "نمودار مقایسه سود و زیان در سال های مختلف " :

                    "نمودار هزینه های اتحادیه ";
                t = t + CommonBll.GuildName.Replace("اتحادیه", " ");

                chart1.Titles.Add(t);
                chart1.Titles[0].Font = new Font("Vazir FD", 10, FontStyle.Bold);
                chart1.Titles[0].ForeColor = Color.Black;
                // DataBind runs last, once every member name and the DataSource are set, and fills
                // the points of all series from the table.
                chart1.DataBind();

            }
        }

        /// <summary>
        /// Stops at the first failed check and shows a balloon on the related control, so the order
        /// of the checks decides which message the user sees.
        /// </summary>
        private bool CheckValidity()
        {
            // The monthly, yearly and profit comparisons skip every check below, including the
            // cost center check.
            if (compareChartRadioButton.IsChecked) return true;
            if (compareYearlyChartRadioButton.IsChecked) return true;
            if (profitChartRadioButton.IsChecked) return true;

            // Only the income and cost charts reach this point, and they need a chart type and a
            // level.
            if (!incomeChartRadioButton.IsChecked && !costChartRadioButton.IsChecked)
            {
                CommonUtile.ShowBallon(incomeChartRadioButton, "نوع گزارش مشخص نشده است");
                return false;
            }

            if (!KolRadioButton.IsChecked && !moeinRadioButton.IsChecked && !specialMoeinRadioButton.IsChecked)
            {
                CommonUtile.ShowBallon(KolRadioButton, "سطح گزارش مشخص نشده است");
                return false;
            }
            if (specialMoeinRadioButton.IsChecked)
            {
                var accountId = CommonUtile.MyStrToInt(moeinAccountsDdl.SelectedValue);
                // MyStrToInt result of zero or less is treated as no account being selected.
                if (accountId <= 0)
                {
                    CommonUtile.ShowBallon(incomeChartRadioButton, "حساب معین مشخص نشده است");
                    return false;
                }
            }
            // The cost center selection is required only when the installation uses cost centers.
            // A value below 1 counts as not selected.
            if (CommonBll.HasCostCenter)
                if (CommonUtile.MyStrToInt(costCenterDropDownList.SelectedValue) < 1)
                {
                    CommonUtile.ShowBallon(costCenterDropDownList, CommonBll.ErrNeedValue);
                    return false;
                }




            return true;
        }

        /// <summary>
        /// At the whole and all-moein levels no single account is chosen, so the list is unbound.
        /// At the specific-account level it is filled with the sub-accounts of the chosen side.
        /// </summary>
        private void LoadMoeinAccounts()
        {
            if (KolRadioButton.IsChecked || moeinRadioButton.IsChecked)
            {
                moeinAccountsDdl.DataSource = null;
                return;
            }
            // Parent account id 12 lists income sub-accounts and 13 lists expense ones. -1 is
            // passed when neither option is checked.
            var id = incomeChartRadioButton.IsChecked ? 12 : costChartRadioButton.IsChecked ? 13 : -1;
            var ahs = new AccountHeaddingBll().GetAccountHeaddingsByParentId(id);
            // The list is replaced completely each time, so a previous selection from the other
            // side does not carry over.
            SetDropDownListValue(moeinAccountsDdl, ahs);
        }
        private void SetDropDownListValue(RadDropDownList myDownList, List<AccountHeaddingsByParent> myList)
        {
            // BeginUpdate and EndUpdate wrap the rebinding so the list refreshes once.
            // DisplayMember and ValueMember are set before DataSource so the binding uses these
            // fields.
            myDownList.ListElement.BeginUpdate();
            // These member names must match property names on AccountHeaddingsByParent, because
            // the drop-down reads display text and values through them.
            myDownList.DisplayMember = "Name";
            myDownList.ValueMember = "AccountHeaddingsID";
            myDownList.DataSource = myList;
            myDownList.ListElement.EndUpdate();

        }
        /// <summary>
        /// This handler is shared by the kol, moein and specific-account buttons, so it also runs
        /// when a button is unchecked, and every toggle clears the chart.
        /// </summary>
        private void specialMoeinRadioButton_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The chart is cleared first, so a drawn chart does not stay on screen after the level
            // it was built for has changed.
            ClearChart();
            LoadMoeinAccounts();
        }
        /// <summary>
        /// Wired to both the income and cost buttons. It runs on every toggle state change,
        /// including when a button is unchecked.
        /// </summary>
        private void incomeChartRadioButton_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            SetLables();
        }
        /// <summary>
        /// The income and cost radio buttons both call this handler. The level buttons are enabled
        /// again first so that leaving the monthly or profit comparison re-enables them.
        /// </summary>
        private void SetLables()
        {
            ClearChart();
            KolRadioButton.Enabled = true;
            moeinRadioButton.Enabled = true;
            specialMoeinRadioButton.Enabled = true;
            // In these two modes the level choice does not apply, so the buttons are cleared and
            // disabled.
            if (compareChartRadioButton.IsChecked || profitChartRadioButton.IsChecked)
            {
                // Unchecking a level button that was checked raises its toggle handler, which
                // clears the chart and reloads or unbinds the account list again.
                KolRadioButton.IsChecked = false;
                moeinRadioButton.IsChecked = false;
                specialMoeinRadioButton.IsChecked = false;
                moeinAccountsDdl.DataSource = null;
                KolRadioButton.Enabled = false;
                moeinRadioButton.Enabled = false;
                specialMoeinRadioButton.Enabled = false;
                return;
            }

            // When neither income nor cost is checked, the labels fall back to the cost wording.
            var txt = incomeChartRadioButton.IsChecked ? "درآمد" : "هزینه";
            KolRadioButton.Text = txt + " در سطح کل ";
            moeinRadioButton.Text = " تمام " + txt + " ها در سطح معین ";
            specialMoeinRadioButton.Text = " یک " + txt + " مشخص در سطح معین";
            // The account list depends on income or cost, so it is reloaded when the
            // specific-account level is already selected.
            if (specialMoeinRadioButton.IsChecked)
                LoadMoeinAccounts();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            // After ClearChart the Series collection is empty, so nothing is printed until a chart
            // has been drawn.
            if (chart1.Series.Count == 0) return;
            PrintChart(chart1);
        }
        private void PrintChart(Chart chart)
        {
            // A new document is created on each print. It is set to landscape so the wide chart
            // fits the page's long side.
            var pd = new PrintDocument();
            pd.DefaultPageSettings.Landscape = true;
            pd.PrintPage += (sender, e) =>
            {
                // تبدیل چارت به تصویر
                var bmp = new Bitmap(chart.Width, chart.Height);
                chart.DrawToBitmap(bmp, new Rectangle(0, 0, chart.Width, chart.Height));

                // محل چاپ روی صفحه
                Rectangle m = e.MarginBounds;

                // محاسبه نسبت اندازه
                float ratioX = (float)m.Width / bmp.Width;
                float ratioY = (float)m.Height / bmp.Height;
                // The smaller factor keeps the aspect ratio. Example: margins of 1000×700 and a
                // 1194×399 chart give ratios of about 0.84 and 1.75, so 0.84 is used and the image
                // is about 1000×335.
                float ratio = Math.Min(ratioX, ratioY); // حفظ نسبت ابعاد

                int newWidth = (int)(bmp.Width * ratio);
                int newHeight = (int)(bmp.Height * ratio);

                // مرکز صفحه
                int x = m.Left + (m.Width - newWidth) / 2;
                int y = m.Top + (m.Height - newHeight) / 2;

                // DrawImage stretches the bitmap into the scaled rectangle. HasMorePages is left
                // false, so the document has one page.
                e.Graphics.DrawImage(bmp, new Rectangle(x, y, newWidth, newHeight));
            };

            // The preview dialog is modal. The page handler runs again when the preview is
            // rendered and again when it is printed, taking a fresh bitmap each time.
            var printPreview = new PrintPreviewDialog
            {
                Document = pd,
                Width = 800,
                Height = 600
            };
            printPreview.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Drawing

        /// <summary>
        /// Builds the layout and wires events. The income and cost buttons share one toggle
        /// handler, and the whole, moein and specific-account buttons share another. The three
        /// comparison buttons get no handler here, and the chart starts with a single area named
        /// ChartArea1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.panel1 = new System.Windows.Forms.Panel();
            this.profitChartRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.compareYearlyChartRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.compareChartRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.costChartRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.incomeChartRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.FinancialToYearCmb = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FinancialFromYearCmb = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.WarningLabel = new Telerik.WinControls.UI.RadLabel();
            this.uSearchButton = new Telerik.WinControls.UI.RadButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.moeinAccountsDdl = new Telerik.WinControls.UI.RadDropDownList();
            this.label4 = new System.Windows.Forms.Label();
            this.specialMoeinRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.moeinRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.KolRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profitChartRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compareYearlyChartRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compareChartRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costChartRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomeChartRadioButton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moeinAccountsDdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialMoeinRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moeinRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolRadioButton)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.profitChartRadioButton);
            this.panel1.Controls.Add(this.compareYearlyChartRadioButton);
            this.panel1.Controls.Add(this.compareChartRadioButton);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.costChartRadioButton);
            this.panel1.Controls.Add(this.incomeChartRadioButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1194, 44);
            this.panel1.TabIndex = 322;
            // 
            // profitChartRadioButton
            // 
            this.profitChartRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.profitChartRadioButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.profitChartRadioButton.Location = new System.Drawing.Point(229, 15);
            this.profitChartRadioButton.Name = "profitChartRadioButton";
            this.profitChartRadioButton.Size = new System.Drawing.Size(182, 22);
            this.profitChartRadioButton.TabIndex = 395;
            this.profitChartRadioButton.Text = "نمودار مقایسه سود و زیان سالیانه";
            // 
            // compareYearlyChartRadioButton
            // 
            this.compareYearlyChartRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.compareYearlyChartRadioButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.compareYearlyChartRadioButton.Location = new System.Drawing.Point(448, 15);
            this.compareYearlyChartRadioButton.Name = "compareYearlyChartRadioButton";
            this.compareYearlyChartRadioButton.Size = new System.Drawing.Size(194, 22);
            this.compareYearlyChartRadioButton.TabIndex = 394;
            this.compareYearlyChartRadioButton.Text = "نمودار مقایسه هزینه و درآمد سالیانه";
            // 
            // compareChartRadioButton
            // 
            this.compareChartRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.compareChartRadioButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.compareChartRadioButton.Location = new System.Drawing.Point(761, 17);
            this.compareChartRadioButton.Name = "compareChartRadioButton";
            this.compareChartRadioButton.Size = new System.Drawing.Size(195, 22);
            this.compareChartRadioButton.TabIndex = 393;
            this.compareChartRadioButton.Text = "نمودار مقایسه هزینه و درآمد ماهیانه";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Location = new System.Drawing.Point(287, 39);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(885, 2);
            this.panel4.TabIndex = 392;
            // 
            // costChartRadioButton
            // 
            this.costChartRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costChartRadioButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.costChartRadioButton.Location = new System.Drawing.Point(990, 17);
            this.costChartRadioButton.Name = "costChartRadioButton";
            this.costChartRadioButton.Size = new System.Drawing.Size(80, 22);
            this.costChartRadioButton.TabIndex = 2;
            this.costChartRadioButton.Text = "نمودار هزینه";
            this.costChartRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.incomeChartRadioButton_ToggleStateChanged);
            // 
            // incomeChartRadioButton
            // 
            this.incomeChartRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.incomeChartRadioButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.incomeChartRadioButton.Location = new System.Drawing.Point(1091, 17);
            this.incomeChartRadioButton.Name = "incomeChartRadioButton";
            this.incomeChartRadioButton.Size = new System.Drawing.Size(77, 22);
            this.incomeChartRadioButton.TabIndex = 1;
            this.incomeChartRadioButton.Text = "نمودار درآمد";
            this.incomeChartRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.incomeChartRadioButton_ToggleStateChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.costCenterPanel);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.FinancialToYearCmb);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.FinancialFromYearCmb);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.WarningLabel);
            this.panel2.Controls.Add(this.uSearchButton);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.moeinAccountsDdl);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.specialMoeinRadioButton);
            this.panel2.Controls.Add(this.moeinRadioButton);
            this.panel2.Controls.Add(this.KolRadioButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1194, 174);
            this.panel2.TabIndex = 323;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel6.Location = new System.Drawing.Point(667, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 98);
            this.panel6.TabIndex = 403;
            // 
            // FinancialToYearCmb
            // 
            this.FinancialToYearCmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FinancialToYearCmb.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.FinancialToYearCmb.FormattingEnabled = true;
            this.FinancialToYearCmb.Location = new System.Drawing.Point(282, 8);
            this.FinancialToYearCmb.Name = "FinancialToYearCmb";
            this.FinancialToYearCmb.Size = new System.Drawing.Size(137, 28);
            this.FinancialToYearCmb.TabIndex = 402;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.label2.Location = new System.Drawing.Point(420, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 18);
            this.label2.TabIndex = 400;
            this.label2.Text = "تا سال:";
            // 
            // FinancialFromYearCmb
            // 
            this.FinancialFromYearCmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FinancialFromYearCmb.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.FinancialFromYearCmb.FormattingEnabled = true;
            this.FinancialFromYearCmb.Items.AddRange(new object[] {
            "همه اعضاء",
            "اعضاء فعال",
            "اعضاء غیر فعال"});
            this.FinancialFromYearCmb.Location = new System.Drawing.Point(468, 8);
            this.FinancialFromYearCmb.Name = "FinancialFromYearCmb";
            this.FinancialFromYearCmb.Size = new System.Drawing.Size(137, 28);
            this.FinancialFromYearCmb.TabIndex = 399;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.label1.Location = new System.Drawing.Point(604, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 18);
            this.label1.TabIndex = 398;
            this.label1.Text = "از سال:";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Image = global::CalneRex.Properties.Resources.Bullet;
            this.pictureBox3.Location = new System.Drawing.Point(1146, 99);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 13);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 396;
            this.pictureBox3.TabStop = false;
            // 
            // WarningLabel
            // 
            this.WarningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WarningLabel.AutoSize = false;
            this.WarningLabel.Font = new System.Drawing.Font("Vazir FD", 9F, System.Drawing.FontStyle.Bold);
            this.WarningLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.WarningLabel.Location = new System.Drawing.Point(646, 95);
            this.WarningLabel.Name = "WarningLabel";
            this.WarningLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WarningLabel.Size = new System.Drawing.Size(500, 24);
            this.WarningLabel.TabIndex = 395;
            this.WarningLabel.Text = "خروجی گزارش از ابتدای سال مالی تا تاریخ جاری ، به صورت ماهیانه می باشد.";
            this.WarningLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uSearchButton
            // 
            this.uSearchButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.uSearchButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uSearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.uSearchButton.Location = new System.Drawing.Point(12, 123);
            this.uSearchButton.Name = "uSearchButton";
            this.uSearchButton.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.uSearchButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uSearchButton.Size = new System.Drawing.Size(108, 42);
            this.uSearchButton.TabIndex = 394;
            this.uSearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.uSearchButton.ThemeName = "Office2010Silver";
            this.uSearchButton.Click += new System.EventHandler(this.uSearchButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.uSearchButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Search;
            ((Telerik.WinControls.UI.RadButtonElement)(this.uSearchButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.uSearchButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadItem)(this.uSearchButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.RadElement)(this.uSearchButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.uSearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.RadElement)(this.uSearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.RadElement)(this.uSearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 172);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1194, 2);
            this.panel5.TabIndex = 393;
            // 
            // moeinAccountsDdl
            // 
            this.moeinAccountsDdl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moeinAccountsDdl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.moeinAccountsDdl.AutoSize = false;
            this.moeinAccountsDdl.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.moeinAccountsDdl.Location = new System.Drawing.Point(700, 57);
            this.moeinAccountsDdl.Name = "moeinAccountsDdl";
            this.moeinAccountsDdl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.moeinAccountsDdl.Size = new System.Drawing.Size(186, 28);
            this.moeinAccountsDdl.TabIndex = 361;
            this.moeinAccountsDdl.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.RadElement)(this.moeinAccountsDdl.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.moeinAccountsDdl.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.VisualElement)(this.moeinAccountsDdl.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(137)))), ((int)(((byte)(142)))));
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.label4.Location = new System.Drawing.Point(884, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 18);
            this.label4.TabIndex = 362;
            this.label4.Text = "حساب معین:";
            // 
            // specialMoeinRadioButton
            // 
            this.specialMoeinRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.specialMoeinRadioButton.AutoSize = false;
            this.specialMoeinRadioButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.specialMoeinRadioButton.Location = new System.Drawing.Point(949, 62);
            this.specialMoeinRadioButton.Name = "specialMoeinRadioButton";
            this.specialMoeinRadioButton.Size = new System.Drawing.Size(197, 18);
            this.specialMoeinRadioButton.TabIndex = 2;
            this.specialMoeinRadioButton.Text = "یک درآمد مشخص در سطح معین";
            this.specialMoeinRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.specialMoeinRadioButton_ToggleStateChanged);
            // 
            // moeinRadioButton
            // 
            this.moeinRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moeinRadioButton.AutoSize = false;
            this.moeinRadioButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.moeinRadioButton.Location = new System.Drawing.Point(949, 34);
            this.moeinRadioButton.Name = "moeinRadioButton";
            this.moeinRadioButton.Size = new System.Drawing.Size(197, 18);
            this.moeinRadioButton.TabIndex = 1;
            this.moeinRadioButton.Text = "تمام درآمدها در سطح معین";
            this.moeinRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.specialMoeinRadioButton_ToggleStateChanged);
            // 
            // KolRadioButton
            // 
            this.KolRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.KolRadioButton.AutoSize = false;
            this.KolRadioButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KolRadioButton.Location = new System.Drawing.Point(949, 7);
            this.KolRadioButton.Name = "KolRadioButton";
            this.KolRadioButton.Size = new System.Drawing.Size(197, 18);
            this.KolRadioButton.TabIndex = 0;
            this.KolRadioButton.Text = "درآمد در سطح کل";
            this.KolRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.specialMoeinRadioButton_ToggleStateChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.PrintButton);
            this.panel3.Controls.Add(this.ExitButton);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 617);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(1194, 48);
            this.panel3.TabIndex = 324;
            // 
            // PrintButton
            // 
            this.PrintButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PrintButton.Image = global::CalneRex.Properties.Resources.imgsmallprint;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.TopRight;
            this.PrintButton.Location = new System.Drawing.Point(1098, 3);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Padding = new System.Windows.Forms.Padding(10, 2, 0, 0);
            this.PrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintButton.Size = new System.Drawing.Size(93, 42);
            this.PrintButton.TabIndex = 142;
            this.PrintButton.TabStop = false;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.imgsmallprint;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.TopRight;
            ((Telerik.WinControls.RadItem)(this.PrintButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.RadElement)(this.PrintButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(10, 2, 0, 0);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.RadElement)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.RadElement)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.VisualElement)(this.PrintButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(3, 3);
            this.ExitButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(94, 42);
            this.ExitButton.TabIndex = 141;
            this.ExitButton.TabStop = false;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.RadItem)(this.ExitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.RadElement)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.RadElement)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // chart1
            // 
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Vazir FD", 8F);
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Vazir FD", 8F);
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 218);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(1194, 399);
            this.chart1.TabIndex = 327;
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Location = new System.Drawing.Point(766, 133);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.Size = new System.Drawing.Size(416, 33);
            this.costCenterPanel.TabIndex = 404;
            this.costCenterPanel.Visible = false;
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.AllowShowFocusCues = true;
            this.costCenterDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.costCenterDropDownList.AutoSize = false;
            this.costCenterDropDownList.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.costCenterDropDownList.Location = new System.Drawing.Point(18, 2);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(309, 30);
            this.costCenterDropDownList.TabIndex = 179;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.RadElement)(this.costCenterDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.costCenterDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.VisualElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(18)))), ((int)(((byte)(20)))));
            ((Telerik.WinControls.UI.LightVisualElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0))).DrawText = false;
            ((Telerik.WinControls.RadElement)(this.costCenterDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.costCenterTitleLabel.Location = new System.Drawing.Point(325, 5);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(84, 24);
            this.costCenterTitleLabel.TabIndex = 178;
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            this.costCenterTitleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel7.Location = new System.Drawing.Point(141, 122);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1046, 2);
            this.panel7.TabIndex = 405;
            // 
            // GraphicChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1194, 665);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.KeyPreview = true;
            this.Name = "GraphicChartForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "نمودار گرافیکی درآمد و هزینه";
            this.ThemeName = "Office2010Silver";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profitChartRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compareYearlyChartRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compareChartRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costChartRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomeChartRadioButton)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moeinAccountsDdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialMoeinRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moeinRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolRadioButton)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Panel panel1;
        private RadRadioButton costChartRadioButton;
        private RadRadioButton incomeChartRadioButton;
        private System.Windows.Forms.Panel panel2;
        private RadRadioButton moeinRadioButton;
        private RadRadioButton KolRadioButton;
        private RadRadioButton specialMoeinRadioButton;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Values are account IDs, read through MyStrToInt by both DrawChart and CheckValidity.
        /// </summary>
        private RadDropDownList moeinAccountsDdl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private RadButton uSearchButton;
        private RadButton ExitButton;
        private RadButton PrintButton;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        /// <summary>
        /// This one chart control is used by every draw, clear, hover and print path. Its
        /// DataSource also marks whether a bound chart is currently shown.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private RadLabel WarningLabel;
        private RadRadioButton compareChartRadioButton;
        private RadRadioButton compareYearlyChartRadioButton;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// At levels 5 and 6 its selected value is sent to the data layer in place of the account
        /// id.
        /// </summary>
        private System.Windows.Forms.ComboBox FinancialFromYearCmb;
        private RadRadioButton profitChartRadioButton;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// At levels 5 and 6 its selected value is sent to the data layer in place of the income
        /// flag.
        /// </summary>
        private System.Windows.Forms.ComboBox FinancialToYearCmb;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        /// <summary>
        /// Hidden by the designer. Whether it is shown is left to the cost center helper called
        /// from the constructor.
        /// </summary>
        private System.Windows.Forms.Panel costCenterPanel;
        private RadDropDownList costCenterDropDownList;
        private RadLabel costCenterTitleLabel;
        /// <summary>
        /// The container whose components Dispose releases when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }

}
