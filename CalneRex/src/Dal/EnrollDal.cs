using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Bll;

namespace CalneRex.Dal
{
    /// <summary>
    /// Data access for enrollments and their items; the guild always comes from CommonBll.GuildId.
    /// </summary>
    class EnrollDal
    {
        /// <summary>   Insert enrol.</summary>
        /// <param name="enroll">   The enroll.</param>
        /// <returns>   The inserted enrol.</returns>
        public int InsertEnrol(Enroll enroll)
        {
            // Filled by spInsertEnroll with the new enrollment id.
            var id = new System.Data.Entity.Core.Objects.ObjectParameter("id", typeof(int));

            CommonDbUtilities.Db.spInsertEnroll(enroll.EnrolChequeDate, enroll.EnrolChequeSerial, enroll.EnrolFromDate,
                    enroll.EnrolToDate, enroll.EnrolAmount, enroll.EnrolRemain, enroll.EnrolSumAmount, enroll.EnrolRegDate,
                    CommonBll.GuildId, enroll.AccountHeaddingsId, enroll.CostCenterId, id);

            // MyStrToInt converts the output value to the returned id.
            return CommonUtile.MyStrToInt(id.Value);
        }
        /// <summary>   Gets the sum enroll item.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   The sum enroll item.</returns>
        public decimal GetSumEnrollItem(int id)
        {
            // Sums only live items; isnull gives 0 for an enrollment with no items.
            var query = "select isnull(sum(Amount),0) from EnrollItem where EnrolID = " + id+" and isnull(IsDeleted,0)=0 ";

            return CommonDbUtilities.Db.Database.SqlQuery<decimal>(query).ToList().FirstOrDefault();
     }


        /// <summary>
        /// Inserts an item under enroll.EnrolId and returns the id the procedure writes to
        /// EnrolItemId.
        /// </summary>
        public int InsertEnrolItem(EnrollItem enroll)
        {
            var enrolItemId = new System.Data.Entity.Core.Objects.ObjectParameter("EnrolItemId", typeof(int));

            CommonDbUtilities.Db.spInsertEnrollItem(enroll.EnrolId, enroll.RegDate, enroll.AccountHeaddingsId,
                enroll.Amount, enroll.desc,enroll.PersonName,enroll.NationaleCode,enroll.PersonType,enroll.Address, enrolItemId);

            return CommonUtile.MyStrToInt(enrolItemId.Value);
        }

