/*
 * Reads financial-balance data through the shared CommonDbUtilities.Db context: one method passes
 * three ids straight to a report routine, and the other reads whether a given financial year is
 * flagged closed.
 */
using CalneRex;
using CalneRex.Common;
using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using CalneRex.UI;
using CalneRex.Bll;
using System.Runtime.InteropServices.ComTypes;

namespace CalneRex.Dal
{
	internal class FinancialBalanceDal
	{
		public ObjectResult<FinancialBalanceReportByDbName_Result> GetFinancialBalanceReport(int financialid, int guildId, int costCenterId)
		{
			return CommonDbUtilities.Db.FinancialBalanceReportByDbName(financialid,guildId, costCenterId);
		}
		public bool IfSelectedYeardIsCLose(int financialId)
		{
			string Query = "select FinancialIsClosed from  FinancialYear where FinancialID = " + financialId;
			// FirstOrDefault yields false when no FinancialYear row has the id, so an unknown year
			// reads as not closed.
			return CommonDbUtilities.Db.Database.SqlQuery<bool>(Query).FirstOrDefault();
        }

    }
}
