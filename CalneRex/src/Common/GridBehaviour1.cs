/*
 * Replaces the grid's default arrow and Ctrl+Home/End handling with row-by-row navigation. Up and
 * Down move one row. Ctrl+Home goes to the first data row and first column, and Ctrl+End goes to
 * the last row and column. Left and Right are reported as unhandled, and every other key goes to
 * BaseGridBehavior. The two classes hold the same logic and differ only in accessibility.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.Common
{
    public class GridBehaviour1 : BaseGridBehavior
    {
        public override bool ProcessKey(KeyEventArgs keys)
        {
            // Returning false without calling the base skips the base behavior's Left/Right
            // handling, whatever modifiers are held.
            if (keys.KeyCode == Keys.Left || keys.KeyCode == Keys.Right)
            {
                return false;
            }

            // Modifiers are not checked here, so Ctrl+Up and Shift+Up also move exactly one row.
            if (keys.KeyCode == Keys.Up)
            {
                this.GridControl.GridNavigator.SelectPreviousRow(1);
                return true;
            }

            if (keys.KeyCode == Keys.Down)
            {
                this.GridControl.GridNavigator.SelectNextRow(1);
                return true;
            }

            if (keys.Control && keys.KeyCode == Keys.Home)
            {
                this.GridControl.GridNavigator.SelectFirstRow();
                // If selecting the first row lands on the grid's new-row entry, one more step down
                // makes the first data row current.
                if (this.GridControl.CurrentRow is GridViewNewRowInfo)
                {
                    this.GridControl.GridNavigator.SelectNextRow(1);
                }
                this.GridControl.GridNavigator.SelectFirstColumn();
                return true;
            }

            if (keys.Control && keys.KeyCode == Keys.End)
            {
                this.GridControl.GridNavigator.SelectLastRow();
                this.GridControl.GridNavigator.SelectLastColumn();
                return true;
            }

            return base.ProcessKey(keys);
        }
    }

    /// <summary>
    /// Duplicate of GridBehaviour1's key logic. A change to one has to be copied to the other for
    /// both grids to behave alike.
    /// </summary>
    class GridBehaviour2 : BaseGridBehavior
    {
        public override bool ProcessKey(KeyEventArgs keys)
        {
            if (keys.KeyCode == Keys.Left || keys.KeyCode == Keys.Right)
            {
                return false;
            }

            if (keys.KeyCode == Keys.Up)
            {
                this.GridControl.GridNavigator.SelectPreviousRow(1);
                return true;
            }

            if (keys.KeyCode == Keys.Down)
            {
                this.GridControl.GridNavigator.SelectNextRow(1);
                return true;
            }

            if (keys.Control && keys.KeyCode == Keys.Home)
            {
                this.GridControl.GridNavigator.SelectFirstRow();
                if (this.GridControl.CurrentRow is GridViewNewRowInfo)
                {
                    this.GridControl.GridNavigator.SelectNextRow(1);
                }
                this.GridControl.GridNavigator.SelectFirstColumn();
                return true;
            }

            if (keys.Control && keys.KeyCode == Keys.End)
            {
                this.GridControl.GridNavigator.SelectLastRow();
                this.GridControl.GridNavigator.SelectLastColumn();
                return true;
            }

            return base.ProcessKey(keys);
        }
    }

}
