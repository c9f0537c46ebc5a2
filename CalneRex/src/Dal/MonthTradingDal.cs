using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    /// <summary>
    /// Data for the monthly trading report of the union.
    /// </summary>
    public class MonthTradingDal
    {
        /// <summary>
        /// Voucher rows of the account with this full code in the date range; costCenterId 0 means
        /// every cost center.
        /// </summary>
        public List<spLoadMonthTradingsDetail_Result> LoadMonthTradingDetailReport(DateTime? fromDate, DateTime? toDate,
            string fullCode, int costCenterId)
        {
            return CommonDbUtilities.Db.spLoadMonthTradingsDetail(fromDate, toDate, fullCode, costCenterId).ToList();
        }
    }
}
