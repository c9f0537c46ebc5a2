using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.Dal.SecretariatDal;
using CalneRex.UI.SendAndRecieve;
using Newtonsoft.Json;

namespace CalneRex.UI.WelnotixApi
{
    /// <summary>
    /// Builds the request bodies the union portal API takes. Each method returns the JSON body in
    /// Data and the token for the Authorization header in Bearer: the MD5 of the Base64 of the
    /// same payload with the shared salt added (the scheme WelnotixProduct uses for tickets).
    /// DataBase64 and Text64Encode are the Base64 forms of the body and of the salted payload,
    /// kept for the debug log. Letter methods return null when there is nothing to send.
    /// </summary>
    public static class SendToSiteUnionsReports
    {
        private const string PortalSalt = "<PORTAL_SALT_PLACEHOLDER>";

        #region reports

        /// <summary>
        /// Income and cost totals of the current financial year (overview report).
        /// </summary>
        public static ResultSyrovelApi GetUnionsCostIncome()
        {
            var data = new SaveRecieveDataDal().LoadAllIncomeAndCost(null, null, 0).ToList()
                .Select(r => new DataAmounts { FullCode = r.FullCode, NameAccount = r.NameAccount, Amount = r.amount, AmountType = r.amountType.ToString() })
                .ToList();
            var info = MainInfo();
            return Build(new UnionsInfo { Info = info, Data = data },
                new UnionsInfoWithSalt { Info = info, Data = data, salt = PortalSalt });
        }

        /// <summary>
        /// Trial balance of the total accounts for the current financial year.
        /// </summary>
        public static ResultSyrovelApi GetBalanceUnionReport()
        {
            var data = new GetBalanceReportDal().GetBalanceReport(2, null, null, null, null, 0, "", 0, 0)
                .Select(r => new DataAmountBalanceReport { FullCode = r.FullCode, NameAccount = r.NameAccount, DebitAmount = r.DebitAmount, CreditAmount = r.CreditAmount })
                .ToList();
            var info = MainInfo();
            return Build(new UnionsBalanceInfo { Info = info, Data = data },
                new UnionsBalanceInfoWithSalt { Info = info, Data = data, salt = PortalSalt });
        }

        /// <summary>
        /// Budget against actual amounts of the current budget year: cost rows with ValueType
        /// "1", income rows with ValueType "2".
        /// </summary>
        public static ResultSyrovelApi GetBudgetUnionReport()
        {
            var dal = new BudgetDeviationReportDal();
            int financialId = dal.GetFinancialIdFromlookUp();
            var data = dal.GetBudgetDeviationReport(financialId)
                .Select(r => new DataAmountBudgetReport
                {
                    Name = r.Name, CurrentAmount = Amount(r.currentAmount), BudgetAmount = Amount(r.budgetAmount),
                    Deviation = Amount(r.Deviation), ValueType = "1"
                }).ToList();
            data.AddRange(dal.GetBudgetDeviationIncomeReport(financialId, 1)
                .Select(r => new DataAmountBudgetReport
                {
                    Name = r.Name, CurrentAmount = Amount(r.currentAmount), BudgetAmount = Amount(r.budgetAmount),
                    Deviation = Amount(r.Deviation), ValueType = "2"
                }));
            var info = MainInfo();
            return Build(new UnionBudget { Info = info, Data = data },
                new UnionBudgetWithSalt { Info = info, Data = data, salt = PortalSalt });
        }

        /// <summary>
        /// The confirmed budget of the budget year with this lookup id, for the room's review.
        /// </summary>
        public static ResultSyrovelApi SendBudgetToSite(int financialYearId)
        {
            var dal = new SendReportToServerDal();
            var info = BudgetInfo(financialYearId);
            var data = dal.GetBudget(CommonBll.GuildIdInUnion, financialYearId);
            return Build(new UnionMainBudgetInBudget { Info = info, Data = data },
                new UnionMainBudgetWithSaltInBudget { Info = info, Data = data, salt = PortalSalt });
        }

        /// <summary>
        /// Asks the room's verdict on the budget of the budget year with this lookup id.
        /// </summary>
        public static ResultSyrovelApi GetBudgetStatusFromSite(int financialYearId)
        {
            var info = BudgetInfo(financialYearId);
            return Build(new UnionMainBudgetStatusInBudget { Info = info },
                new UnionMainBudgeStatustWithSaltInBudget { Info = info, salt = PortalSalt });
        }

