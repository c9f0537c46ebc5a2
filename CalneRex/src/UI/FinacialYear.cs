/*
 * Plain data holder that pairs an integer financial year id with its display name and has no
 * logic.
 */
using System.Windows.Forms;
using CalneRex.Common;
using CalneRex.Bll;
using Telerik.WinControls.UI;
using Microsoft.VisualBasic.CompilerServices;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
namespace CalneRex.UI
{
    public class FinacialYear
    {
        public int FinancialId { get; set; }
        public string FinancialName { get; set; }
    }
}
