using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    /// <summary>
    /// Data for the office-sealed books report (the account turnover list that is sealed by the
    /// tax office).
    /// </summary>
    public class OfficeSealDal
    {
        /// <summary>
        /// Null dates and voucher numbers leave that bound open; reportType selects the report
        /// variant and costCenterId 0 means every cost center.
        /// </summary>
        public List<spOfficeSealedReport_Result> LoadData(DateTime? fromDate, DateTime? toDate, int showZeroValue,
            int? fromVoucherNumber, int? toVoucherNumber, int reportType, int costCenterId)
        {
            return CommonDbUtilities.Db.spOfficeSealedReport(fromDate, toDate, showZeroValue, fromVoucherNumber,
                toVoucherNumber, reportType, costCenterId).ToList();
        }
    }
}
