/*
 * Fills a combo box with a fixed list of numbered PC-POS providers, and fetches transaction rows
 * for one provider type, success flag and optional date range from a stored procedure.
 */
using System.Data.Entity.Core.Objects;
using System;
using System.Windows.Forms;
using CalneRex.DataModel;
using CalneRex.Dal;
using System.Collections.Generic;
using System.Linq;

namespace CalneRex.UI.PcPos
{
    class PosPcUtils
    {
        public static void LoadPcPosList(System.Windows.Forms.ComboBox myCmb)
        {
            var dd = new Dictionary<int, string>
                {
                    {0, "انتخاب نمایید"},
                    {1, "سامان کیش"},
                    {2, "به پرداخت ملت"},
                    {3, "آسان پرداخت"},
                    {4, "الکترونیک پارسیان"}
                };

            // Binding the key-value pairs makes SelectedValue the integer key, e.g. 2 for the
            // third entry; key 0 is a selection prompt.
            myCmb.DataSource = dd.ToList();
            myCmb.DisplayMember = "Value";
            myCmb.ValueMember = "Key";
        }

        public static ObjectResult<SpLoadTransactionPocPc_Result> GetReports(int posPcType, int isSunccessFull, DateTime? fromDate, DateTime? toDate)
        {
            // Null dates are passed to the procedure unchanged, and the ObjectResult can be
            // enumerated only once.
            return CommonDbUtilities.Db.SpLoadTransactionPocPc(posPcType, isSunccessFull, fromDate, toDate);
        }
    }
}
