// Stand-in for Stimulsoft Reports.Net (report dictionary): the variables the program sets on a report.
using System.Collections;
using System.Collections.Generic;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public StiDictionary()
        {
            Variables = new StiVariablesCollection();
        }

        public StiVariablesCollection Variables { get; private set; }

        /// <summary>
        /// Brings the dictionary in line with the registered data. The stand-in reads the report's
        /// registered data directly when it renders, so there is nothing to bring in line.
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

    public class StiVariablesCollection : IEnumerable<StiVariable>
    {
        private readonly List<StiVariable> _variables = new List<StiVariable>();

        /// <summary>
        /// The variable of that name. The stand-in does not read the template's variable list, so a
        /// name not met before is added as a new variable.
        /// </summary>
        public StiVariable this[string name]
        {
            get
            {
                var variable = _variables.Find(v => v.Name == name);
                if (variable == null)
                {
                    variable = new StiVariable(name);
                    _variables.Add(variable);
                }
                return variable;
            }
        }

        public IEnumerator<StiVariable> GetEnumerator()
        {
            return _variables.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