        /// <summary>
        /// Date of the last voucher of the current financial year.
        /// </summary>
        public static ResultSyrovelApi SendLastVoucherDate()
        {
            var main = MainInfo();
            var info = new UnionsMainInfoLastVoucherDate
            {
                ExchangeKey = main.ExchangeKey, UnionName = main.UnionName, ProvinceCode = main.ProvinceCode,
                CityCode = main.CityCode, UnionCode = main.UnionCode, UniqueCode = main.UniqueCode,
                LockSerial = main.LockSerial, Date = main.Date, Time = main.Time, Ip = main.Ip, PcName = main.PcName,
                FinancialYear = main.FinancialYear,
                LastVoucherDate = new SaveRecieveDataDal().LoadLastVoucherInfo()
            };
            return Build(new UnionsLastVoucherDate { Info = info },
                new UnionsLastVoucherDateWithSalt { Info = info, salt = PortalSalt });
        }

        #endregion

        #region letters

        /// <summary>
        /// Letters sent to guilds that are not yet on the portal (same queue as
        /// ElectronicalUtils.CheckSendingLettersQueue). PrimaryId lists the letters sent.
        /// </summary>
        public static ResultSyrovelApi SendLettersToSite()
        {
            const string query = @"select LH.LetterId, LH.GuildId
                from UnionSecretariat_DBAccounting.[dbo].LettersListHistory LH
                join UnionSecretariat_DBAccounting.[dbo].LettersList LL on LL.id = LH.LetterId
                where isnull(LH.IsSend,0) = 1 and isnull(LH.isSendToSite,0) = 0 and isnull(LH.isRecieve,0) = 0
                  and isnull(LH.IsPaused,0) = 0 and LH.OperationType <> 2 and isnull(LL.isdeleted,0) = 0";
            var queue = CommonDbUtilities.Db.Database.SqlQuery<QueuedLetter>(query).ToList();
            if (queue.Count == 0)
                return null;

            var letterDal = new SeRegisterLetterInfoDal();
            var letters = queue.Select(q => letterDal.GetllSelectedRows(q.LetterId.ToString(), GuildCodeOnSite(q.GuildId))).ToList();
            var info = LetterInfo();
            var result = Build(new UnionsLetterInfo { Info = info, Data = letters },
                new UnionsLetterInfoWithSalt { Info = info, Data = letters, salt = PortalSalt });
            result.PrimaryId = letters.Select(l => (Guid?)l.PrimaryId).Distinct().ToList();
            return result;
        }

        /// <summary>
        /// Request for the letters the portal holds for this union.
        /// </summary>
        public static ResultSyrovelApi GetLettersFromSite()
        {
            var info = LetterInfo();
            return Build(new UnionsGetLetterInfo { Info = info },
                new UnionsGetLetterInfoWithSalt { Info = info, salt = PortalSalt });
        }

        /// <summary>
        /// Receive and seen states of received letters not yet reported to the portal. PrimaryId
        /// lists the letters reported.
        /// </summary>
        public static ResultSyrovelApi SendLetterStatusToSite()
        {
            const string query = @"select distinct LL.RecievePrimaryId
                from UnionSecretariat_DBAccounting.[dbo].LettersList LL
                join UnionSecretariat_DBAccounting.[dbo].LettersListHistory LH on LL.id = LH.LetterId
                where LL.RecievePrimaryId is not null
                  and ((isnull(LH.IsRecieve,0) = 1 and isnull(LH.IsRecieveSendToSite,0) = 0)
                    or (isnull(LH.IsSeen,0) = 1 and isnull(LH.IsSeenSendToSite,0) = 0))";
            var ids = CommonDbUtilities.Db.Database.SqlQuery<Guid>(query).ToList();
            var letterDal = new SeRegisterLetterInfoDal();
            var statuses = ids.Select(letterDal.GetLetterStatusById).Where(s => s != null).ToList();
            if (statuses.Count == 0)
                return null;

            var info = LetterInfo();
            var result = Build(new UnionsUpdateLetterStatus { Info = info, letterStatuses = statuses },
                new UnionsupdateLetterStatusWithSalt { Info = info, letterStatuses = statuses, salt = PortalSalt });
            result.PrimaryId = statuses.Select(s => (Guid?)s.PrimaryId).ToList();
            return result;
        }

        /// <summary>
        /// Letters sent through the portal whose receive or seen state is not known yet.
        /// </summary>
        public static ResultSyrovelApi GetLetterStatusToSite()
        {
            const string query = @"select distinct LL.PrimaryId, LH.GuildId
                from UnionSecretariat_DBAccounting.[dbo].LettersListHistory LH
                join UnionSecretariat_DBAccounting.[dbo].LettersList LL on LL.id = LH.LetterId
                where isnull(LH.isSendToSite,0) = 1 and LL.PrimaryId is not null
                  and (isnull(LH.IsRecieve,0) = 0 or isnull(LH.IsSeen,0) = 0)";
            var rows = CommonDbUtilities.Db.Database.SqlQuery<SentLetter>(query).ToList();
            if (rows.Count == 0)
                return null;

            var ids = rows.Select(r => new UnionsIdsStatus { PrimaryId = r.PrimaryId, UnionUniqueCode = GuildCodeOnSite(r.GuildId) }).ToList();
            var info = LetterInfo();
            return Build(new UnionsGetLetterStatus { Info = info, Ids = ids },
                new UnionsGetLetterStatusWithSalt { Info = info, Ids = ids, salt = PortalSalt });
        }

