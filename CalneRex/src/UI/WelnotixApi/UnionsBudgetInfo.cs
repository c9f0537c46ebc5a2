/*
 * Payloads for budgets and last voucher dates. Each wrapper puts a header record in Info, and most
 * also carry Data rows. Every wrapper has a twin that adds a salt string and nothing else. Budget
 * rows come either as a typed list of DataAmountBudgetReport or as a loose string-to-object
 * dictionary. All members are public auto-properties with no checks, so null or malformed values
 * pass through unchanged.
 */
using System;
using System.Collections.Generic;

namespace CalneRex.UI.WelnotixApi
{
    /// <summary>
    /// CurrentAmount, BudgetAmount and Deviation are strings, so any arithmetic needs parsing
    /// first, and nothing here ties Deviation to the other two.
    /// </summary>
    public class DataAmountBudgetReport
    {
        public string Name { get; set; }
        public string CurrentAmount { get; set; }
        public string BudgetAmount { get; set; }
        public string Deviation { get; set; }
        public string ValueType { get; set; }
    }

    public class UnionBudget
    {
        public UnionsMainInfo Info { get; set; }
        public List<DataAmountBudgetReport> Data { get; set; }

    }

    public class UnionBudgetWithSalt
    {
        public UnionsMainInfo Info { get; set; }
        public List<DataAmountBudgetReport> Data { get; set; }
        public string salt { get; set; }
    }

    /// <summary>
    /// Data is untyped: keys are free strings and values may be any object, so readers must know
    /// the expected keys and cast each value.
    /// </summary>
    public class UnionMainBudget
    {
        public UnionsMainInfo Info { get; set; }
        public Dictionary<string, object> Data { get; set; }
    }
    public class UnionMainBudgetWithSalt
    {
        public UnionsMainInfo Info { get; set; }
        public Dictionary<string, object> Data { get; set; }
        public string salt { get; set; }

    }

    /// <summary>
    /// Repeats every UnionsMainInfo field instead of inheriting from it, then adds LastVoucherDate.
    /// A field added to one header class is not picked up by the other.
    /// </summary>
    public class UnionsMainInfoLastVoucherDate
    {
        public string ExchangeKey { get; set; }
        public string UnionName { get; set; }
        public string ProvinceCode { get; set; }
        public string CityCode { get; set; }
        public string UnionCode { get; set; }
        public string UniqueCode { get; set; }
        public string LockSerial { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string Ip { get; set; }
        public string PcName { get; set; }
        public string LastVoucherDate { get; set; }
        public string FinancialYear { get; set; }

    }

    public class UnionsLastVoucherDate
    {

        public UnionsMainInfoLastVoucherDate Info { get; set; }
    }

    public class UnionsLastVoucherDateWithSalt
    {

        public UnionsMainInfoLastVoucherDate Info { get; set; }
        public string salt { get; set; }
    }

    /// <summary>
    /// Has the same base fields as UnionsMainInfo plus budget-only ones. MainOrAdjaction and
    /// unionLetterNumber are plain strings, and no allowed set of values is enforced here.
    /// </summary>
    public class UnionsMainInfoInBudget
    {
        public string ExchangeKey { get; set; }
        public string UnionName { get; set; }
        public string ProvinceCode { get; set; }
        public string CityCode { get; set; }
        public string UnionCode { get; set; }
        public string UniqueCode { get; set; }
        public string LockSerial { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string Ip { get; set; }
        public string PcName { get; set; }
        public string FinancialYear { get; set; }
        public string MainOrAdjaction { get; set; }
        public string unionLetterNumber { get; set; }
        public string BossNameInBudget { get; set; }
        public string BossMobileInBudget { get; set; }
        public string TreasurerNameInBudget { get; set; }
        public string TreasurerMobileInBudget { get; set; }
    }
    public class UnionMainBudgetInBudget
    {
        public UnionsMainInfoInBudget Info { get; set; }
        public Dictionary<string, object> Data { get; set; }

    }

    /// <summary>
    /// Carries only the budget header with no Data, unlike UnionMainBudgetInBudget.
    /// </summary>
    public class UnionMainBudgetStatusInBudget
    {
        public UnionsMainInfoInBudget Info { get; set; }
    }


    public class UnionMainBudgeStatustWithSaltInBudget
    {
        public UnionsMainInfoInBudget Info { get; set; }
        public string salt { get; set; }
    }
    public class UnionMainBudgetWithSaltInBudget
    {
        public UnionsMainInfoInBudget Info { get; set; }
        public Dictionary<string, object> Data { get; set; }
        public string salt { get; set; }

    }

}
