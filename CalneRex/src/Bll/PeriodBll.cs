/*
 * Business-layer access to the periods of a guild: each call makes a new PeriodDal and forwards to
 * it, with a few rules added on top. Add and edit first run a validation through the DAL and
 * return -2 without writing when it answers false. A static helper binds the period list to a
 * Telerik drop-down. One method calls a stored procedure directly on the shared
 * CommonDbUtilities.Db context.
 */
using CalneRex.Dal;
using CalneRex.DataModel;

using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;

namespace CalneRex.Bll
{
    public class PeriodBll
    {
        public List<spPeriodLoad_Result> GetPeriods(int guildId, string periodTitle)
        {
            var result            = new PeriodDal().FetchPeriods(guildId, periodTitle);

            return result.ToList();
        }

        public List<spPeriodLoad_Result> GetPeriodsWithOutBasePeriods(int guildId, string periodTitle)
        {
            var result = new PeriodDal().FetchPeriods(guildId, periodTitle);

            // Periods with GuildID 0 are dropped here, whereas GetPeriods keeps them.
            return result.Where(p => p.GuildID != 0).ToList();
        }

        public bool ValidatePeriodTitleExist(int guildId, string periodTitle)
        {
            return new PeriodDal().CheckPeriodTitleExist(guildId, periodTitle);
        }

        public bool ValidatePeriodYearExist(int guildId , short? year)
        {
            return new PeriodDal().CheckPeriodYearExist(guildId, year);
        }

        /// <summary>
        /// yearsPeriod is not passed on to the DAL. The year check runs before the insert, and a
        /// false answer returns -2 with nothing inserted. Otherwise the DAL's insert result is
        /// returned.
        /// </summary>
        public int AddPeriod(int guildId, string periodTitle, DateTime? startDate, DateTime? endDate, short? year, string description, int yearsPeriod=0)
        {
            if (!this.ValidatePeriodYearExist(guildId, year))
                return -2;

            return new PeriodDal().InsertPeriod(guildId, periodTitle, startDate, endDate, year, description);
        }

        public bool ValidatePeriodTitleExist(int periodId, int guildId, string periodTitle)
        {
            return new PeriodDal().CheckPeriodTitleExist(periodId, guildId, periodTitle);
        }

        public int EditPeriod(int guildId, int periodId, string periodTitle, DateTime? startDate, DateTime? endDate, short? year, string description)
        {
            // A false title check returns -2 and skips the update. After a successful update the
            // method returns periodId unchanged, whatever the DAL reported.
            if (!ValidatePeriodTitleExist(periodId, guildId, periodTitle))
                return -2;

            new PeriodDal().UpdatePeriod(guildId, periodId, periodTitle, startDate, endDate, year, description);

            return periodId;
        }

        public int RemovePeriod(int periodId)
        {
            return new PeriodDal().DeletePeriod(periodId);
        }

        public List<spLoadLastMemberShipDegree_Result> LoadLasMemberShipDegrees(int guildId, int periodId)
        {
            // Bypasses PeriodDal and calls the stored procedure through the shared
            // CommonDbUtilities.Db context.
            return CommonDbUtilities.Db.spLoadLastMemberShipDegree(guildId, periodId).ToList();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket the rebinding, so DataSource, DisplayMember and
        /// ValueMember are applied together, and each item's value is a PeriodID. A null title is
        /// forwarded as the DAL's title filter.
        /// </summary>
        public static void LoadperiodsInCombo(RadDropDownList periodsCombo, int guildId)
        {
            periodsCombo.BeginUpdate();
            periodsCombo.DataSource = new Bll.PeriodBll().GetPeriods(guildId, null);
            periodsCombo.DisplayMember = "PeriodTitle";
            periodsCombo.ValueMember = "PeriodID";
            periodsCombo.EndUpdate();
        }
    }
}
