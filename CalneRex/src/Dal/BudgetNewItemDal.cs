/*
 * Saves, deletes and loads matching-budget-accounting records through stored procedures on
 * CommonDbUtilities.Db. Save and delete wrap the outcome in SecretariatDal.ReturnValue and turn
 * any exception into Code -1, with the exception message and any inner message. The load call
 * returns the procedure's rows directly and lets exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.DataModel;
using CalneRex.Common;
using CalneRex.Bll;
using System.Data.Entity.Core.Objects;
namespace CalneRex.Dal
{
    class BudgetNewItemDal
    {
        public SecretariatDal.ReturnValue SaveMatchingBudgetAccounting(int AccountHeaddingsID, int BudgetAccountingType, int AmountFromVoucher)
        {
            var ret = new SecretariatDal.ReturnValue();
            ret.Code = 1;
            try
            {
                // The procedure fills this output parameter with the new record's id. It is read
                // only after the call returns, and Code then holds that id rather than 1.
                var out1 = new ObjectParameter("MatchingBudgetAccountingID", typeof(int));
                CommonDbUtilities.Db.spInsertMatchingBudgetAccounting(AccountHeaddingsID, BudgetAccountingType, AmountFromVoucher, out1);
                ret.Code = Convert.ToInt32(out1.Value);
                ret.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception ex)
            {
                ret.Code = -1;
                ret.Message = ex.Message + Environment.NewLine + ex.InnerException?.Message;
            }
            return ret;
        }
        public SecretariatDal.ReturnValue deleteMatchingBudgetAccounting(int matchingBudgetAccountingID)
        {
            var ret = new SecretariatDal.ReturnValue();
            ret.Code = 1;
            try
            {
                var out1 = CommonDbUtilities.Db.spDeleteMatchingBudgetAccounting(matchingBudgetAccountingID).SingleOrDefault();
                // The single result row's done value becomes the status code. If the procedure
                // returns no row, reading done throws and the catch reports -1.
                ret.Code = out1.done;

                // A code above 0 means success, and -2 selects the budget-in-use message. Any
                // other value gets the generic failure text.
                ret.Message = ret.Code > 0 ? CommonBll.SuccessfulMessage : (ret.Code == -2 ? CommonBll.BudgetUseError : CommonBll.UnSuccessfulMessage);
            }
            catch (Exception ex)
            {
                ret.Code = -1;
                ret.Message = ex.Message + Environment.NewLine + ex.InnerException?.Message;
            }
            return ret;
        }
        public List<spLoadMatchingBudgetAccounting_Result> loadMatchingBudgetAccounting(int id)
        {
            // Returns the procedure's rows for the given id as a filled list.
            return CommonDbUtilities.Db.spLoadMatchingBudgetAccounting(id).ToList();
        }

    }
}
