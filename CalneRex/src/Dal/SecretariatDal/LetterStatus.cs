/*
 * Plain data holder pairing an Id and a GuildId with a SeenDate.
 */
using System;

namespace CalneRex.Dal.SecretariatDal
{
    public class LetterStatus
    {
        public int Id { get; set; }
        public DateTime SeenDate { get; set; }

        public int GuildId { get; set; }
    }
}
