// Stand-in for Stimulsoft Reports.Net (report dictionary): the variables and the business objects
// that the loaded template declares.
using System.Collections.Generic;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public StiDictionary()
        {
            Variables = new StiVariablesCollection();
            DataNames = new Dictionary<string, string>();
        }

        public StiVariablesCollection Variables { get; private set; }

        /// <summary>Names of the business objects the template declares, by their Guid (a data band names its business object by Guid).</summary>
        internal Dictionary<string, string> DataNames { get; private set; }

        /// <summary>
        /// Brings the dictionary in line with the registered data. The stand-in reads the registered
        /// data by the names the template's bands give when it renders, so there is nothing to bring in line.
        /// </summary>
        public void Synchronize()
        {
        }

        /// <summary>Same as Synchronize, for business objects: nothing to do in the stand-in.</summary>
        public void SynchronizeBusinessObjects()
        {
        }
    }

    public class StiVariable
    {
        public StiVariable(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public object ValueObject { get; set; }
    }

    public class StiVariablesCollection
    {
        private readonly List<StiVariable> _variables = new List<StiVariable>();

        /// <summary>The variable of that name, or null when the template declares none of that name.</summary>
        public StiVariable this[string name]
        {
            get { return _variables.Find(v => v.Name == name); }
        }

        internal void Add(StiVariable variable)
        {
            _variables.Add(variable);
        }
    }
}
