/*
 * Holds one static DBAccountingEntities context, created once and shared by every caller of Db.
 */
using CalneRex.DataModel;

namespace CalneRex.Dal
{
    public class CommonDbUtilities
    {
        public static DBAccountingEntities Db { get; } = new DBAccountingEntities();
    }
}
