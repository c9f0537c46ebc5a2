/*
 * Text box editor that swaps in an auto-complete box element and keeps key-down events from the
 * base editor while the suggestion drop-down is open.
 */
using System.Windows.Forms;
using Telerik.WinControls;using Telerik.WinControls.UI;

namespace CalneRex.Common
{
    internal class RadTextBoxWithAutoComplete : RadTextBoxControlEditor
    {
        protected override RadElement CreateEditorElement()
        {
            return new RadAutoCompleteBoxElement();
        }

        public override void OnKeyDown(KeyEventArgs e)
        {
            RadAutoCompleteBoxElement element = this.EditorElement as RadAutoCompleteBoxElement;
            // With the drop-down open the key is dropped here, so base handling such as cursor
            // moves does not run.
            if (element.IsAutoCompleteDropDownOpen)
            {

            }
            else
                base.OnKeyDown(e);
        }

    }
}
