using System;
using System.Collections.Generic;
using CalneRex.UI.Scanner;

namespace CalneRex.Dal.SecretariatDal
{
    /// <summary>
    /// A letter as it is exchanged with the union portal: the letter fields with their lookup ids,
    /// the guild it belongs to, and its scanned pages. PrimaryId identifies the letter on both
    /// sides. Property names are the JSON keys.
    /// </summary>
    public class LettersClass
    {
        public Guid PrimaryId { get; set; }
        public int GuildId { get; set; }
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
        public int AndikatorNumber { get; set; }
        public string ReturnToNumber { get; set; }
        public int AttachmentCount { get; set; }
        public string AttachmentTypeLkpIds { get; set; }
        public string Sender { get; set; }
        public string SecondReciever { get; set; }
        public string PostBarcode { get; set; }
        public string LetterSubject { get; set; }
        public string MainText { get; set; }
        public string LetterDescription { get; set; }
        public List<LettersImages> LettersImageses { get; set; }
    }

    /// <summary>
    /// Filters of the letter sending history. GuildId -1 means every guild; null dates leave that
    /// bound open.
    /// </summary>
    public class LetterHistorySearch
    {
        public int GuildId { get; set; }

        public string Letternumber { get; set; }

        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }
    }
}