        #endregion

        #region helpers

        private class QueuedLetter
        {
            public int LetterId { get; set; }
            public int GuildId { get; set; }
        }

        private class SentLetter
        {
            public Guid PrimaryId { get; set; }
            public int GuildId { get; set; }
        }

        private static ResultSyrovelApi Build(object payload, object saltedPayload)
        {
            string dataJson = JsonConvert.SerializeObject(payload);
            string verifyJson = JsonConvert.SerializeObject(saltedPayload,
                new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.Default });
            string text64 = CommonUtile.Base64Encode(verifyJson);
            return new ResultSyrovelApi
            {
                Done = 1,
                Data = dataJson,
                DataBase64 = CommonUtile.Base64Encode(dataJson),
                Text64Encode = text64,
                Bearer = CommonUtile.GetMd5(text64),
                PrimaryId = new List<Guid?>()
            };
        }

        private static string Amount(decimal? value)
        {
            return CommonUtile.AttachCamma((value ?? 0).ToString("0"));
        }

        /// <summary>
        /// How the portal knows a guild of a letter-history row: a union keeps local guild ids
        /// and maps them through Guilds.UnionUniqueCode; a guild's rows already hold the code.
        /// </summary>
        private static string GuildCodeOnSite(int guildId)
        {
            if (!CommonBll.IsLockUnion)
                return guildId.ToString();
            return CommonDbUtilities.Db.Database.SqlQuery<string>(
                "select UnionUniqueCode from dbo.Guilds where GuildID = @GuildID",
                new SqlParameter("@GuildID", guildId)).FirstOrDefault();
        }

        private static string OwnUniqueCode()
        {
            return CommonDbUtilities.Db.Database.SqlQuery<string>(
                "select UnionUniqueCode from dbo.Guilds where GuildID = @GuildID",
                new SqlParameter("@GuildID", CommonBll.GuildId)).FirstOrDefault();
        }

        private static UnionsMainInfo MainInfo()
        {
            var now = DateTime.Now;
            return new UnionsMainInfo
            {
                ExchangeKey = CommonBll.ExchanegKey,
                UnionName = CommonBll.GuildName,
                ProvinceCode = CommonBll.ProvinceCode,
                CityCode = CommonBll.CityCode,
                UnionCode = CommonBll.SyrovelSiteUnionId,
                UniqueCode = OwnUniqueCode(),
                LockSerial = CommonBll.HardwareLockSerial,
                Date = DNTPersianUtils.Core.PersianDateTimeUtils.ToShortPersianDateString(now),
                Time = now.ToString("HH:mm:ss"),
                Ip = CommonUtile.GetLocalIpAddress(),
                PcName = Environment.MachineName,
                FinancialYear = CommonBll.FinancialYearName
            };
        }

        private static UnionsLetterMainInfo LetterInfo()
        {
            var main = MainInfo();
            return new UnionsLetterMainInfo
            {
                ExchangeKey = main.ExchangeKey, UnionName = main.UnionName, ProvinceCode = main.ProvinceCode,
                CityCode = main.CityCode, UnionCode = main.UnionCode, UniqueCode = main.UniqueCode,
                LockSerial = main.LockSerial, Date = main.Date, Time = main.Time, Ip = main.Ip, PcName = main.PcName
            };
        }

        private static UnionsMainInfoInBudget BudgetInfo(int financialYearId)
        {
            var main = MainInfo();
            var number = new SendReportToServerDal().GetBudgetNumber(financialYearId);
            return new UnionsMainInfoInBudget
            {
                ExchangeKey = main.ExchangeKey, UnionName = main.UnionName, ProvinceCode = main.ProvinceCode,
                CityCode = main.CityCode, UnionCode = main.UnionCode, UniqueCode = main.UniqueCode,
                LockSerial = main.LockSerial, Date = main.Date, Time = main.Time, Ip = main.Ip, PcName = main.PcName,
                FinancialYear = main.FinancialYear,
                MainOrAdjaction = number?.IsBudgetMain.ToString(),
                unionLetterNumber = number?.BudgetConfirmUnionNumber,
                BossNameInBudget = CommonBll.BossNameInBudget,
                BossMobileInBudget = CommonBll.BossMobileInBudget,
                TreasurerNameInBudget = CommonBll.TreasurerNameInBudget,
                TreasurerMobileInBudget = CommonBll.TreasurerMobileInBudget
            };
        }

        #endregion
    }
}
