using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using CalneRex.Bll;

namespace CalneRex.Dal
{
    /// <summary>
    /// A note as the notes form saves it. NotesId 0 means a new note.
    /// </summary>
    public class NotesInfo
    {
        public int NotesId { get; set; }

        public DateTime NotesDate { get; set; }

        public TimeSpan NotesTime { get; set; }

        public string NotesDesc { get; set; }
    }

    /// <summary>
    /// A stored note read back for the form; property names match the Notes table columns.
    /// </summary>
    public class NotesInfoClass
    {
        public DateTime NotesDate { get; set; }

        public TimeSpan NotesTime { get; set; }

        public string NotesDesc { get; set; }
    }

    /// <summary>
    /// Notes live in the Notes table of CommonDBAccounting, so they are shared by every institute
    /// database and reached through the common context.
    /// </summary>
    public class NotesDll
    {
        /// <summary>
        /// The undeleted note with this id, as a one-item list, or null when there is none.
        /// </summary>
        public List<NotesInfoClass> LoadNotes(int notesId)
        {
            const string query = @"select NotesDate, NotesTime, NotesDesc from [CommonDBAccounting].[dbo].[Notes]
                                   where NotesId = @NotesId and isnull(IsDeleted,0) = 0";
            using (var db = CommonLock.LorlavoCommonDB())
            {
                var list = db.Database.SqlQuery<NotesInfoClass>(query, new SqlParameter("@NotesId", notesId)).ToList();
                return list.Count > 0 ? list : null;
            }
        }

        /// <summary>
        /// Inserts the note (NotesId 0) or updates the note with that id, recording the current
        /// user. Returns false when the procedure fails.
        /// </summary>
        public bool SaveNots(NotesInfo note)
        {
            try
            {
                using (var db = CommonLock.LorlavoCommonDB())
                {
                    var outId = new ObjectParameter("ooutId", typeof(int));
                    db.spNoteInsertUpdate(note.NotesId, note.NotesDate, note.NotesTime, note.NotesDesc,
                        CommonBll.CurrentUserId, outId);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
