/*
 * Declares plain data holders with no behaviour: letter records, letter search criteria, and the
 * result types that data-access methods return. ReturnValue is what the agent data classes return.
 * They set Code and Message on it, with -1 and the exception text after a caught exception.
 */
namespace CalneRex.Dal.SecretariatDal
{
    using System;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Objects;
    using System.Data.SqlClient;
    using CalneRex.Bll;
    using CalneRex.Common;
    using CalneRex.DataModel;

    /// <summary>
    /// Holds one letter's fields, with most lookup values stored as int ids. BoxDateTimePicker and
    /// RecieveDateTimePicker are nullable and so can be absent, while RegDate and LetterDate always
    /// hold a value.
    /// </summary>
    public class LettersInfo
    {
        public int LetterType { get; set; }

        public DateTime RegDate { get; set; }

        public DateTime LetterDate { get; set; }

        public int SectionLkpId { get; set; }

        public int SecretariatLkpId { get; set; }

        public int ArrangementLkpId { get; set; }

        public int LetterPriorityLkpId { get; set; }

        public string LetterCopy { get; set; }

        public int ForeignRecieverLkpId { get; set; }

        public int RecieverLkpId { get; set; }

        public int LetterRecieveKindLkpId { get; set; }

        public int PostCompanyLkpId { get; set; }

        public int PostKindLkpId { get; set; }

        public string LetterNumber { get; set; }

        public string AndikatorNumber { get; set; }

        public string ReturnToNumber { get; set; }

        public int AttachmentCount { get; set; }

        public string AttachmentTypeLkpIds { get; set; }

        public string Sender { get; set; }

        public string SecondReciever { get; set; }

        public DateTime? BoxDateTimePicker { get; set; }

        public string PostBarcode { get; set; }

        public DateTime? RecieveDateTimePicker { get; set; }

        public string LetterSubject { get; set; }

        public string MainText { get; set; }

        public int id { get; set; }

        public int IsElectronicLetter { get; set; }

        public string LetterDescription { get; set; }

        public int GuildId { get; set; }
    }

    /// <summary>
    /// Search criteria. Both date bounds are nullable, so either end of the date range can be null.
    /// </summary>
    public class LetterSearch
    {
        public int id { get; set; }

        public string LetterType { get; set; }

        public string Letternumber { get; set; }

        public string LetterpostBracodre { get; set; }

        public string Sender { get; set; }

        public int SectionLkp { get; set; }

        public int LetterRecieveKindLkp { get; set; }

        public DateTime? LetterDateFrom { get; set; }

        public DateTime? LetterDateTo { get; set; }

        public string Subject { get; set; }

        public string MainText { get; set; }

        public string Reciever { get; set; }

        public int Reffer { get; set; }

        public int Status { get; set; }

        public string Result { get; set; }

        public int HasAttach { get; set; }

        public int IsOwnGuildId { get; set; }
    }

    /// <summary>
    /// Adds a DataTable to the code-and-message pair for results that carry rows.
    /// </summary>
    public class SeReturnValue
    {
        public int Code { get; set; }

        public string Message { get; set; }

        public DataTable Dt { get; set; }
    }

    public class LettersNumber
    {
        public int id { get; set; }

        public string LetterNumber { get; set; }
    }

    /// <summary>
    /// Codes set by the agent data classes: -1 for a caught exception, and -2 for a duplicate
    /// reported by a procedure or a link still in use. Any other value is a database id, a count or
    /// a call's result.
    /// </summary>
    public class ReturnValue
    {
        public int Code { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Same code-and-message pair plus an untyped Data payload, which callers must cast to its real
    /// type.
    /// </summary>
    public class ReturnValueByList
    {
        public int Code { get; set; }

        public string Message { get; set; }

        public object Data { get; set; }
    }   
    public class ReturnAccountValue
    {
        public int AccountHeaddingsID { get; set; }

        public string FullCode { get; set; }

        public string Name { get; set; }
    }
}
