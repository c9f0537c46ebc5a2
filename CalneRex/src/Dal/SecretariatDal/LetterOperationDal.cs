/*
 * Stores and reads letter operations: referral (type 1), initialing (type 2) and status change
 * (type 3). Insert, update and list calls go to stored procedures over a new ADO.NET connection to
 * the master database. Each wraps its outcome in SeReturnValue, with Code -1 and the exception
 * message on failure. Delete and history use inline SQL. SetValuesOp and SetValuesOpSearch build
 * default objects for callers to fill in before calling the procedure methods.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace CalneRex.Dal.SecretariatDal
{
    class LetterOperationDal
    {
        /// <summary>
        /// Sends the operation fields and the LetterIds string to spInsertLetterOperations and
        /// reads the new id back from an output parameter.
        /// </summary>
        public SeReturnValue InsertLetters(LetterOperations letterOperations)
        {
            SeReturnValue retVal = new SeReturnValue();
            SqlCommand cmd = null;
            try
            {
                SqlConnection conn = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);

                cmd = new SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spInsertLetterOperations]", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                
                cmd.Parameters.Add(new SqlParameter("@OperationType", letterOperations.OperationType));
                cmd.Parameters.Add(new SqlParameter("@OperationDate", letterOperations.OperationDate));
                cmd.Parameters.Add(new SqlParameter("@LetterStatus", letterOperations.LetterStatus));
                cmd.Parameters.Add(new SqlParameter("@SectionLkpId", letterOperations.SectionLkpId));
                cmd.Parameters.Add(new SqlParameter("@OrdrPersonName", letterOperations.OrdrPersonName));
                cmd.Parameters.Add(new SqlParameter("@OperationDescription", letterOperations.OperationDescription));
                cmd.Parameters.Add(new SqlParameter("@LetterIds", letterOperations.LetterIds));



                SqlParameter outputParameter = new SqlParameter()
                {
                    ParameterName = "@id",
                    DbType = DbType.Int32,
                    Direction = ParameterDirection.Output,

                };
                cmd.Parameters.Add(outputParameter);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                // If the procedure leaves @id unset, its value is DBNull and the conversion
                // throws, which ends in the catch with Code -1.
                int id = Convert.ToInt32(cmd.Parameters["@id"].Value);
                cmd?.Connection.Close();
                retVal.Code = id;

                // A negative id keeps that id as Code and gets the error message; the audit entry
                // below is still written.
                retVal.Message = id < 0 ? "در ذخیره ی اطلاعات خطایی رخ داده است" : CommonBll.SuccessfulMessage;

                Audit.Log("ذخیره", "LettersOperationInsert", id, "عملیات های نامه", DateTime.Now, "Operation");
            }
            catch (Exception exp)
            {
                // cmd is null when construction failed, so the null check skips closing; closing a
                // connection that never opened is harmless.
                cmd?.Connection.Close();
                retVal.Code = -1;
                retVal.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + exp.Message;

            }
            return retVal;
        }



        /// <summary>
        /// OperationType and LetterIds are not sent, so an update cannot change them. The result is
        /// the first column of the first row the procedure returns.
        /// </summary>
        public SeReturnValue UpdateLetters(LetterOperations letterOperations)
        {
            SeReturnValue retVal = new SeReturnValue();
            SqlCommand cmd = null;
            try
            {
                SqlConnection conn = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                cmd = new SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spUpdateLetterOperations]", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add(new SqlParameter("@OperationDate", letterOperations.OperationDate));
                cmd.Parameters.Add(new SqlParameter("@LetterStatus", letterOperations.LetterStatus));
                cmd.Parameters.Add(new SqlParameter("@SectionLkpId", letterOperations.SectionLkpId));
                cmd.Parameters.Add(new SqlParameter("@OrdrPersonName", letterOperations.OrdrPersonName));
                cmd.Parameters.Add(new SqlParameter("@OperationDescription", letterOperations.OperationDescription));
                cmd.Parameters.Add(new SqlParameter("@id", letterOperations.id));

                cmd.Connection.Open();
                // ExecuteScalar returns null when the procedure returns no rows, and
                // Convert.ToInt32(null) gives 0, which is reported as success with Code 0.
                int id = Convert.ToInt32(cmd.ExecuteScalar());
                cmd?.Connection.Close();
                retVal.Code = id;
                retVal.Message = id < 0 ? "در ذخیره ی اطلاعات خطایی رخ داده است" : CommonBll.SuccessfulMessage;

                Audit.Log("ذخیره", "LettersOperationUpdate", id, "عملیات های نامه", DateTime.Now, "Operation");
            }
            catch (Exception exp)
            {
                cmd?.Connection.Close();
                retVal.Code = -1;
                retVal.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + exp.Message;

            }
            return retVal;
        }

        /// <summary>
        /// The whole result set is loaded into retVal.Dt, and Code is 1 on any successful read,
        /// even when no rows match.
        /// </summary>
        public SeReturnValue LoadLetterOperationsList(LetterOperationsSearch operationsSearch)
        {
            SeReturnValue retVal = new SeReturnValue();
            SqlCommand cmd = null;
            try
            {
                SqlConnection conn = new SqlConnection(Global.ConnectionStringForAdOdotNetToMasterDb);
                cmd = new SqlCommand("UnionSecretariat_DBAccounting.[dbo].[spLoadLetterOperations]", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add(new SqlParameter("@id", operationsSearch.id));
                cmd.Parameters.Add(new SqlParameter("@OperationType", operationsSearch.OperationType));
                cmd.Parameters.Add(new SqlParameter("@LetterId", operationsSearch.LetterId));
                cmd.Parameters.Add(new SqlParameter("@DateFrom", operationsSearch.DateFrom));
                cmd.Parameters.Add(new SqlParameter("@DateTo", operationsSearch.DateTo));

                cmd.Connection.Open();

                var dataReader = cmd.ExecuteReader();
                retVal.Dt = new DataTable();
                retVal.Dt.Load(dataReader);
                cmd?.Connection.Close();

                retVal.Code = 1;
                retVal.Message = CommonBll.SuccessfulMessage;

                Audit.Log("مشاهده", "LoadOperationList", 0, "مشاهده عملیات نامه", DateTime.Now, "OperationLetterListForm");
            }
            catch (Exception exp)
            {
                cmd?.Connection.Close();
                retVal.Code = -1;
                retVal.Message = CommonBll.UnSuccessfulMessage + Environment.NewLine + exp.Message;

            }
            return retVal;
        }

        /// <summary>
        /// Soft-deletes an operation only if it has the highest id among non-deleted operations of
        /// the same OperationType across all letters. For example, with type-1 operations 5 and 9,
        /// deleting 5 is refused and deleting 9 is allowed.
        /// </summary>
        public SeReturnValue DeletetLetters( int id)
        {
            SeReturnValue retval = new SeReturnValue();
            try
            {
                var str = @"declare @OperationType int,@maxId int,@id int = 7
                            select @maxId = max(id) from UnionSecretariat_DBAccounting.[dbo].[LetterOperations] where isnull(IsDeleted,0)=0 and OperationType =
                            (select OperationType from  UnionSecretariat_DBAccounting.[dbo].[LetterOperations] where id = "+ id + @" and isnull(IsDeleted,0)=0)
                            select @maxId ";
                    // If the id is missing or already deleted, the query yields NULL;
                    // materializing NULL as int throws, and the method returns the
                    // connection-error message.
                    var letterId = CommonDbUtilities.Db.Database.SqlQuery<int>(str).FirstOrDefault();
                    if (letterId != id)
                {
                    retval.Code = -1;
                    retval.Message = "شما تنها قادر به حذف آخرین رکورد ثبت شده، می باشید";
                    return retval;
                }

                // The row stays in the table with IsDeleted = 1; every read filters on that flag.
                str = " update  UnionSecretariat_DBAccounting.[dbo].[LetterOperations]  set IsDeleted = 1 where id = " + id;
                CommonUtile.RunQueryByAdo(str);
                retval.Code = 1;
                retval.Message = CommonBll.SuccessfulMessage;
            }
            catch (Exception exp)
            {
                retval.Code = -1;
                retval.Message = CommonBll.ErrConnectDb + Environment.NewLine + exp.Message;
            }

            return retval;
        }

        /// <summary>
        /// Builds a label and a description text per operation from its type and lookup values,
        /// ordered by OperationType. Types other than 1–3 get NULL columns. With SQL Server's
        /// default null handling, a NULL OperationDescription makes the whole description NULL.
        /// This method uses the common-database connection string, while the other methods use the
        /// master one.
        /// </summary>
        public DataTable   LoadHistoryLetterById(int id)
        {

            string str = " select OperationDate,"+
  "operation = case OperationType when 1 then N'ارجاع '  " +
                                 "when 2 then N'پاراف ' "+
								 @"when 3 then (select LookupValue from UnionSecretariat_DBAccounting.dbo.[lookup] where LookupID = LetterStatusLkp)--N'تغییر وضعیت'
              end,"+
  "opdesc   = case OperationType  when 1 then N'ارجاع شده به (بخش) '  +(select LookupValue from UnionSecretariat_DBAccounting.dbo.[lookup] where LookupID = SectionLkpId) +N'; '+OperationDescription "+
                                 "when 2 then N'پاراف شده توسط ' +OrdrPersonName +N'; '+OperationDescription "+
								 @"when 3 then N'تغییر وضعیت به '+ (select LookupValue from UnionSecretariat_DBAccounting.dbo.[lookup] where LookupID = LetterStatusLkp) +N'; '+OperationDescription
              end
 from UnionSecretariat_DBAccounting.[dbo].[LetterOperations] where isnull(IsDeleted,0)=0   and LetterId = " + id + " order by OperationType";

            using (var sqlConnection = new SqlConnection(Global.ConnectionStringForAdOdotNetToCommonDb))
            {
                sqlConnection.Open();

                var cmd = new SqlCommand(str, sqlConnection) { CommandType = CommandType.Text };
                var da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                da.Fill(ds);
                // Fill copies the rows into the DataSet, so the returned table remains usable
                // after the connection is disposed.
                return ds.Tables[0];
            }
        }

        /// <summary>
        /// LetterStatus is not set and keeps the int default of 0; strings start empty and the date
        /// starts null.
        /// </summary>
        public LetterOperations SetValuesOp()
        {

            LetterOperations letterOperations = new LetterOperations
            {
                id = 0, 
                OperationType=0,
                SectionLkpId=0,
                OperationDate=null,
                OrdrPersonName="",
                OperationDescription="",
                LetterIds=""


            };
            return letterOperations;
        }

        /// <summary>
        /// DateTo defaults to the current moment and DateFrom to null, which leaves the start of
        /// the search open.
        /// </summary>
        public LetterOperationsSearch SetValuesOpSearch()
        {

            LetterOperationsSearch letterOperations = new LetterOperationsSearch
            {
                id = 0,
                OperationType = 0,
                LetterId = 0,
                DateFrom =null,
                DateTo = DateTime.Now
            };
            return letterOperations;
        }
    }

    /// <summary>
    /// Filter passed to spLoadLetterOperations; id, OperationType and LetterId default to 0.
    /// </summary>
    public class LetterOperationsSearch
    {
        public int id { get; set; }
        public int OperationType { get; set; }
        public int LetterId { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }


    /// <summary>
    /// Fields for insert and update. id is sent only by UpdateLetters, and LetterIds only by
    /// InsertLetters.
    /// </summary>
    public class LetterOperations
    {
        public int OperationType { get; set; }
        public DateTime? OperationDate { get; set; }
        public int LetterStatus { get; set; }
        public int SectionLkpId { get; set; }
        public string OrdrPersonName { get; set; }
        public string OperationDescription { get; set; }
        public string LetterIds { get; set; }
        public int id { get; set; }

    }

    /// <summary>
    /// Letter operation row that holds letter ids and number as strings.
    /// </summary>
    public class Letters
    {
        public int id { get; set; }
        public string LettersId { get; set; }
        public string LettersIdNumber { get; set; }
        public DateTime? OperationDate { get; set; }
        public int LetterStatus { get; set; }
        public int SectionLkpId { get; set; }
        public string OrdrPersonName { get; set; }
        public string OperationDescription { get; set; }
        public int OperationType { get; set; }
    }
}
