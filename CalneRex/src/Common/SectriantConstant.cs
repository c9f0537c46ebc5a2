/*
 * Integer codes and a separator string shared across the secretariat code.
 */
namespace CalneRex.Common
{
    class SectriantConstant
    {
        /// <summary>
        /// Codes 1 to 11 form one numbering; each group below starts again at 1, so the same number
        /// means different things in different groups.
        /// </summary>
        public const int Section = 1;
        public const int Secretariat = 2;
        public const int PostCompany = 3;
        public const int ForeignReciever = 4;
        public const int Reciever = 5;
        public const int Arrangement = 6;
        public const int PostKind = 7;
        public const int LetterPriority = 8;
        public const int LetterRecieveKind = 9;
        public const int AttachmentType = 10;
        public const int StatusType = 11;

        public const int EnterLetter = 1;
        public const int ExportLetter = 2;
        public const int EntireLetter = 3;
        public const int RefferType = 1;
        public const int ResultType = 2;
        public const int ChangeStatusType = 3;

        public const int SendOperationInsert = 1;
        public const int SendOperationUpdateStats = 2;
        public const int SendOperationInsertAllGuilds = 3;
        /// <summary>
        /// A dash with a space on each side.
        /// </summary>
        public const string DashSeprator = " - ";
    }
    }
