using System;
using System.Collections.Generic;
using System.Linq;
using CalneRex.Common;
using Stimulsoft.Report;

namespace CalneRex.Bll
{
    /// <summary>
    /// One printed voucher line: the voucher header repeated on each of its items.
    /// </summary>
    public class VoucherPrintRow
    {
        public int VoucherID { get; set; }
        public int VoucherNo { get; set; }
        public string VoucherDate { get; set; }
        public string VoucherDescription { get; set; }
        public int Orders { get; set; }
        public string FullCode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal? PartAmount { get; set; }
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
    }

    /// <summary>
    /// Voucher printing shared by the voucher forms.
    /// </summary>
    public class VoucherUilities
    {
        /// <summary>
        /// Prints the vouchers whose ids are given (comma-separated) with the report the calling
        /// form holds. aggregation 1 prints items summed per account. pageKind 1 applies the A4
        /// margins of the settings and 2 keeps the report's own page (A5). showPreview 1 opens the
        /// preview; any other value sends the report to the printer. Deleted or unknown ids are
        /// skipped; nothing is shown when no voucher is left.
        /// </summary>
        public void PrintVoucher(StiReport voucherReport, string voucherIds, int aggregation, int pageKind, int showPreview)
        {
            var rows = new List<VoucherPrintRow>();
            var itemBll = new VoucherItemBll();
            foreach (var idText in (voucherIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int voucherId = CommonUtile.MyStrToInt(idText.Trim());
                var header = new VoucherBll().GetVoucherHeaderInfoById(voucherId);
                if (header == null)
                    continue;

                string date = DNTPersianUtils.Core.PersianDateTimeUtils.ToShortPersianDateString(header.VoucherDate);
                if (aggregation == 1)
                {
                    rows.AddRange(itemBll.GetFormattedVoucherItemsByAggregation(voucherId, CommonBll.GuildId).Select(i => new VoucherPrintRow
                    {
                        VoucherID = header.VoucherID, VoucherNo = header.VoucherNo, VoucherDate = date, VoucherDescription = header.Description,
                        Orders = i.Orders, FullCode = i.FullCode, Name = i.Name, Description = i.Description,
                        PartAmount = i.PartAmount, DebitAmount = i.DebitAmount, CreditAmount = i.CreditAmount
                    }));
                }
                else
                {
                    rows.AddRange(itemBll.GetFormattedVoucherItems(voucherId, CommonBll.GuildId).Select(i => new VoucherPrintRow
                    {
                        VoucherID = header.VoucherID, VoucherNo = header.VoucherNo, VoucherDate = date, VoucherDescription = header.Description,
                        Orders = i.Orders, FullCode = i.FullCode, Name = i.Name, Description = i.Description,
                        PartAmount = i.PartAmount, DebitAmount = i.DebitAmount, CreditAmount = i.CreditAmount
                    }));
                }
            }
            if (rows.Count == 0)
                return;

            Audit.Log("چاپ", "voucher", rows[0].VoucherID, voucherIds, DateTime.Now, "VoucherForm");

            voucherReport.RegBusinessObject("VoucherReport", rows);
            SetVariable(voucherReport, "GuildName", CommonBll.GuildName);
            SetVariable(voucherReport, "AccountingName", CommonBll.AccountantName);
            SetVariable(voucherReport, "AccountantTitle", CommonBll.AccountantTitle);
            SetVariable(voucherReport, "TreasurerName", CommonBll.TreasurerName);
            SetVariable(voucherReport, "TreasurerTitle", CommonBll.TreasurerTitle);
            SetVariable(voucherReport, "GuildBossName", CommonBll.GuildBossName);
            SetVariable(voucherReport, "GuildBossTitle", CommonBll.GuildBossTitle);
            SetVariable(voucherReport, "JustLastPage", CommonUtile.MyStrToInt(CommonBll.PrintSignsInLastpage));
            if (pageKind == 1)
                CommonUtile.SetprintA4Margins(voucherReport);
            voucherReport.Dictionary.SynchronizeBusinessObjects();
            voucherReport.Dictionary.Synchronize();

            if (showPreview == 1)
                voucherReport.Show(true);
            else
                voucherReport.Print();
        }

        /// <summary>
        /// Sets a report variable when the report defines it.
        /// </summary>
        private static void SetVariable(StiReport report, string name, object value)
        {
            var variable = report.Dictionary.Variables[name];
            if (variable != null)
                variable.ValueObject = value;
        }
    }
}
