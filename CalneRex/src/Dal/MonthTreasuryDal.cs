using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace CalneRex.Dal
{
    /// <summary>
    ///  این کلاس برای کارهایی که مربوط به
    ///ماهانه فرم گردش صندوق در طی یک
    /// هست استفاده می شود
    /// </summary>
    internal class MonthTreasuryDal
    {
        /// <summary>
        /// Returns the treasury report as a materialised list, so the result can be enumerated more
        /// than once.
        /// </summary>
        public List<spLoadMonthTreasury_Result> LoadTreasuryReport(DateTime? fromDate, DateTime? toTime, int notShow, int costCenterId)
        {
            return CommonDbUtilities.Db.spLoadMonthTreasury(fromDate, toTime, notShow, costCenterId).ToList();
        }
    }
}
