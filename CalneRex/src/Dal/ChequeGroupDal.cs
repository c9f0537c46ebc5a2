using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using CalneRex.DataModel;
using CalneRex.Bll;

using System.Data.SqlClient;
using System.Windows.Forms;
using CalneRex.Common;

namespace CalneRex.Dal
{
    /// <summary>
    /// Data access for cheque groups; every call goes through the single shared context in
    /// CommonDbUtilities.
    /// </summary>
    class ChequeGroupDal
    {
        /// <summary>
        /// Insert cehqueGroupInfo
        /// </summary>
        /// <param name="chequeGroupFromNumber"></param>
        /// <param name="chequeGroupToNumber"></param>
        /// <param name="bankAccountId"></param>
        /// <param name="chequeGroupDefault"></param>
        /// <returns></returns>
        public int SaveChequeGroupData(int chequeGroupFromNumber, int chequeGroupToNumber, int bankAccountId, bool chequeGroupDefault)
        {
            // Any failure, including a database error, is swallowed and reported only as -1, so
            // callers cannot tell the cause.
            try
            {
                // Output parameter filled by the stored procedure with the new group id; its Value
                // is only set after the call returns.
                ObjectParameter id = new ObjectParameter("ChequeGroupID", typeof(int));
                CommonDbUtilities.Db.spChequeGroupInsert(chequeGroupFromNumber, chequeGroupToNumber, bankAccountId, chequeGroupDefault, id);

                // A null output value converts to 0 here, so 0 means the procedure ran but
                // reported no id.
                return Convert.ToInt32(id.Value);
            }
            catch (Exception objEx)
            {

                return -1;
            }
        }
        /// <summary>   Updates the cheque group data.</summary>
        /// <param name="chequeGroupFromNumber">    The cheque group from number.</param>
        /// <param name="chequeGroupToNumber">      The cheque group to number.</param>
        /// <param name="bankAccountId">            Identifier for the bank account.</param>
        /// <param name="chequeGroupId">            Identifier for the cheque group.</param>
        /// <param name="chequeGroupDefault">       true to do cheque group default.</param>
        /// <returns>   An int.</returns>
        public int UpdateChequeGroupData(int chequeGroupFromNumber, int chequeGroupToNumber, int bankAccountId, int chequeGroupId, bool chequeGroupDefault)
        {
            try
            {
                // The procedure returns a single row; FirstOrDefault gives null on an empty
                // result, which Convert.ToInt32 turns into 0.
                var result = CommonDbUtilities.Db.spChequeGroupUpdate(chequeGroupFromNumber, chequeGroupToNumber, bankAccountId, chequeGroupId, chequeGroupDefault).FirstOrDefault();

                return Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                // Unlike the other methods in this class, failures here are shown to the user
                // before -1 is returned.
                MessageBox.Show(ex.Message);
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.Message);

                return -1;
            }
        }
        /// <summary>
        /// Loads bank account by type.
        /// </summary>
        /// <returns>An object result.</returns>
        public ObjectResult<spLoadBankAccountByType_Result> LoadBankAccountByType()
        {
            return CommonDbUtilities.Db.spLoadBankAccountByType();

        }
        /// <summary>
        /// Loads list cheque group.
        /// </summary>
        /// <returns>An object result.</returns>
        public ObjectResult<spLoadChequeGroup_Result> LoadListChequeGroup()
        {
            return CommonDbUtilities.Db.spLoadChequeGroup();
        }
        /// <summary>
        ///  Deletes the cheque group data.
        /// </summary>
        /// <param name="chequeGroupId">    Identifier for the cheque group.</param>
        /// <returns>   An int.</returns>
        public int DeleteChequeGroupData(int chequeGroupId)
        {
            try
            {
                int done;
                // The delete procedure reports its outcome in the done column of its first row.
                var result = CommonDbUtilities.Db.spChequeGroupDelete(chequeGroupId).FirstOrDefault();

                // No row back is reported as -3, kept apart from -1 (exception) so callers can
                // tell the two cases apart.
                if (result != null)
                {
                    done = result.done;
                }
                else
                    return -3;

                return done;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        /// <summary>
        /// Gets the cheque serials.
        /// </summary>
        /// <returns>An object result.</returns>
        public ObjectResult<spLoadChequeGroupSerials_Result> GetChequeSerials()
        {
            return CommonDbUtilities.Db.spLoadChequeGroupSerials();
        }
        /// <summary>   Check if cheque is used.</summary>
        /// <param name="id">   The identifier.</param>
        /// <returns>   An int.</returns>
        public int CheckIfChequeIsUsed(int id)
        {
            // Counts child groups of this parent whose status is 1; id is an int, so concatenating
            // it cannot change the query shape.
            var queryStr = "SELECT  count(1) FROM  [dbo].[ChequeGroup]  " +
                "where ChequeGroupParentID = " + id + " AND ChequeGroupStatus = 1 ";
            return CommonDbUtilities.Db.Database.SqlQuery<int>(queryStr).FirstOrDefault();


        }
        /// <summary>   Updates the default cheque group described by id.</summary>
        /// <param name="id">           The identifier.</param>
        /// <param name="isDefault">    true if this ChequeGroupDal is default.</param>
        public void UpdateDefaultChequeGroup(int id, bool isDefault)
        {
            string queryStr;
            // When making a group default, the first statement clears the flag on every row and
            // the second sets it on this parent's children, so at most one parent's groups stay
            // default. The order matters: swapping the statements would clear the new default too.
            if (isDefault)
                queryStr = " UPDATE [dbo].[ChequeGroup]  SET  ChequeGroupDefault = 0 " +
                           " UPDATE [dbo].[ChequeGroup]  SET  ChequeGroupDefault = 1 " +
                           " where [ChequeGroupParentID] =  " + id;
            else
                queryStr = " UPDATE [dbo].[ChequeGroup]  SET  ChequeGroupDefault = 0 " +
                           " where [ChequeGroupParentID] = " + id;

            CommonUtile.RunQuery(queryStr);
        }
    }
}
