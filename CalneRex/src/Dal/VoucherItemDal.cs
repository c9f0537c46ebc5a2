/*
 * Data access for accounting voucher line items. Most methods are thin wrappers over Entity
 * Framework function imports on the shared CommonDbUtilities.Db context. InsertVoucherItem chooses
 * insert or update by the row id and writes an audit entry first. After a positive id, it runs a
 * separate SQL update to set the header, detail, table and operation-type fields, which the
 * procedures do not take. Description edits also go through built SQL text.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using CalneRex.Common;
using CalneRex.DataModel;
using CalneRex.Bll;
namespace CalneRex.Dal
{
    internal class VoucherItemDal
    {
        public ObjectResult<spGetVoucherItems_Result> FetchVoucherItems(int voucherId )
        {
            return CommonDbUtilities.Db.spGetVoucherItems(voucherId);

        }
        public int InsertVoucherItem(int voucherId, int guildId, int accountHeadingId, string description,
            decimal debitAmount, decimal creditAmount, int headerId, int detailId, int tblId, int voucherOperationType
         ,  int VoucherItemID,int costCenterId  )
        {
            int id;
            // Pipe-joined audit text; for example, voucher 12, guild 3, heading 405, "rent", 1000
            // and 0 give "12|3|405|rent|1000|0".
            string logValue = voucherId + "|" + guildId + "|" + accountHeadingId + "|" + description + "|" + debitAmount + "|" + creditAmount;

            // A VoucherItemID of 0 means a new row, and the procedure returns the new id through
            // the output parameter; any other value updates that row.
            if (  VoucherItemID == 0)
            {
                Audit.Log(  "(ذخیره (ردیف سند", "voucherItem", voucherId, logValue, System.DateTime.Now, "VoucherForm");
                ObjectParameter outputParam = new ObjectParameter("VoucherItemID", typeof(int));
                CommonDbUtilities.Db.spVoucherItemInsert(voucherId, guildId,
                    accountHeadingId, description, debitAmount, creditAmount,costCenterId, outputParam);
                id = Convert.ToInt32(outputParam.Value);
            }
            else
            {
                Audit.Log("(ویرایش (ردیف سند", "voucherItem",   VoucherItemID, logValue, System.DateTime.Now, "VoucherForm");
                CommonDbUtilities.Db.spVoucherItemUpdate(VoucherItemID, voucherId, guildId,
                    accountHeadingId, description, debitAmount, creditAmount, costCenterId);
                id = VoucherItemID;
            }

            // The extra fields are written only for a positive id; otherwise the id is returned
            // as-is without the second update.
            if (id > 0)
            {
                this.UpdateVoucherItemsRows(headerId, detailId, tblId, voucherOperationType, id);
            }
            return id;
        }

        /// <summary>
        /// All values are ints, so string.Format writes them as plain numbers into the update.
        /// </summary>
        private void UpdateVoucherItemsRows(int headerId, int detailId,   int tblId, int voucherOperationType, int voucherItemId)
        {

            string str = " update  dbo.VoucherItem "+
                        "  set "+ 
                        "  HeaderId = {0}, "+
						"  DetailId= {1}, "+
						"  TBL_ID= {2}, "+
						"  VoucherOperationType = {3} "+
						"  where VoucherItemID = {4}";

            str = string.Format(str, headerId,
               detailId, 
               tblId, 
               voucherOperationType, voucherItemId);

            CalneRex.Common.CommonUtile.RunQuery(str);
        }

        public void UpdateVoucherItemsRowsDescription(string description,  int voucherItemId)
        {

            string str = " update  dbo.VoucherItem " +
                        "  set " +
                        "  Description = N'{0}' " +
                      
                        "  where VoucherItemID = {1}";

            // Doubling the quotes keeps the text inside the N'' literal, and N keeps Unicode
            // characters; null becomes an empty description.
            str = string.Format(str, (description ?? "").Replace("'", "''"),voucherItemId);

            CalneRex.Common.CommonUtile.RunQuery(str);
        }

        /// <summary>
        /// Runs the same update procedure as InsertVoucherItem, but writes no audit entry and
        /// leaves the header, detail, table and operation-type fields unchanged.
        /// </summary>
        public void UpdateVoucherItem(int voucherItemId, int voucherId, int guildId, int accountHeadingId,
            string description, decimal debitAmount, decimal creditAmount,int costCenterId)
        {
            CommonDbUtilities.Db.spVoucherItemUpdate(voucherItemId, voucherId, guildId,
                    accountHeadingId, description, debitAmount, creditAmount, costCenterId);
        }

        public void DeleteVoucherItem(int voucherId)
        {

            CommonDbUtilities.Db.spVoucherItemDelete(voucherId);

        }
        public void DeleteVoucherItemByVoucherId(int voucherId)
        {
            CommonDbUtilities.Db.spVoucherItemDeleteByVoucherID(voucherId);
        }
        public ObjectResult<spVoucherGetVoucherItemsByDescription_Result> FetchVoucherItemsByDescription(string description)
        {
            return CommonDbUtilities.Db.spVoucherGetVoucherItemsByDescription(description);
        }
        public ObjectResult<spVoucherGetFormattedVoucherItems_Result> FetchFormattedVoucherItems( int voucherId,int guildId)
        {
            return CommonDbUtilities.Db.spVoucherGetFormattedVoucherItems(voucherId, guildId);
        }
        public ObjectResult<spVoucherGetFormattedVoucherItemsByAggregation_Result> FetchFormattedVoucherItemsByAggregation(
            int voucherId, int guildId)
        {
            return CommonDbUtilities.Db.spVoucherGetFormattedVoucherItemsByAggregation(voucherId, guildId);
        }
        public ObjectResult<spVoucherLoadVoucherItems_Result> FetchLoadVoucherItems(int voucherId, int guildId)
        {
            return CommonDbUtilities.Db.spVoucherLoadVoucherItems(voucherId, guildId);
        }

        /// <summary>
        /// Both id lists go to spDeleteVoucherItemById as raw strings; how they are split is up to
        /// the procedure.
        /// </summary>
        public void DeleteVocuerItemByIds(String voucherItemIds, String chequeIds)
        {

            CommonDbUtilities.Db.spDeleteVoucherItemById(voucherItemIds, chequeIds);

        }
    }
}
