using System.Collections.Generic;
using System.Drawing;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.DataModel;
using Xunit;

namespace CalneRex.Tests
{
    /// <summary>
    /// The SystemSetting rows of the financial database (as spSystemSettingLoad returns them) set
    /// the CommonBll settings of their titles through CommonUtile.ApplySystemSettings, the part of
    /// the login's settings read that needs no server; settings with no row keep their defaults.
    /// </summary>
    public class SettingsTests
    {
        internal static spSystemSettingLoad_Result Row(string title, string value, byte[] binary = null) =>
            new spSystemSettingLoad_Result { SystemSettingTitle = title, SystemSettingValue = value, SystemSettingBinaryData = binary };

        [Fact]
        public void RowsSetTheirSettingsAndMissingRowsLeaveTheDefaults()
        {
            byte[] sign;
            using (var picture = new Bitmap(3, 2))
                sign = CommonUtile.ImageToByteArray(picture);

            CommonUtile.ApplySystemSettings(new List<spSystemSettingLoad_Result>
            {
                Row("HasCostCenter", "1"),
                Row("CostCenterTitle", "مرکز هزینه :"),
                Row("InsurenceCreditAccountId", "۱۲"),
                Row("ElectronicExpireTime", null),
                Row("ClosingNumbers", "40,41"),
                Row("AccountantName", "حسابدار", sign),
                Row("GuildID", "7")
            });

            Assert.True(CommonBll.HasCostCenter);
            Assert.Equal("مرکز هزینه :", CommonBll.CostCenterTitle);
            Assert.Equal(12, CommonBll.InsurenceCreditAccountId);
            Assert.Equal(3, CommonBll.ElectronicExpireTime);
            Assert.Equal("40,41", CommonBll.ClosingNumbers);
            Assert.Equal("حسابدار", CommonBll.AccountantName);
            Assert.Equal(new Size(3, 2), CommonBll.AccountingSignImage.Size);
            Assert.Null(CommonBll.TreasurerSignImage);
            Assert.Null(CommonBll.OpenningNumbers);

            // A database without these rows gives the defaults again.
            CommonUtile.ApplySystemSettings(new List<spSystemSettingLoad_Result>());

            Assert.False(CommonBll.HasCostCenter);
            Assert.Equal("اتحادیه :", CommonBll.CostCenterTitle);
            Assert.Equal(0, CommonBll.InsurenceCreditAccountId);
            Assert.Null(CommonBll.ClosingNumbers);
            Assert.Null(CommonBll.AccountingSignImage);
        }
    }
}
