using System.Runtime.CompilerServices;

// The update steps (DbUtils.FunctionDb, NewFunctionDbs and their helpers) are internal; the program's
// update form (CalneRex.UI.UpdateTools.UpdateForm) runs them.
[assembly: InternalsVisibleTo("CalneRex")]
