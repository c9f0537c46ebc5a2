/*
 * Reads, prunes and writes the web-service call log. LoadWebServiceData runs a stored procedure
 * through the shared entity context and returns the rows for a date range.
 * DeleteOldWebServiceLogRows trims the table with raw SQL sent through CommonUtile.RunQuery.
 * SaveWebServiceLog inserts one row through a plain ADO.NET stored-procedure call on a connection
 * of its own.
 */
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Dal;
using System;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalneRex.UI.WebServiceLog
{
    class WebServiceBll
    {
        /// <summary>
        /// Both dates are nullable and go to the procedure unchanged; the returned ObjectResult can
        /// be enumerated only once.
        /// </summary>
        public ObjectResult<spWebServiceLogLoad_Result> LoadWebServiceData(DateTime? dateFrom, DateTime? dateTo)
        {
            return CommonDbUtilities.Db.spWebServiceLogLoad(dateFrom, dateTo);
        }

        public void DeleteOldWebServiceLogRows()
        {
            string sqlStatement;
            // Keeps the 10 rows with the highest WSL_ID (the most recent) and deletes all others.
            sqlStatement = " delete from [WebServiceLog] "
                          + " where WSL_ID not in "
                          + " ( "
                          + " select top 10 WSL_ID from [dbo].[WebServiceLog] order by WSL_ID desc "
                          + " ) "
                          + " ";
            CommonUtile.RunQuery(sqlStatement);
        }

        /// <summary>
        /// The start and end times arrive as strings, apart from the DateTime start date, and are
        /// passed to the procedure as given.
        /// </summary>
        public void SaveWebServiceLog(string wslCallerFunction, string wslFunctionInput, string wslFunctionOutPut, DateTime wslStartDate, string wslStartTime, string wslEndTime)
        {
            // Any failure, from opening the connection to running the procedure, is swallowed, so
            // logging never throws into the caller and a failed insert leaves no trace.
            try
            {
                SqlConnection sqlConnection = new SqlConnection(Global.ConnectionStringForADOdotNet);
                SqlCommand myCommand = new SqlCommand("[dbo].spWebServiceLogInsert", sqlConnection)
                {
                    CommandType = CommandType.StoredProcedure
                };
                myCommand.Parameters.Add(new SqlParameter("@WSL_CallerFunction", wslCallerFunction));
                myCommand.Parameters.Add(new SqlParameter("@WSL_FunctionInput", wslFunctionInput));
                myCommand.Parameters.Add(new SqlParameter("@WSL_FunctionOutPut", wslFunctionOutPut));
                myCommand.Parameters.Add(new SqlParameter("@WSL_StartDate", wslStartDate));
                myCommand.Parameters.Add(new SqlParameter("@WSL_StartTime", wslStartTime));
                myCommand.Parameters.Add(new SqlParameter("@WSL_EndTime", wslEndTime));
                myCommand.Connection.Open();
                myCommand.ExecuteNonQuery();
                myCommand.Connection.Close();
            }
            catch (Exception)
            {
            }
        }

    }
}
