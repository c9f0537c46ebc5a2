/*
 * Runs the account-balance and profit/loss stored procedures on the shared CommonDbUtilities.Db
 * context and returns their rows as lists. Every argument is passed through unchanged, so the
 * meaning of flag, allcodes and the ranges is decided inside the procedures.
 */
using CalneRex.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalneRex.Dal
{
    class GetBalanceReportDal
    {
        public List<spGetAccountBalance_Result> GetBalanceReport(int accountHeaddingTypeId, DateTime? fromtime, DateTime? todate, int? fromnumber, int? tonumber, int allcodes, string accountHeaddingId, int flag, int costCenterId)
        {

            var result = CommonDbUtilities.Db.spGetAccountBalance(accountHeaddingTypeId, fromtime, todate, fromnumber, tonumber, allcodes, accountHeaddingId, flag, costCenterId).ToList();

            return result;
        }

        public List<spGetAccountProfitLess_Result> GetProfitLess(DateTime? todate, int voucherId, int costCenterId)
        {

            var result = CommonDbUtilities.Db.spGetAccountProfitLess(todate, voucherId, costCenterId).ToList();

            return result;

        }
    }
}
