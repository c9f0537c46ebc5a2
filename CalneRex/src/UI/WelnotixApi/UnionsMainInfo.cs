/*
 * Header shared by budget and report payloads. It identifies the sender by union, province and
 * city codes, lock serial, machine name and IP, with all values kept as strings.
 */
namespace CalneRex.UI.WelnotixApi
{
    public class UnionsMainInfo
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
    }
}
