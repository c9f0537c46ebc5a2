/*
 * Builds one printable document from a batch of payment rows. Each row becomes its own Stimulsoft
 * report, and the row's status picks between a miscellaneous-payment receipt template and a
 * membership-payment template. Both templates are filled with signatory names, titles and
 * signature images from CommonBll. Every report is compiled and rendered separately. Their
 * rendered pages are then moved into one already-rendered container report, which is either
 * printed straight to the default printer or shown in a preview window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Linq;
using Stimulsoft.Report;
using System.Data.SqlClient;
using DNTPersianUtils.Core;
using CalneRex.Bll;
using Newtonsoft.Json;
using CalneRex.Common;
using CalneRex.Dal;

namespace CalneRex.UI.PrintUltilities
{
    /// <summary>
    /// Keeps no fields, so every Print call works only on its own arguments and local report
    /// objects.
    /// </summary>
    class MembershipPrintUltilities
    {

        #region چاپ


        /// <summary>
        /// The two comma-separated strings are parallel lists: entry r of rowStatus says which
        /// template to use for payment id r. pagesCount caps how many rows are handled. With
        /// pagesCount 3 and five ids, only the first three rows print. printOrPreview 1 prints, and
        /// any other value previews.
        /// </summary>
        public void Print(int pagesCount, string membershipPeymantIds, string rowStatus, int printOrPreview)
        {

            string[] membershipPaymentIds = membershipPeymantIds.Split(',');
            // rowStatus must have at least as many entries as the ids that are reached, because
            // rowStatuses[r] is read with the same index as the id.
            string[] rowStatuses = rowStatus.Split(',');

            int cnt = 0;
            int reportCount = pagesCount;

            // One slot per requested row. Slots past the number of ids stay null, which the merge
            // loop avoids by stopping at allPageCounts.
            StiReport[] ReportInstances = new StiReport[reportCount];
            // Counts the rows actually handled, including ones that produce no pages. It is the
            // upper bound of the merge loop.
            int allPageCounts = 0;

            #region loop2

            // Written once per batch, not once per row.
            Audit.Log("چاپ", "", 0, "چاپ رسید دریافت", DateTime.Now, "MemberShipPaymentForm");

            MemberShipPaymentBll memberShipPaymentBll = new MemberShipPaymentBll();
            for (int ireport = 0; ireport < ReportInstances.Length; ireport++)
            {
                // The break at the end means this loop runs at most one pass. Together with cnt it
                // pairs report slot ireport with row ireport. If ids run out first, the slot is
                // skipped.
                for (int r = cnt; r < membershipPaymentIds.Length; r++)
                {
                    allPageCounts++;
                    ReportInstances[ireport] = new StiReport();
                    // Status 0 takes the miscellaneous receipt from the database. Status 1 takes
                    // the membership template. Any other status leaves an empty, never-compiled
                    // report.
                    if(CommonUtile.MyStrToInt(rowStatuses[r]) == 0 )
                    {
                        var receiptPrint = CommonDbUtilities.Db.SpGetMiscellaneousPaymentInPrint(
                            CommonUtile.MyStrToInt(membershipPaymentIds[r])).FirstOrDefault();

                        // When the stored procedure returns no row, nothing is loaded or compiled.
                        // The merge loop then skips this slot because it has no compiled report.
                        if (receiptPrint != null)
                        {
                            string reportSrc = Application.StartupPath + "/Resources/Reports/ReceiptMiscellaneousPaymentReport.mrt";

                            ReportInstances[ireport].Load(reportSrc);

                            ReportInstances[ireport].Dictionary.Variables["AccountingName"].ValueObject = CommonBll.AccountantName;
                            ReportInstances[ireport].Dictionary.Variables["AccountingSignImage"].ValueObject = CommonBll.AccountingSignImage;
                            ReportInstances[ireport].Dictionary.Variables["TreasurerName"].ValueObject = CommonBll.TreasurerName;
                            ReportInstances[ireport].Dictionary.Variables["TreasurerSignImage"].ValueObject = CommonBll.TreasurerSignImage;

                            ReportInstances[ireport].Dictionary.Variables["GuildBossName"].ValueObject = CommonBll.GuildBossName;
                            ReportInstances[ireport].Dictionary.Variables["GuildBossSignImage"].ValueObject = CommonBll.GuildBossSignImage;
                            ReportInstances[ireport].Dictionary.Variables["BossTitle"].ValueObject = CommonBll.BossTitle;
                            ReportInstances[ireport].Dictionary.Variables["GuildBossTitle"].ValueObject = CommonBll.GuildBossTitle;
                            ReportInstances[ireport].Dictionary.Variables["TreasurerTitle"].ValueObject = CommonBll.TreasurerTitle;
                            ReportInstances[ireport].Dictionary.Variables["AccountantTitle"].ValueObject = CommonBll.AccountantTitle;
                            ReportInstances[ireport].Dictionary.Variables["GuildName"].ValueObject = CommonBll.GuildName;
                            ReportInstances[ireport].Dictionary.Variables["Receipt"].ValueObject = receiptPrint;
                            // Variables are assigned first, then the dictionary is synchronized,
                            // and only then is the report compiled and rendered. The merge step
                            // reads the rendered pages of the compiled report.
                            ReportInstances[ireport].Dictionary.SynchronizeBusinessObjects();
                            ReportInstances[ireport].Dictionary.Synchronize();

                            ReportInstances[ireport].Compile();
                            ReportInstances[ireport].Render();

                            
                        }

                    }
                    else if (CommonUtile.MyStrToInt(rowStatuses[r]) == 1)
                    {
                        string reportSrc;
                        reportSrc = Application.StartupPath + "/Resources/Reports/LorlavoMemberShipPaymentReport.mrt";
                        ReportInstances[ireport].Load(reportSrc);


                        // Loads the print model for this membership payment by id. Its fields fill
                        // the FromWhom text below.
                        MemberShipPrint membershipPaymentprintInfo = memberShipPaymentBll.LoadMemberShipPaymentForPrint(CommonUtile.MyStrToInt(membershipPaymentIds[r]));

                        ReportInstances[ireport].Dictionary.Variables["GuildName"].ValueObject = CommonBll.GuildName;
                        ReportInstances[ireport].Dictionary.Variables["CreatedDate"].ValueObject = DateTime.Now.ToShortPersianDateTimeString();
                        ReportInstances[ireport].Dictionary.Variables["AccountingSignImage"].ValueObject = CommonBll.AccountingSignImage;
                        ReportInstances[ireport].Dictionary.Variables["TreasurerSignImage"].ValueObject = CommonBll.TreasurerSignImage;
                        ReportInstances[ireport].Dictionary.Variables["GuildBossSignImage"].ValueObject = CommonBll.GuildBossSignImage;
                        ReportInstances[ireport].Dictionary.Variables["AccountingName"].ValueObject = CommonBll.AccountantName;

                        ReportInstances[ireport].Dictionary.Variables["TreasurerName"].ValueObject = CommonBll.TreasurerName;
                        ReportInstances[ireport].Dictionary.Variables["GuildBossName"].ValueObject = CommonBll.GuildBossName;
                        ReportInstances[ireport].Dictionary.Variables["GuildBossTitle"].ValueObject = CommonBll.GuildBossTitle;
                        ReportInstances[ireport].Dictionary.Variables["TreasurerTitle"].ValueObject = CommonBll.TreasurerTitle;
                        ReportInstances[ireport].Dictionary.Variables["AccountantTitle"].ValueObject = CommonBll.AccountantTitle;
                        ReportInstances[ireport].Dictionary.Variables["LogoImage"].ValueObject = CommonBll.Logo;
                        ReportInstances[ireport].Dictionary.Variables["BossTitle"].ValueObject = CommonBll.BossTitle;

                        #region set string
                        // The sentence is built as a template with brace placeholders. The
                        // discount clause is appended only for a positive discount, and the
                        // description clause only for a non-empty description. All placeholders
                        // are replaced in one chain afterwards.
                        string text = @"مبلغ   <b>«{amount}»</b> ریال طی   «{paymentType}» در تاریخ <b>«{paymentDate}»</b> <br>از آقای/خانم <b>«{name}»</b>  با کد ملی «{meli}» و شناسه ی صنفی <b>«{senfi}»</b> در رسته ی «{raste}» ،شماره پرونده «{filenumber}» ، با تابلو «{tabloo}» <br>واقع در آدرس «{adress}»";
                        if (membershipPaymentprintInfo.DiscountAmount > 0)
                            text += $"<br>با اعمال تخفیف «{{disamount}}» ریال تخفیف بابت «{{descamount}}» ";
                        if (!string.IsNullOrEmpty(membershipPaymentprintInfo.Description))
                            text += $"<br>بابت  <b>«{{desc}}»</b>  ";

                        text += $"دریافت گردید.";
                        // Replacements for clauses that were not appended find nothing and leave
                        // the text unchanged. The amounts go through AttachCamma before insertion.
                        text = text.Replace("{amount}", CommonUtile.AttachCamma(membershipPaymentprintInfo.PaymentAmount.ToString()))
                            .Replace("{paymentType}", membershipPaymentprintInfo.paymentS)
                            .Replace("{paymentDate}", membershipPaymentprintInfo.PaymentDate.ToShortPersianDateString())
                            .Replace("{name}", membershipPaymentprintInfo.personName)
                            .Replace("{meli}", membershipPaymentprintInfo.PersonID.ToString())
                            .Replace("{senfi}", membershipPaymentprintInfo.LicenseIdentifier.ToString())
                            .Replace("{raste}", membershipPaymentprintInfo.BranchGuildName)
                            .Replace("{filenumber}", membershipPaymentprintInfo.FileNumber)
                            .Replace("{tabloo}", membershipPaymentprintInfo.BusinessSignTitle)
                            .Replace("{adress}", membershipPaymentprintInfo.BusinessAddress)
                            .Replace("{disamount}", CommonUtile.AttachCamma(membershipPaymentprintInfo.DiscountAmount.ToString()))
                            .Replace("{descamount}", membershipPaymentprintInfo.DiscountExplanation)
                            .Replace("{desc}", membershipPaymentprintInfo.Description);

                        ReportInstances[ireport].Dictionary.Variables["FromWhom"].ValueObject = text;
                        #endregion

                        ReportInstances[ireport].Dictionary.SynchronizeBusinessObjects();
                        ReportInstances[ireport].Dictionary.Synchronize();

                        ReportInstances[ireport].Compile();
                        ReportInstances[ireport].Render();
                        
                    }
                    // Advancing cnt and breaking right away makes the next outer pass handle the
                    // next row.
                    cnt++;
                    break;
                }
            }
            #endregion
            // Marked as already rendered and not needing compilation, so it only carries the pages
            // collected below and is never run as a report itself.
            StiReport finalReport = new StiReport();
            finalReport.NeedsCompiling = false;
            finalReport.IsRendered = true;
            finalReport.RenderedPages.Clear();

            for (int j = 0; j < allPageCounts; j++)
            {
                // Skips rows whose report was never compiled, such as a missing receipt or an
                // unknown status.
                if (ReportInstances[j].CompiledReport == null)
                    continue;
                foreach (StiPage page in ReportInstances[j].CompiledReport.RenderedPages)
                {
                    // Each page is attached to the container and given a new identifier, so pages
                    // taken from separately rendered reports do not keep their old owner or share
                    // ids inside the merged report.
                    page.Report = finalReport;
                    page.NewGuid();
                    finalReport.RenderedPages.Add(page);
                }
            }
            // Printing turns off the printer dialog, so output goes straight to the printer
            // settings already in effect.
            if (printOrPreview == 1)
            {

                finalReport.PrinterSettings.ShowDialog = false;
                finalReport.Print();
            }
            else
                finalReport.Show();
        }
        #endregion

    }
}
