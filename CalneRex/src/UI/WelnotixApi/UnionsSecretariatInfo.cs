/*
 * Letter-exchange payloads built around UnionsLetterMainInfo, a header with the same identity
 * fields as UnionsMainInfo but no FinancialYear. They carry LettersClass rows, new receive and
 * seen statuses, or a list of letter ids with union codes. Each has a twin that adds only a salt
 * string.
 */
using CalneRex.Dal.SecretariatDal;
using System;
using System.Collections.Generic;

namespace CalneRex.UI.WelnotixApi
{
    public class UnionsLetterInfo
    {
        public UnionsLetterMainInfo Info { get; set; }
        public List<LettersClass> Data { get; set; }
    }
    public class UnionsLetterInfoWithSalt
    {
        public UnionsLetterMainInfo Info { get; set; }
        public List<LettersClass> Data { get; set; }
        public string salt { get; set; }
    }

    public class UnionsLetterMainInfo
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
    }
    /// <summary>
    /// Carries just the header, with no letter data.
    /// </summary>
    public class UnionsGetLetterInfo
    {

        public UnionsLetterMainInfo Info { get; set; }
    }
    public class UnionsGetLetterInfoWithSalt
    {

        public UnionsLetterMainInfo Info { get; set; }
        public string salt { get; set; }
    }

    public class UnionsUpdateLetterStatus
    {
        public UnionsLetterMainInfo Info { get; set; }
        public List<LetterStatusNew> letterStatuses { get; set; }
    }

    /// <summary>
    /// Every status field is nullable, so a record can set the receive and seen flags and dates
    /// independently. The flags are ints, not bools, and no range is checked.
    /// </summary>
    public class LetterStatusNew
    {
        public Guid PrimaryId { get; set; }
        public int? IsRecieve { get; set; }
        public DateTime? RecieveDate { get; set; }
        public int? IsSeen { get; set; }
        public DateTime? SeenDate { get; set; }
    }
    public class UnionsupdateLetterStatusWithSalt
    {
        public UnionsLetterMainInfo Info { get; set; }
        public List<LetterStatusNew> letterStatuses { get; set; }
        public string salt { get; set; }
    }
    public class UnionsGetLetterStatus
    {
        public UnionsLetterMainInfo Info { get; set; }
        public List<UnionsIdsStatus> Ids { get; set; }
    }
    public class UnionsGetLetterStatusWithSalt
    {
        public UnionsLetterMainInfo Info { get; set; }
        public List<UnionsIdsStatus> Ids { get; set; }
        public string salt { get; set; }
    }
    /// <summary>
    /// Names a letter by its Guid together with a union's unique code as a string.
    /// </summary>
    public class UnionsIdsStatus
    {
        public Guid PrimaryId { get; set; }
        public string UnionUniqueCode { get; set; }
    }
}