        /// <summary>
        /// Sets the verification status to the lookup value in
        /// CommonBll.LookUpConfirmationExpectInt; returns 1 on success, -1 on any error.
        /// </summary>
        public int UpdateEnrollVerificationStatus(int enrollId)
        {
            try
            {
                string query =
                    "UPDATE Enroll SET  VerificationStatusLID = "+CommonBll.LookUpConfirmationExpectInt+
                    " where EnrolID = " + enrollId;
                CommonDbUtilities.Db.Database.ExecuteSqlCommand(query);
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns -1 when the enrollment row does not exist and 0 when its status is null.
        /// </summary>
        public int GetEnrollVerificationStatus(int enrollId)
        {
            var query = "select isnull(VerificationStatusLID,0) as VerificationStatusLid " +
                        " from Enroll " +
                        "  where EnrolID = " + enrollId;

            // Maps onto Status, whose property name matches the alias in the query.
            var result = CommonDbUtilities.Db.Database.SqlQuery<Status>(query).ToList().FirstOrDefault();

            if (result == null) return -1;
            return result.VerificationStatusLid;
        }
        /// <summary>   Updates the enroll described by enroll.</summary>
        /// <param name="enroll">   The enroll.</param>
        /// <returns>   An int.</returns>
        public int UpdateEnrol(Enroll enroll)
        {

            // The procedure's argument order differs from the insert: the id and cost center come
            // last.
            CommonDbUtilities.Db.spUpdateEnroll(enroll.EnrolChequeDate, enroll.EnrolChequeSerial, enroll.EnrolFromDate,
                enroll.EnrolToDate, enroll.EnrolAmount, enroll.EnrolRemain, enroll.EnrolSumAmount, enroll.AccountHeaddingsId, enroll.id, enroll.CostCenterId);

            return enroll.id;
        }
        /// <summary>   Updates the enroll item described by enroll.</summary>
        /// <param name="enroll">   The enroll.</param>
        /// <returns>   An int.</returns>
        public int UpdateEnrolItem(EnrollItem enroll)
        {

            CommonDbUtilities.Db.spUpdateEnrollItem(enroll.RegDate, enroll.AccountHeaddingsId, enroll.Amount, enroll.id,enroll.desc,
                enroll.PersonName,enroll.NationaleCode,enroll.PersonType,enroll.Address);
            return enroll.id;
        }
        /// <summary>   Loads the enroll data.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   A List&lt;spLoadEnroll_Result&gt;</returns>
        public List<spLoadEnroll_Result> LoadEnrollData(int id)
        {
            return CommonDbUtilities.Db.spLoadEnroll(id).ToList();
        }
        /// <summary>   Loads the enroll list.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   An object result.</returns>
        public System.Data.Entity.Core.Objects.ObjectResult<spLoadEnrollList_Result> LoadEnrollList(int id)
        {
            // The id argument is not passed on; 0 is always sent.
            return CommonDbUtilities.Db.spLoadEnrollList(0);
        }

        /// <summary>   Check enroll date.</summary>
        /// <param name="date"> The date.</param>
        /// <param name="id">   The identifier.</param>
        /// <returns>   true if it succeeds, false if it fails.</returns>
        public bool CheckEnrollDate(string date, int id)
        {
            // The stored FromDate is converted to a Persian date string and compared as text with
            // date, so both must share the same format for the string order to match date order.
            // Returns true when no other live enrollment starts after date; id 0 means a new
            // record with nothing left out.
            var queryStr =
                "select count(1) from Enroll where  [dbo].[UPD_Gregorian_To_Persian] (DateAdd(d, 0,CAST (EnrolFromDate as date)))  > " +
                "@date and ISNULL(IsDeleted,0) = 0 " + (id == 0 ? "" : " and EnrolID  <> " + id + "");

            // A null date is sent as an empty string, which every converted date compares greater
            // than.
            var result = CommonDbUtilities.Db.Database.SqlQuery<int>(queryStr, new SqlParameter("@date", date ?? "")).FirstOrDefault();
            return result == 0;
        }
        /// <summary>   Counts the enrollments that start after the given one.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   The number of later enrollments; 0 if it is the last one.</returns>
        public int IsEnrollTheLastOne(int id)
        {
            // A deleted or unknown id makes the subquery null, so no row compares greater and the
            // count is 0, the same as "last".
            var queryStr = "select count(1)  from Enroll where EnrolFromDate > " +
                           "(select EnrolFromDate from Enroll where EnrolID =  " + id +
                           " and ISNULL(IsDeleted,0) = 0)  and ISNULL(IsDeleted,0) = 0";

            var result = CommonDbUtilities.Db.Database.SqlQuery<int>(queryStr).FirstOrDefault();

            return result;
        }
        /// <summary>   Loads the enrollby identifier.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   A spLoadEnrollById_Result.</returns>
        public spLoadEnrollById_Result LoadEnrollbyId(int id)
        {
            return CommonDbUtilities.Db.spLoadEnrollById(id).FirstOrDefault();
        }
        /// <summary>   Deletes the enrollby identifier.</summary>
        /// <param name="id">   The identifier.</param>
        public void DeleteEnrollbyId(int id)
        {
            CommonDbUtilities.Db.spDeleteEnroll(id);
        }
        /// <summary>   Deletes the enroll item by identifier.</summary>
        /// <param name="id">   The identifier.</param>
        public void DeleteEnrollItembyId(int id)
        {
            CommonDbUtilities.Db.spDeleteEnrollItem(id);
        }
        /// <summary>   Updates the enroll status.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   The enroll status.</returns>
        public decimal UpdateEnrollStatus(int id)
        {
            // The procedure's single value is returned; no row or a null gives 0.
            var result = CommonDbUtilities.Db.spUpdateEnrollStatus(id).FirstOrDefault();
            if (result.HasValue)
                return result.Value;

            return 0;
        }

        /// <summary>   Gets enroll person list.</summary>
        /// <returns>   The enroll person lists.</returns>
        public List<EnrolPersonList> GetEnrollPersonLists()
        {
            // Lists live accounts of heading type 4 whose parent is a default account of type 110,
            // newest first.
            var query =
                "select AccountHeaddingsID,[Name] from  [dbo].[AccountHeaddings] \r\n" +
                "where ISNULL(IsDeleted,0) = 0 and   [AccountHeaddingTypeID] = 4 and  \r\n" +
                "ParentID in  (select distinct AccountHeaddingsID from DefaultAccounttings where DefaultAccountType = "
                + "110 ) order by AccountHeaddingsID desc";

            return CommonDbUtilities.Db.Database.SqlQuery<EnrolPersonList>(query).ToList();
        }

        /// <summary>   Gets enroll status for special account identifier.</summary>
        /// <param name="accountHeaddingsId">   Identifier for the account headdings.</param>
        /// <param name="enrollId">             Identifier for the enroll.</param>
        /// <returns>   The enroll status for special account identifier.</returns>
        public int GetEnrollStatusForSpecialAccountId(int accountHeaddingsId ,int enrollId)
        {
            // Returns the status of this account's newest live enrollment (highest EnrolID), or -1
            // if it has none. A non-zero enrollId leaves that enrollment out of both the exists
            // check and the max.
            var queryStr =
                "if  exists (select 1  from  [dbo].[Enroll] where ISNULL(IsDeleted,0) = 0 and \r\n" +
                "                                     [AccountHeaddingsID] =   " + accountHeaddingsId +
                (enrollId == 0 ? "" : " and EnrolID<> " + enrollId + "") + ")\r\n" +
                "                                SELECT  isnull(VerificationStatusLID,0)\r\n" +
                "                                from  [dbo].[Enroll] where ISNULL(IsDeleted,0) = 0 and  [AccountHeaddingsID] =  "
                + accountHeaddingsId +
                " and [EnrolID] = (SELECT  max([EnrolID]) from  [dbo].[Enroll] where ISNULL(IsDeleted,0) = 0 \r\n" +
                "                                             and  [AccountHeaddingsID] = " + accountHeaddingsId +
                (enrollId == 0 ? "" : " and EnrolID<> " + enrollId + "") + ")\r\n" +
                "                               else select -1";

            return CommonDbUtilities.Db.Database.SqlQuery<int>(queryStr).FirstOrDefault();

        }

        /// <summary>   Gets enroll accounting book.</summary>
        /// <param name="accountingId"> Identifier for the accounting.</param>
        /// <param name="fromDate">     Date of from.</param>
        /// <param name="sortBy">       The sort by.</param>
        /// <returns>   The enroll accounting book.</returns>
        public List<spGetEnrollAccountingBook_Result> GetEnrollAccountingBook(int accountingId, DateTime? fromDate, int sortBy)
        {
            return CommonDbUtilities.Db.spGetEnrollAccountingBook(accountingId, fromDate, sortBy).ToList();
        }

        /// <summary>   Gets enroll with remain.</summary>
        /// <param name="accountingId"> Identifier for the accounting.</param>
        /// <param name="fromDate">     Date of from.</param>
        /// <param name="sortBy">       The sort by.</param>
        /// <returns>   The enroll with remain.</returns>
        public List<GetEnrollAccountingBook> GetEnrollWithRemain(int accountingId, DateTime? fromDate, int sortBy)
        {
            // The procedure rows are copied into GetEnrollAccountingBook so Remain and Status can
            // be filled in below.
            var result = GetEnrollAccountingBook(accountingId, fromDate, sortBy).ToList().Select(led => new GetEnrollAccountingBook()
            {
                EnrollNumber = led.EnrollNumber,
                EnrolRegDate = led.EnrolRegDate,
                description = led.description,
                debt = led.debt,
                credit =  led.credit
            }).ToList();

            // Running balance in stored order: each row adds credit and subtracts debt, null
            // counting as 0.
            decimal remainInDb = 0;
            for (int i = 0; i < result.Count; i++)
            {
                // For example, credit 100 then debt 150 gives 100 and then -50.
                remainInDb += (result[i].credit.HasValue ? result[i].credit.Value : 0) -
                  (result[i].debt.HasValue ? result[i].debt.Value : 0);

                // Remain holds the size and Status the side; in the example the second row gets
                // Remain 50 with the debit label, and a zero balance also gets the debit label.
                result[i].Remain = Math.Abs(remainInDb);
                result[i].Status = remainInDb > 0 ? "بس" : "بد";
            }

            return result.ToList();
        }

    }

    /// <summary>   A get enroll accounting book.</summary>
    public class GetEnrollAccountingBook
    {
        /// <summary>   Gets or sets the rownumber.</summary>
        /// <value> The rownumber.</value>
        public int? rownumber { get; set; }

        /// <summary>   Gets or sets the enrol reg date.</summary>
            /// <value> The enrol reg date.</value>
            public DateTime? EnrolRegDate { get; set;}
            /// <summary>   Gets or sets the description.</summary>
            /// <value> The description.</value>
            public string description { get; set;}
            /// <summary>   Gets or sets the debt.</summary>
            /// <value> The debt.</value>
            public decimal? debt { get; set;}
            /// <summary>   Gets or sets the credit.</summary>
            /// <value> The credit.</value>
            public decimal? credit { get; set;}
            /// <summary>   Gets or sets the remain.</summary>
            /// <value> The remain.</value>
            public decimal? Remain { get; set;}
            /// <summary>   Gets or sets the status.</summary>
            /// <value> The status.</value>
            public string Status { get; set; }
            /// <summary>   Gets or sets the number of the enrol.</summary>
            /// <value> The number of the enrol.</value>
            public int? EnrollNumber { get; set; }
        }
    /// <summary>   A Enroll person list.</summary>
    public class EnrolPersonList
    {
        /// <summary>   Gets or sets Person information for the account headdings identifier.</summary>
        /// <value> Information describing the account headdings.</value>
        public int AccountHeaddingsID { get; set; }

        /// <summary>   Gets or sets the name.</summary>
        /// <value> The name.</value>
        public string Name { get; set; }
    }

    /// <summary>
    /// Row shape for GetEnrollVerificationStatus; the property name must match the SQL alias.
    /// </summary>
    public class Status
    {
        /// <summary>
        /// Never null; the query maps a null status to 0.
        /// </summary>
        public int VerificationStatusLid { get; set; }
    }
    #region EntityClasses
    /// <summary>   An enroll.</summary>
    public class Enroll
    {
        /// <summary>   Gets or sets the enrol reg date.</summary>
        /// <value> The enrol reg date.</value>
        public DateTime? EnrolRegDate { get; set; }

        /// <summary>   Gets or sets the enrol cheque date.</summary>
        /// <value> The enrol cheque date.</value>
        public DateTime? EnrolChequeDate { get; set; }

        /// <summary>   Gets or sets the enrol cheque serial.</summary>
        /// <value> The enrol cheque serial.</value>
        public string EnrolChequeSerial { get; set; }

        /// <summary>   Gets or sets the enrol from date.</summary>
        /// <value> The enrol from date.</value>
        public DateTime? EnrolFromDate { get; set; }

        /// <summary>   Gets or sets the enrol to date.</summary>
        /// <value> The enrol to date.</value>
        public DateTime? EnrolToDate { get; set; }

        /// <summary>   Gets or sets the enrol amount.</summary>
        /// <value> The enrol amount.</value>
        public decimal EnrolAmount { get; set; }

        /// <summary>   Gets or sets the enrol remain.</summary>
        /// <value> The enrol remain.</value>
        public decimal EnrolRemain { get; set; }

        /// <summary>   Gets or sets the sum amount.</summary>
        /// <value> The sum amount.</value>
        public decimal EnrolSumAmount { get; set; }

        /// <summary>   Gets or sets the account headdings identifier.</summary>
        /// <value> The account headdings identifier.</value>
        public int AccountHeaddingsId { get; set; }

        /// <summary>   Gets or sets the identifier.</summary>
        /// <value> The identifier.</value>
        public int id { get; set; }

        /// <summary>   Gets or sets the identifier of the cost center.</summary>
        /// <value> The identifier of the cost center.</value>
        public int CostCenterId { get; set; }
    }
    /// <summary>   An enroll item.</summary>
    public class EnrollItem
    {
        /// <summary>   Gets or sets the identifier of the enrol.</summary>
        /// <value> The identifier of the enrol.</value>
        public int EnrolId { get; set; }

        /// <summary>   Gets or sets the date/time of the reg.</summary>
        /// <value> The reg date.</value>
        public DateTime? RegDate { get; set; }

        /// <summary>   Gets or sets the account headdings identifier.</summary>
        /// <value> The account headdings identifier.</value>
        public int AccountHeaddingsId { get; set; }

        /// <summary>   Gets or sets the amount.</summary>
        /// <value> The amount.</value>
        public decimal Amount { get; set; }

        /// <summary>   Gets or sets the identifier.</summary>
        /// <value> The identifier.</value>
        public int id { get; set; }

        /// <summary>   Gets or sets the description.</summary>
        /// <value> The description.</value>
        public string desc { get; set; }

        /// <summary>   Gets or sets the name of the person.</summary>
        /// <value> The name of the person.</value>
        public string PersonName { get; set; }
        /// <summary>   Gets or sets the nationale code.</summary>
        /// <value> The nationale code.</value>
        public string NationaleCode { get; set; }
        /// <summary>   Gets or sets the type of the person.</summary>
        /// <value> The type of the person.</value>
        public int PersonType { get; set; }
        /// <summary>   Gets or sets the address.</summary>
        /// <value> The address.</value>
        public string Address { get; set; }
    }

    #endregion

}
