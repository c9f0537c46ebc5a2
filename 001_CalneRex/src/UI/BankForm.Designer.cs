namespace CalneRex.UI
{
    partial class BankForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Telerik.WinControls.UI.RadGridView BankGridView;
        private Telerik.WinControls.UI.RadPanel GuildButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadButton AddButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton EditButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
    }
}
