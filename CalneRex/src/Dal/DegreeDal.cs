using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using System;
using System.Data.SqlClient;
using System.Linq;
using Telerik.WinControls.UI;

namespace CalneRex.Dal
{
    /// <summary>   A degree dal.</summary>
    public class DegreeDal
    {

        /// <summary>   Fetch assigned degrees.</summary>
        /// <param name="guildId">      Identifier for the guild.</param>
        /// <param name="degreeTitle">  The degree title.</param>
        /// <returns>   The list of assigned degrees.</returns>
        public System.Data.Entity.Core.Objects.ObjectResult<spLoadGuildAssignedDegrees_Result> FetchAssignedDegrees(int guildId, string degreeTitle)
        {
            // Passes straight through to the stored procedure; the result can be enumerated only
            // once.
            return CommonDbUtilities.Db.spLoadGuildAssignedDegrees(guildId, degreeTitle);
        }

        /// <summary>
        /// این تابع درجاتی که از طرف سرور به تمام اصناف ارسال شده است را که درجه
        /// ای با همان عنوان موجود نباشد
        /// مربوط به  صنف جاری درج می کند
        /// </summary>
        /// <param name="guildId">      Identifier for the guild.</param>
        public void InsertAndAssignedDegreeFromServer(int guildId)
        {
            CommonDbUtilities.Db.spInsertDegreesAssigned(guildId);
        }


        /// <summary>   تعیین وجود  عنوان درجه  کنترل میشود و از ایجاد عنوان درجه تکراری جلوگیری میکند.	
        ///     
        ///     فرایند  بررسی وجود عنوان درجه :    
        ///     این تابع  وجود یک  عنوان درجه را در پایگاه اطلاعاتی بررسی می کند
        ///     و نتیجه حاصل  را ارسال می کند.    
        ///     نتیجه نشان می دهد که آیا عنوان درجه در پایگاه
        ///     اطلاعاتی درج شده است یا خیر.
        ///     </summary>
        /// <param name="title">    The title.</param>
        /// <param name="guildId">  Identifier for the guild.</param>
        /// <returns>  true if the title does not exist, false if it does.</returns>
        public bool CheckDegreeTitleExist(string title, int guildId)
        {

            // The check ignores guildId and looks at all non-deleted degrees. Returns true when
            // the title is free.
            return CommonDbUtilities.Db.Degrees
                .FirstOrDefault(d => d.DegreeTitle == title && d.IsDeleted == false) == null;
        }

        /// <summary>   Gets whether the load excel from.</summary>
        /// <param name="seateddate">   The seateddate,.</param>
        /// <param name="degreeTitle">  The degree title.</param>
        /// <param name="guildBranchName">  Name of the guild branch.</param>
        /// <param name="paymentType">      Type of the payment.</param>
        /// <param name="costCenterId">     Identifier for the cost center.</param>
        /// <returns>   An int.</returns>
        public int CheckIfMemberShipFeeExistsInloadFromExcell(DateTime? seateddate, string degreeTitle,
            string guildBranchName, int paymentType, int costCenterId)
        {
            // Output parameter named Done, filled by the procedure with its result code.
            var done = new System.Data.Entity.Core.Objects.ObjectParameter("Done", typeof(int));

            CommonDbUtilities.Db.spCheckMemberShipFeeExistsInExcell(seateddate, degreeTitle, guildBranchName, paymentType,
                costCenterId, done);
            // A null output becomes 0.
            return Convert.ToInt32(done.Value);
        }

