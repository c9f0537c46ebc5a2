/*
 * Holds row shapes for ledger, book and voucher-header data, plus a VoucherItemBll class that
 * passes voucher-item reads, edits and deletes down to the data layer. Each VoucherItemBll method
 * builds a fresh VoucherItemDal, or, for one delete, calls a stored procedure on
 * CommonDbUtilities.Db directly, and returns query results as a List. No state is kept between
 * calls, so the methods can be called in any order, and any exception from the data layer reaches
 * the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.Dal;
using Newtonsoft.Json;
using CalneRex.DataModel;
using System.Data.Entity.Core.Objects;
using Microsoft.VisualBasic;

namespace CalneRex.Bll
{
    /// <summary>
    /// Ledger row carrying a Remain value; debit and credit appear both as strings and as nullable
    /// decimals (DebitAmount2, CreditAmount2), and nothing here converts one form into the other.
    /// </summary>
    public class LedgerwithRemain
    {
        public int Orders { get; set; }
        public DateTime? VoucherDate { get; set; }
        public int? VoucherID { get; set; }
        public string DescriptionS { get; set; }
        public string PartAmount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public decimal? DebitAmount2 { get; set; }
        public decimal? CreditAmount2 { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? TotalID { get; set; }
        public string VoucherItemID { get; set; }
        public int? Detect { get; set; }
        public decimal? Remain { get; set; }
        public string Status { get; set; }
        public int? AutoVocher { get; set; }
    }
    /// <summary>
    /// Mirrors LedgerwithRemain but carries CertainID instead of TotalID, and it is internal, so
    /// only this assembly can use it.
    /// </summary>
    internal class CertainBookWithRemain
    {
        public int Orders { get; set; }
        public DateTime? VoucherDate { get; set; }
        public int? VoucherID { get; set; }
        public string DescriptionS { get; set; }
        public string PartAmount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public decimal? DebitAmount2 { get; set; }
        public decimal? CreditAmount2 { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? CertainID { get; set; }
        public string VoucherItemID { get; set; }
        public int? Detect { get; set; }
        public int? AutoVocher { get; set; }
        public decimal? Remain { get; set; }
        public string Status { get; set; }
    }
    /// <summary>
    /// Unlike the two book rows above, PartAmount is decimal? here, and VoucherItemID and Detect
    /// are non-nullable ints, so these two cannot hold a null.
    /// </summary>
    internal class DetailedBookWithRemain
    {
        public int Orders { get; set; }
        public int? VoucherID { get; set; }
        public DateTime? VoucherDate { get; set; }
        public string DescriptionS { get; set; }
        public decimal? PartAmount { get; set; }
        public string DebitAmount { get; set; }
        public string CreditAmount { get; set; }
        public decimal? DebitAmount2 { get; set; }
        public decimal? CreditAmount2 { get; set; }
        public string Name { get; set; }
        public int? AccountHeaddingsID { get; set; }
        public string FullCode { get; set; }
        public int? TotalID { get; set; }
        public int VoucherItemID { get; set; }
        public int Detect { get; set; }
        public int? AutoVocher { get; set; }
        public decimal? Remain { get; set; }
        public string Status { get; set; }
    }
    internal class AutomaticVoucherDecriptionEdit
    {
        public int VoucherItemId { get; set; }
        public string VoucherItemDescription { get; set; }
    }
    internal class VoucherHeaderInfo
    {
        public int VoucherID { get; set; }
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public string Description { get; set; }
        public int UltimateVoucher { get; set; }
    }
    /// <summary>
    /// Stateless wrapper, so a single instance or a new one per call behaves the same.
    /// </summary>
    public class VoucherItemBll
    {
        /// <summary>
        /// ToList reads the whole sequence before returning, so callers get a list they can index
        /// and enumerate more than once.
        /// </summary>
        public List<spGetVoucherItems_Result> GetVoucherItems(int voucherId)
        {
            VoucherItemDal voucherItemDal = new VoucherItemDal();
            return voucherItemDal.FetchVoucherItems(voucherId).ToList();
        }

        public void EditVoucherItem(int voucherItemId,
            int voucherId,
            int guildId,
            int accountHeadingId,
            string description,
            decimal debitAmount,
            decimal creditAmount,
            int costCenterId)
        {
            VoucherItemDal voucherItemDal = new VoucherItemDal();

            voucherItemDal.UpdateVoucherItem(voucherItemId, voucherId, guildId, accountHeadingId, description,
                debitAmount, creditAmount, costCenterId);
        }

        /// <summary>
        /// Passes its argument straight to VoucherItemDal.DeleteVoucherItem;
        /// RemoveVoucherItemByVoucherId below takes the same int but calls the stored procedure
        /// directly.
        /// </summary>
        public void RemoveVoucherItem(int voucherId)
        {
            VoucherItemDal voucherItemDal = new VoucherItemDal();

            voucherItemDal.DeleteVoucherItem(voucherId);
        }

        /// <summary>
        /// Bypasses VoucherItemDal and calls spVoucherItemDeleteByVoucherID on
        /// CommonDbUtilities.Db, so any change made inside the Dal's delete path does not affect
        /// this method.
        /// </summary>
        public void RemoveVoucherItemByVoucherId(int voucherId)
        {
            CommonDbUtilities.Db.spVoucherItemDeleteByVoucherID(voucherId);
        }

        public List<spVoucherGetVoucherItemsByDescription_Result> GetVoucherItemsByDescription(string description)
        {
            VoucherItemDal voucherItemDal = new VoucherItemDal();
            return voucherItemDal.FetchVoucherItemsByDescription(description).ToList();
        }

        /// <summary>
        /// Both formatted queries take the same voucherId and guildId; the aggregation variant
        /// below calls a separate Dal method and returns its own row type.
        /// </summary>
        public List<spVoucherGetFormattedVoucherItems_Result> GetFormattedVoucherItems(int voucherId, int guildId)
        {
            VoucherItemDal voucherItemDal = new VoucherItemDal();
            return voucherItemDal.FetchFormattedVoucherItems(voucherId, guildId).ToList();
        }
        public List<spVoucherGetFormattedVoucherItemsByAggregation_Result> GetFormattedVoucherItemsByAggregation(int voucherId, int guildId)
        {
            VoucherItemDal voucherItemDal = new VoucherItemDal();
            return voucherItemDal.FetchFormattedVoucherItemsByAggregation(voucherId, guildId).ToList();
        }
        /// <summary>
        /// Overload of GetVoucherItems(int) that also takes guildId and returns a different row
        /// type, spVoucherLoadVoucherItems_Result, from FetchLoadVoucherItems.
        /// </summary>
        public List<spVoucherLoadVoucherItems_Result> GetVoucherItems(int voucherId, int guildId)
        {
            var voucherItemDal = new VoucherItemDal();
            return voucherItemDal.FetchLoadVoucherItems(voucherId, guildId).ToList();
        }
    }
}
