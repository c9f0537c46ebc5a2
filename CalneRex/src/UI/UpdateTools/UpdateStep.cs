using System;

namespace CalneRex.UI.UpdateTools
{
    /// <summary>
    /// One step of the database update: the name shown in the update form's label while it runs,
    /// and the call that does it, returning 1 on success or a negative status with its error text.
    /// </summary>
    public class UpdateStep
    {
        public UpdateStep(string name, Func<Tuple<int, string>> run)
        {
            Name = name;
            Run = run;
        }

        public string Name { get; }

        public Func<Tuple<int, string>> Run { get; }
    }
}