        /// <summary>   Check define memebeship fee in period by degree identifier.</summary>
        /// <param name="periodId">         Identifier for the period.</param>
        /// <param name="businessDegreeId"> Identifier for the business degree.</param>
        /// <param name="costCenterId">     Identifier for the cost center.</param>
        /// <returns>   An int.</returns>
        public int CheckDefineMemebeshipFeeInPeriodByDegreeId(int periodId, int businessDegreeId, int costCenterId)
        {
            // Counts live fee definitions for the degree in the period; a cost center of 0 or less
            // leaves out the cost center filter.
            var queryStr = "SELECt count(1) from  dbo.MembershipFee  where  PeriodID =  " + periodId +
                           " and  BusinessDegreeID = " + businessDegreeId + "  AND ISNULL(IsDeleted,0)=0 ";
            if (costCenterId > 0)
                queryStr += "  and costCenterId =  " + costCenterId;

            return CommonDbUtilities.Db.Database.SqlQuery<int>(queryStr).FirstOrDefault();
        }
        /// <summary>   Gets membership fee identifier by business degree identifier and period identifier.</summary>
        /// <param name="businessDegreeId"> Identifier for the business degree.</param>
        /// <param name="periodId">         Identifier for the period.</param>
        /// <param name="busid">            The busid.</param>
        /// <returns>   The membership fee identifier by business degree identifier and period identifier.</returns>
        public int? GetMembershipFeeIdByBusinessDegreeIdAndPeriodId(int businessDegreeId, int periodId, int busid)
        {
            // When CalculatePaymentType is 1 any branch matches; otherwise the fee's GuildBranchID
            // must equal the branch of license busid. The setting is written into the SQL text
            // itself.
            var query = "select MembershipFeeID from MembershipFee where ISNULL(IsDeleted,0)=0 and BusinessDegreeID = "
                + businessDegreeId + "  and PeriodID = " + periodId +
                " and (1 = case when " + CommonBll.CalculatePaymentType + " = 1 " +
                "then 1 else case when (select top 1 GuildBranchID from BusinessLicense where BusinessLicenseID = " + busid + ") = GuildBranchID " +
                "then 1 else 0 end end )";

            // No matching row gives null, which is returned as 0, so 0 means "no fee".
            var idVal = CommonDbUtilities.Db.Database.SqlQuery<int?>(query).FirstOrDefault();

            if (idVal != null)
                return idVal;
            else
                return 0;
        }
        /// <summary>   Updates the business degree is in business license described by businessDegreeId.</summary>
        /// <param name="businessDegreeId">     Identifier for the business degree.</param>
        /// <param name="businessLicenseId">    Identifier for the business license.</param>
        public void UpdateBusinessDegreeIsInBusinessLicense(int businessDegreeId, int businessLicenseId)
        {
            var queryStr = "update BusinessLicense set BusinessDegreeID = " + businessDegreeId + " " +
                           "where BusinessLicenseID = " + businessLicenseId;

            CommonUtile.RunQuery(queryStr);
        }
        /// <summary>   Updates the memebership fee in memebrshipDept described by businessDegreeId.</summary>
        /// <param name="businessDegreeId">     Identifier for the business degree.</param>
        /// <param name="priodIds">             The priod identifiers.</param>
        /// <param name="businessLicenseId">    Identifier for the business license.</param>
        /// <param name="description">          The description.</param>
        /// <returns>   true if it succeeds, false if it fails.</returns>
        public bool UpdateMemebershipFeeInMemebrshipDept(int businessDegreeId, string priodIds, int businessLicenseId,string description)
        {
            try
            {
                // Guild and current user come from CommonBll, not from the caller; any failure
                // becomes false.
                CommonDbUtilities.Db.spMembershipDebtUpdateMemberShipFee(businessDegreeId, priodIds, businessLicenseId, CommonBll.GuildId, description, CommonBll.CurrentUserId);
                return true;
            }
            catch (Exception e)
            {
                return false;

            }

        }
        /// <summary>   Insert degree to guild.</summary>
        /// <param name="title">        The title.</param>
        /// <param name="description">  The description.</param>
        /// <param name="guildId">      Identifier for the guild.</param>
        /// <returns> The inserted degree id.</returns>
        public int InsertDegreeToGuild(string title, string description, int guildId)
        {
            // The procedure inserts the degree and assigns it to the guild, returning the new id
            // in DegreeIdOut.
            var degreeID = new System.Data.Entity.Core.Objects.ObjectParameter("DegreeIdOut", typeof(int));

            CommonDbUtilities.Db.spInsertANDAssignDegreeToGuild(title, description, guildId, degreeID);

            return Convert.ToInt32(degreeID.Value);
        }
        /// <summary>   Check degree title exist.</summary>
        /// <param name="title">    The title.</param>
        /// <param name="guildId">  Identifier for the guild.</param>
        /// <param name="degreeId"> Identifier for the degree.</param>
        /// <returns>   true if no other degree has the title, false if one does.</returns>
        public bool CheckDegreeTitleExist(string title, int guildId, int degreeId)
        {
            // Same as the two-argument overload but leaves out the degree being edited, so keeping
            // its own title passes.
            return CommonDbUtilities.Db.Degrees
                .FirstOrDefault(d => d.DegreeTitle == title && d.DegreeID != degreeId && d.IsDeleted == false) == null;
        }
        /// <summary>   Updates the assigned degree described by title.</summary>
        /// <param name="title">            The title.</param>
        /// <param name="description">      The description.</param>
        /// <param name="guildId">          Identifier for the guild.</param>
        /// <param name="degreeId">         Identifier for the degree.</param>
        public void UpdateAssignedDegree(string title, string description, int guildId, int degreeId)
        {
            CommonDbUtilities.Db.spUpdateDegree(title, description, guildId, degreeId);
        }
        /// <summary>   Deletes the assigned degree described by businessDegreeId.</summary>
        /// <param name="businessDegreeId"> Identifier for the business degree.</param>
        /// <returns>   An int.</returns>
        public int DeleteAssignedDegree(int businessDegreeId)
        {
            // Throws if the procedure returns no row or a null value, since .Value is taken on the
            // first result.
            return CommonDbUtilities.Db.spDeleteAssignedDegree(businessDegreeId).FirstOrDefault().Value;
        }
    }


}
