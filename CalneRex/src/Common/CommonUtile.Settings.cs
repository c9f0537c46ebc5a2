using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using CalneRex.Bll;
using CalneRex.Dal;
using CalneRex.DataModel;

namespace CalneRex.Common
{
    /// <summary>
    /// The union's settings the screens read from CommonBll: the rows of the financial database's
    /// SystemSetting table (one row per setting, titled with the CommonBll property's name) and
    /// the status lookups, read once when a user logs in (DefineUserSettings).
    /// </summary>
    public static partial class CommonUtile
    {
        #region Settings of the logged-in user

        /// <summary>Settings kept as text, as stored.</summary>
        internal static readonly string[] TextSettings =
        {
            nameof(CommonBll.CostCenterTitle), nameof(CommonBll.MainTitle),
            nameof(CommonBll.BossNameInBudget), nameof(CommonBll.BossMobileInBudget),
            nameof(CommonBll.TreasurerNameInBudget), nameof(CommonBll.TreasurerMobileInBudget),
            nameof(CommonBll.GuildBossTitle), nameof(CommonBll.TreasurerTitle), nameof(CommonBll.AccountantTitle), nameof(CommonBll.BossTitle),
            nameof(CommonBll.AccountantName), nameof(CommonBll.TreasurerName), nameof(CommonBll.GuildBossName),
            nameof(CommonBll.ExchanegKey), nameof(CommonBll.ProvinceCode), nameof(CommonBll.CityCode), nameof(CommonBll.SyrovelSiteUnionId),
            nameof(CommonBll.SmsNumber), nameof(CommonBll.SmsUserName), nameof(CommonBll.SmsPassword), nameof(CommonBll.Smswsid),
            nameof(CommonBll.ClosingNumbers), nameof(CommonBll.OpenningNumbers),
            nameof(CommonBll.PosPcSamanKishIpAddress), nameof(CommonBll.PosPcbehPardakhtPort),
            nameof(CommonBll.PosPcAsanPardakhtIpAddress), nameof(CommonBll.PosPcAsanPardakhtPort),
            nameof(CommonBll.PosPcParsianPardakhtIpAddress), nameof(CommonBll.PosPcParsianPardakhtPort),
            nameof(CommonBll.PrintSignsInLastpage), nameof(CommonBll.WarningText), nameof(CommonBll.SmsMainText),
            nameof(CommonBll.ShowFileNumber), nameof(CommonBll.IdPayTokenKey),
            nameof(CommonBll.SendPaymentLinkByOwnPanel), nameof(CommonBll.SendPaymentLinkMainText),
            nameof(CommonBll.ParsianUserName), nameof(CommonBll.ParsianPassword), nameof(CommonBll.EtehadiePercent)
        };

        /// <summary>
        /// Whole-number settings (MyStrToInt). The salary account ids hold the AccountHeaddingsID
        /// that spIdentityVoucherInsertInSalaryPayment reads from the same rows.
        /// </summary>
        internal static readonly string[] NumberSettings =
        {
            nameof(CommonBll.ElectronicExpireTime), nameof(CommonBll.DefaultEblaghCostId), nameof(CommonBll.DateNotInPrint),
            nameof(CommonBll.SendReportToSyrovelSite), nameof(CommonBll.AccountingBookRowsCount),
            nameof(CommonBll.InsurenceCreditAccountId), nameof(CommonBll.InsurenceCostAccountId), nameof(CommonBll.BaseWageCostAccountId),
            nameof(CommonBll.OverWorkCostAccountId), nameof(CommonBll.TaxCostAccountId),
            nameof(CommonBll.ExcemptInsurenceUpNumber), nameof(CommonBll.ExcemptInsurenceDownNumber), nameof(CommonBll.HourMonthWork), nameof(CommonBll.IdentitySalaryVoucherType),
            nameof(CommonBll.TopMarginA4), nameof(CommonBll.BottomMarginA4), nameof(CommonBll.LeftMarginA4), nameof(CommonBll.RightMarginA4),
            nameof(CommonBll.CalculatePaymentType), nameof(CommonBll.ElectronicPaymentType), nameof(CommonBll.EblaghPercent)
        };

        /// <summary>Yes/no settings: "1" or "true" is yes.</summary>
        internal static readonly string[] FlagSettings =
        {
            nameof(CommonBll.HasCostCenter), nameof(CommonBll.CalculateEblaghCostType), nameof(CommonBll.UseDirectAmountInCostForBudget),
            nameof(CommonBll.CloseFinancialYearWithOutVoucher), nameof(CommonBll.NoAggregationEnrollItemVoucher)
        };

        /// <summary>
        /// Pictures, from the binary data (SystemSettingBinaryData) of the row named here: the
        /// logo's row is LogoImage (CommonBll.BinaryValueLogoImage), and a signature is kept in the
        /// row of the signer's name (BinaryValueAccountantName, ...), whose value is the name.
        /// </summary>
        internal static readonly Dictionary<string, string> ImageSettings = new Dictionary<string, string>
        {
            { nameof(CommonBll.Logo), "LogoImage" },
            { nameof(CommonBll.AccountingSignImage), nameof(CommonBll.AccountantName) },
            { nameof(CommonBll.TreasurerSignImage), nameof(CommonBll.TreasurerName) },
            { nameof(CommonBll.GuildBossSignImage), nameof(CommonBll.GuildBossName) }
        };

