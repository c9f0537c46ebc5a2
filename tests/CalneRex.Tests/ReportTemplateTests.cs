using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace CalneRex.Tests
{
    /// <summary>
    /// The report templates beside the exe (Resources/Reports/*.mrt) against the print jobs in the
    /// program's sources that load them: a variable the template lacks is null in the report's
    /// dictionary (the job stops), and data registered under a name it lacks has no band.
    /// </summary>
    public class ReportTemplateTests
    {
        [Fact]
        public void EveryLoadedTemplateIsBesideTheExeAndDeclaresWhatItsCallerSetsAndRegisters()
        {
            var sources = Directory.GetFiles(EfMetadataTests.SourceFolder(), "*.cs", SearchOption.AllDirectories).Select(File.ReadAllText).ToList();
            // Methods that are handed a report (VoucherUilities.PrintVoucher, PaymentDifferentDal.PrintPayment, ...).
            var reportMethods = sources.SelectMany(s => Regex.Matches(s, @"(\w+)\([^)]*\bStiReport \w+[^)]*\)\s*\{").Cast<Match>()
                .Select(m => new { Name = m.Groups[1].Value, Body = Body(s, m.Index + m.Length - 1) })).ToList();
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "Reports");
            var loaded = new SortedSet<string>();
            var misses = new List<string>();
            foreach (var source in sources)
            {
                var loads = Regex.Matches(source, @"(\w+\.mrt)""").Cast<Match>().ToList();
                for (int i = 0; i < loads.Count; i++)
                {
                    // A job runs from the file it loads to the next file loaded in a later statement,
                    // and on through the methods it hands the report to.
                    var next = loads.Skip(i + 1).FirstOrDefault(n => source.IndexOf(';', loads[i].Index, n.Index - loads[i].Index) >= 0);
                    var job = source.Substring(loads[i].Index, (next?.Index ?? source.Length) - loads[i].Index);
                    job += string.Concat(reportMethods.Where(m => Regex.IsMatch(job, @"\." + m.Name + @"\(")).Select(m => m.Body));
                    var file = loads[i].Groups[1].Value;
                    loaded.Add(file);
                    if (!File.Exists(Path.Combine(folder, file))) continue;

                    var dictionary = XDocument.Load(Path.Combine(folder, file)).Root.Element("Dictionary");
                    var variables = dictionary.Element("Variables").Elements().Select(v => v.Value.Split(',')[1]).ToList();
                    var data = dictionary.Element("BusinessObjects").Elements().Select(b => (string)b.Element("Name")).ToList();
                    foreach (Match set in Regex.Matches(job, @"Variables\[(""[^\]]*)\]|SetVariable\(\w+, (""\w+"")"))
                    {
                        // A name built in a loop ("D" + (i + 1) + "label", i from 0 to 7) stands for each name it builds.
                        var name = (set.Groups[1].Success ? set.Groups[1].Value : set.Groups[2].Value).Replace('"', '\'');
                        var loop = Regex.Matches(job.Substring(0, set.Index), @"for \(var (\w+) = (\d+); \1 < (\d+);").Cast<Match>().LastOrDefault();
                        var from = loop == null ? 0 : int.Parse(loop.Groups[2].Value);
                        var count = loop == null || !name.Contains("+") ? 1 : int.Parse(loop.Groups[3].Value) - from;
                        foreach (var value in Enumerable.Range(from, count))
                        {
                            var variable = (string)new DataTable().Compute(count == 1 ? name : Regex.Replace(name, @"\b" + loop.Groups[1].Value + @"\b", value.ToString()), null);
                            if (!variables.Contains(variable)) misses.Add(file + ": variable " + variable);
                        }
                    }
                    foreach (Match registered in Regex.Matches(job, @"RegBusinessObject\(""(\w+)"""))
                        if (!data.Contains(registered.Groups[1].Value)) misses.Add(file + ": business object " + registered.Groups[1].Value);
                }
            }
            Assert.True(misses.Count == 0, string.Join(Environment.NewLine, misses));
            Assert.Equal(loaded, new SortedSet<string>(Directory.GetFiles(folder, "*.mrt").Select(Path.GetFileName)));
        }

        private static string Body(string source, int open)
        {
            int depth = 0, i = open;
            do depth += source[i] == '{' ? 1 : source[i] == '}' ? -1 : 0;
            while (depth > 0 && ++i < source.Length);
            return source.Substring(open, i - open);
        }
    }
}
