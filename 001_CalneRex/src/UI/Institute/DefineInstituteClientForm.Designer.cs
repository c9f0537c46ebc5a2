namespace CalneRex.UI.Institute
{
    partial class DefineInstituteClientForm
    {
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadGridView InstituteGridView;
        private Telerik.WinControls.UI.RadGroupBox HeaderGroupBox;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Lockpart3TextBox;
        private System.Windows.Forms.TextBox Lockpart2TextBox;
        private System.Windows.Forms.TextBox Lockpart1TextBox;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton NewButton;
        private Telerik.WinControls.UI.RadLabel UnionNameLabel;
        private System.Windows.Forms.ImageList imageList1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
