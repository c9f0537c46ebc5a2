/*
 * Shows a letter's operation history in a read-only, right-to-left grid. The constructor loads the
 * rows for the given letter id from LetterOperationDal and binds them to the grid. The
 * CellFormatting handler shows the operation date as a short Persian date and passes every cell to
 * CommonUtile.SetRowNumber. The Exit button or the cancel shortcut closes the form.
 */
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal.SecretariatDal;
using CalneRex.Properties;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Secretariat.Operation
{
    public class LetterHistoryForm : RadForm
    {
        private Panel panel1;
        private RadButton ExitButton;
        private RadGridView OpResultGridView;
        private System.ComponentModel.IContainer components = null;

        public LetterHistoryForm(int id)
        {
            InitializeComponent();
            SetShortcut();
            // This must run after InitializeComponent, because the grid and its columns must exist
            // before the data is bound.
            LoadData(id);
        }

        private void SetShortcut()
        {
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void LoadData(int id)
        {
            var dt = new LetterOperationDal().LoadHistoryLetterById(id);
            OpResultGridView.DataSource = dt;
        }

        private void ExitButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void OpResultGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "OperationDateColumn")
            {
                // Empty cells, such as DBNull (whose ToString returns ""), are skipped so that the
                // DateTime cast is never attempted on them.
                if (e.CellElement.Value.ToString() != "")
                    e.CellElement.Text = ((System.DateTime)e.CellElement.Value).ToShortPersianDateString();
            }
            CommonUtile.SetRowNumber(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GridViewTextBoxColumn rowNumberColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn operationDateColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn operationColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn opdescColumn = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.panel1 = new Panel();
            this.ExitButton = new RadButton();
            this.OpResultGridView = new RadGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpResultGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpResultGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ExitButton);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 297);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(3);
            this.panel1.Size = new Size(672, 48);
            this.panel1.TabIndex = 8;
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = SystemColors.ButtonFace;
            this.ExitButton.DialogResult = DialogResult.Cancel;
            this.ExitButton.Dock = DockStyle.Left;
            this.ExitButton.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ExitButton.Image = Resources.exit;
            this.ExitButton.ImageAlignment = ContentAlignment.MiddleRight;
            this.ExitButton.Location = new Point(3, 3);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = RightToLeft.Yes;
            this.ExitButton.Size = new Size(94, 42);
            this.ExitButton.TabIndex = 6;
            this.ExitButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            ((RadButtonElement)(this.ExitButton.GetChildAt(0))).Image = Resources.exit;
            ((RadButtonElement)(this.ExitButton.GetChildAt(0))).TextImageRelation = TextImageRelation.TextBeforeImage;
            ((RadButtonElement)(this.ExitButton.GetChildAt(0))).ImageAlignment = ContentAlignment.MiddleRight;
            ((RadButtonElement)(this.ExitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(2))).ForeColor = Color.FromArgb(187, 187, 187);
            // 
            // OpResultGridView
            // 
            this.OpResultGridView.AutoSizeRows = true;
            this.OpResultGridView.BackColor = SystemColors.Control;
            this.OpResultGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.OpResultGridView.Cursor = Cursors.Default;
            this.OpResultGridView.Dock = DockStyle.Fill;
            this.OpResultGridView.EnterKeyMode = RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.OpResultGridView.Font = new Font("Vazir FD", 10F);
            this.OpResultGridView.ForeColor = SystemColors.ControlText;
            this.OpResultGridView.ImeMode = ImeMode.NoControl;
            this.OpResultGridView.Location = new Point(0, 8);
            // 
            // 
            // 
            this.OpResultGridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.OpResultGridView.MasterTemplate.AllowAddNewRow = false;
            this.OpResultGridView.MasterTemplate.AllowDeleteRow = false;
            this.OpResultGridView.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            rowNumberColumn.AllowSort = false;
            rowNumberColumn.EnableExpressionEditor = false;
            rowNumberColumn.FieldName = "Line";
            rowNumberColumn.HeaderText = "#";
            rowNumberColumn.Name = "RowNumberColumn";
            rowNumberColumn.ReadOnly = true;
            rowNumberColumn.TextAlignment = ContentAlignment.MiddleCenter;
            rowNumberColumn.Width = 29;
            operationDateColumn.AllowSort = false;
            operationDateColumn.EnableExpressionEditor = false;
            operationDateColumn.FieldName = "OperationDate";
            operationDateColumn.HeaderText = "تاریخ";
            operationDateColumn.Name = "OperationDateColumn";
            operationDateColumn.ReadOnly = true;
            operationDateColumn.TextAlignment = ContentAlignment.MiddleCenter;
            operationDateColumn.Width = 89;
            operationColumn.AllowSort = false;
            operationColumn.EnableExpressionEditor = false;
            operationColumn.FieldName = "operation";
            operationColumn.HeaderText = "عملیات";
            operationColumn.Name = "operationColumn";
            operationColumn.ReadOnly = true;
            operationColumn.TextAlignment = ContentAlignment.MiddleCenter;
            operationColumn.Width = 111;
            opdescColumn.AllowSort = false;
            opdescColumn.EnableExpressionEditor = false;
            opdescColumn.FieldName = "opdesc";
            opdescColumn.HeaderText = "توضیحات";
            opdescColumn.HeaderTextAlignment = ContentAlignment.MiddleLeft;
            opdescColumn.Name = "opdescColumn";
            opdescColumn.ReadOnly = true;
            opdescColumn.Width = 425;
            opdescColumn.WrapText = true;
            this.OpResultGridView.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            rowNumberColumn,
            operationDateColumn,
            operationColumn,
            opdescColumn});
            this.OpResultGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.OpResultGridView.MasterTemplate.EnableFiltering = true;
            this.OpResultGridView.MasterTemplate.EnableGrouping = false;
            this.OpResultGridView.MasterTemplate.ShowFilteringRow = false;
            this.OpResultGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.OpResultGridView.Name = "OpResultGridView";
            this.OpResultGridView.NewRowEnterKeyMode = RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.OpResultGridView.RightToLeft = RightToLeft.Yes;
            this.OpResultGridView.Size = new Size(672, 289);
            this.OpResultGridView.StandardTab = true;
            this.OpResultGridView.TabIndex = 250;
            this.OpResultGridView.ThemeName = "Office2010Silver";
            this.OpResultGridView.CellFormatting += new CellFormattingEventHandler(this.OpResultGridView_CellFormatting);
            // 
            // LetterHistoryForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(672, 345);
            this.Controls.Add(this.OpResultGridView);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Vazir FD", 10F);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(680, 375);
            this.Name = "LetterHistoryForm";
            this.Padding = new Padding(0, 8, 0, 0);
            this.RightToLeft = RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تاریخچه نامه";
            this.ThemeName = "Office2010Silver";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpResultGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpResultGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