        /// <summary>
        /// The values the settings have before any database is read (CommonBll's initialisers),
        /// taken at the first read, so a setting the next database lacks gets its default again
        /// rather than the value of the database read before.
        /// </summary>
        private static Dictionary<string, object> settingDefaults;

        /// <summary>
        /// Reads every setting of the financial database (spSystemSettingLoad), the cheque and
        /// confirmation status lookups and the date licence into CommonBll.
        /// </summary>
        private static void LoadUserSettings()
        {
            var systemSettingDal = new SystemSettingDal();
            ApplySystemSettings(systemSettingDal.ReturnSystemSettingData());
            LoadExcellFileVariables(Enums.FreePaymentType.FromExcell);

            var lookUpBll = new LookUpBll();
            CommonBll.ChequeStatus = lookUpBll.GetLookUpByType(CommonBll.LKP_ChequeStatus);
            CommonBll.LookUpPayStatusInt = ChequeBll.GetStatusOfChequeFromLookUp(CommonBll.PayStatus.PersianNormalize());
            CommonBll.LookUpRecievedStatusInt = ChequeBll.GetStatusOfChequeFromLookUp(CommonBll.RecievedStatus.PersianNormalize());
            CommonBll.LookUpPassStatusInt = ChequeBll.GetStatusOfChequeFromLookUp(CommonBll.PassStatus.PersianNormalize());
            CommonBll.LookUpNotPassedStatusInt = ChequeBll.GetStatusOfChequeFromLookUp(CommonBll.NotPassedStatus.PersianNormalize());
            CommonBll.ExitStatusInt = ChequeBll.GetStatusOfChequeFromLookUp(CommonBll.ExitStatus.PersianNormalize());
            CommonBll.LookUpRevokeStatusInt = ChequeBll.GetStatusOfChequeFromLookUp(CommonBll.RevokeStatus.PersianNormalize());

            List<spLookupLoadByType_Result> confirmations = lookUpBll.GetLookUpByType(CommonBll.LKP_Confirmation);
            Func<string, int> confirmationId = status =>
            {
                var lookup = confirmations.FirstOrDefault(c => c.LookupValue.PersianNormalize() == status.PersianNormalize());
                return lookup == null ? 0 : lookup.LookupID;
            };
            CommonBll.LookUpConfirmationOkInt = confirmationId(CommonBll.LookUpConfirmationOk);
            CommonBll.LookUpConfirmationRejectInt = confirmationId(CommonBll.LookUpConfirmationReject);
            CommonBll.LookUpConfirmationExpectInt = confirmationId(CommonBll.LookUpConfirmationExpect);
            CommonBll.LookUpConfirmationTempDocumentInt = confirmationId(CommonBll.LookUpConfirmationTempDocument);

            // The date licence is one of the licences kept in SystemSetting, checked as such.
            CommonBll.GuildHasDateLisence = systemSettingDal.HasSpecialLisence(nameof(CommonBll.GuildHasDateLisence)) ? 1 : 0;
        }

        /// <summary>
        /// Sets the CommonBll settings from the SystemSetting rows, each from the row of its title
        /// (the first one when a title is there twice). A missing row, or one with no value (for a
        /// number or yes/no: a blank one; for a picture: no binary data), leaves the setting's
        /// default.
        /// </summary>
        public static void ApplySystemSettings(IEnumerable<spSystemSettingLoad_Result> settings)
        {
            var rows = new Dictionary<string, spSystemSettingLoad_Result>(StringComparer.OrdinalIgnoreCase);
            foreach (var row in settings ?? Enumerable.Empty<spSystemSettingLoad_Result>())
            {
                string title = row.SystemSettingTitle?.Trim();
                if (!string.IsNullOrEmpty(title) && !rows.ContainsKey(title))
                    rows.Add(title, row);
            }

            List<string> names = TextSettings.Concat(NumberSettings).Concat(FlagSettings).Concat(ImageSettings.Keys).ToList();
            if (settingDefaults == null)
                settingDefaults = names.ToDictionary(name => name, name => SettingProperty(name).GetValue(null));

            foreach (string name in names)
            {
                object value = settingDefaults[name];
                spSystemSettingLoad_Result row;
                if (ImageSettings.ContainsKey(name))
                {
                    if (rows.TryGetValue(ImageSettings[name], out row) && row.SystemSettingBinaryData != null && row.SystemSettingBinaryData.Length > 0)
                        value = BytesToImage(row.SystemSettingBinaryData);
                }
                else if (rows.TryGetValue(name, out row) && row.SystemSettingValue != null)
                {
                    string text = row.SystemSettingValue;
                    if (TextSettings.Contains(name))
                        value = text;
                    else if (!string.IsNullOrWhiteSpace(text))
                        value = NumberSettings.Contains(name)
                            ? (object)MyStrToInt(text)
                            : MyStrToInt(text) == 1 || text.Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
                }
                SettingProperty(name).SetValue(null, value);
            }
        }

        private static PropertyInfo SettingProperty(string name)
        {
            return typeof(CommonBll).GetProperty(name, BindingFlags.Public | BindingFlags.Static);
        }

        /// <summary>A picture saved as its bytes (ImageToByteArray), kept apart from the stream it came from.</summary>
        internal static Image BytesToImage(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            using (var image = Image.FromStream(stream))
                return new Bitmap(image);
        }

        #endregion
    }
}
