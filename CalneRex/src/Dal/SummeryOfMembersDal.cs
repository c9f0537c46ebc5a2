using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;

namespace CalneRex.Dal
{
    /// <summary>
    /// این کلاس برای کارهایی که مربوط به
    ///لود خلاصه گزارش اصناف بر اساس کد اصناف و
    ///دوره پرداخت
    /// هست استفاده می شود
    /// </summary>
    internal class SummeryOfMembersDal
    {
        /// <summary>
        /// Passes the arguments straight to the stored procedure; the result is a forward-only
        /// ObjectResult and can be enumerated only once.
        /// </summary>
        public ObjectResult<spGetPayableDebtsByDetail_Result> GetReport(int businessLicenseId, int degreeId, int periodId,int step)
        {
            return CommonDbUtilities.Db.spGetPayableDebtsByDetail(businessLicenseId, degreeId, periodId,step);
        }
    }
}
