using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Database.Tests
{
    /// <summary>
    /// Checks the shipped T-SQL against the C# code without a server. Each test lists every miss
    /// in its failure message.
    /// </summary>
    public class ScriptTests
    {
        static string Report(string title, List<string> misses, int shown = 400)
        {
            var sb = new StringBuilder();
            sb.AppendLine($"{misses.Count} {title}:");
            foreach (var m in misses.Take(shown)) sb.AppendLine("  " + m);
            if (misses.Count > shown) sb.AppendLine($"  ... and {misses.Count - shown} more");
            return sb.ToString();
        }

        /// <summary>Every script installs on SQL Server 2012: it parses as 2012 T-SQL and uses neither
        /// CREATE OR ALTER nor a built-in function of a later version.</summary>
        [Fact]
        public void EveryScriptParses()
        {
            var misses = new List<string>();
            foreach (var p in SqlScripts.All)
            {
                foreach (var e in p.Errors)
                    misses.Add($"{p.File}({e.Line},{e.Column}): {e.Message}");
                misses.AddRange(SqlScripts.NewerThan2012(p).Select(m => p.File + m));
            }
            Assert.True(misses.Count == 0, Report("parse errors or features newer than SQL Server 2012", misses));
        }

        [Fact]
        public void EveryProcedureIsCreatedOnce()
        {
            var misses = SqlScripts.Procedures
                .GroupBy(p => p.Database + "/" + p.Name, StringComparer.OrdinalIgnoreCase)
                .Where(g => g.Count() > 1)
                .Select(g => $"{g.Key} in {string.Join(", ", g.Select(p => p.File))}")
                .ToList();
            Assert.True(misses.Count == 0, Report("procedures created more than once in one database", misses));
        }

        /// <summary>
        /// Every procedure a line of code calls has a CREATE PROCEDURE in the database it is
        /// reached in, declaring every parameter a caller passes (OUTPUT where the caller reads it
        /// back), and giving a default to every parameter some caller leaves out or may give a null
        /// SqlParameter value (SqlClient sends that as not supplied).
        /// </summary>
        [Fact]
        public void EveryCalledProcedureIsCreatedWithTheCallersParameters()
        {
            var misses = new List<string>();
            var defs = SqlScripts.Procedures;
            foreach (var g in SourceScan.Calls.GroupBy(c => c.Database + "|" + c.Proc, StringComparer.OrdinalIgnoreCase).OrderBy(g => g.Key, StringComparer.OrdinalIgnoreCase))
            {
                var first = g.First();
                var def = defs.FirstOrDefault(d => d.Name.Equals(first.Proc, StringComparison.OrdinalIgnoreCase) && d.Database.Equals(first.Database, StringComparison.OrdinalIgnoreCase));
                if (def == null)
                {
                    var elsewhere = defs.Where(d => d.Name.Equals(first.Proc, StringComparison.OrdinalIgnoreCase)).Select(d => d.File).ToList();
                    var args = string.Join(", ", g.Where(c => c.NamesKnown).Take(1).SelectMany(c => c.Params).Select(p => "@" + p.Name + (p.Output ? " OUT" : "")));
                    misses.Add($"MISSING {first.Database}: {first.Proc}({args})  <- {first.Where}"
                               + (elsewhere.Count > 0 ? "  (created only in " + string.Join(", ", elsewhere) + ")" : ""));
                    continue;
                }
                var declared = def.Params.ToDictionary(p => p.VariableName.Value.TrimStart('@'), p => p, StringComparer.OrdinalIgnoreCase);
                var problems = new SortedSet<string>(StringComparer.Ordinal);
                foreach (var call in g.Where(c => c.NamesKnown))
                {
                    foreach (var p in call.Params)
                    {
                        if (p.Name.StartsWith("?", StringComparison.Ordinal)) { problems.Add($"caller's parameter name not found {p.Name} ({call.Where})"); continue; }
                        if (!declared.TryGetValue(p.Name, out var d)) { problems.Add($"lacks @{p.Name}{(p.Output ? " OUTPUT" : "")} ({call.Where})"); continue; }
                        if (p.Output && d.Modifier != Microsoft.SqlServer.TransactSql.ScriptDom.ParameterModifier.Output)
                            problems.Add($"@{p.Name} must be OUTPUT ({call.Where})");
                    }
                    foreach (var d in def.Params)
                    {
                        var n = d.VariableName.Value.TrimStart('@');
                        var passed = call.Params.FirstOrDefault(p => p.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
                        if (d.Value == null && (passed == null || passed.MayBeNull))
                            problems.Add($"@{n} has no default but {call.Where} {(passed == null ? "does not pass it" : "may pass it null")}");
                    }
                }
                if (problems.Count > 0) misses.Add($"PARAMS {def.File}: {first.Proc}: " + string.Join("; ", problems));
            }
            Assert.True(misses.Count == 0, Report("called procedures missing or with other parameters", misses));
        }

        /// <summary>
        /// Every property of the *_Result class a caller maps a procedure's rows to is a column of
        /// that procedure's final select list.
        /// </summary>
        [Fact]
        public void EveryResultColumnIsSelected()
        {
            var misses = new List<string>();
            var classes = SourceScan.DataModelClasses();
            var defs = SqlScripts.Procedures;
            foreach (var g in SourceScan.Calls.Where(c => c.ResultClass != null && c.ResultClass.EndsWith("_Result", StringComparison.Ordinal))
                                               .GroupBy(c => c.Database + "|" + c.Proc + "|" + c.ResultClass, StringComparer.OrdinalIgnoreCase)
                                               .OrderBy(g => g.Key, StringComparer.OrdinalIgnoreCase))
            {
                var call = g.First();
                if (!classes.TryGetValue(call.ResultClass, out var props)) { misses.Add($"{call.Proc}: class {call.ResultClass} not found in DataModel"); continue; }
                var def = defs.FirstOrDefault(d => d.Name.Equals(call.Proc, StringComparison.OrdinalIgnoreCase) && d.Database.Equals(call.Database, StringComparison.OrdinalIgnoreCase));
                if (def == null) { misses.Add($"MISSING {call.Database}: {call.Proc} (maps to {call.ResultClass}: {string.Join(", ", props)})"); continue; }
                if (def.FinalColumns == null) { misses.Add($"NO ROWS {def.File}: {call.Proc} returns no select list; {call.ResultClass} needs {string.Join(", ", props)}"); continue; }
                if (def.FinalColumns.Contains("*")) { misses.Add($"STAR {def.File}: {call.Proc} ends with SELECT *; name the columns of {call.ResultClass}"); continue; }
                var lacking = props.Where(p => !def.FinalColumns.Contains(p, StringComparer.OrdinalIgnoreCase)).ToList();
                if (lacking.Count > 0) misses.Add($"COLUMNS {def.File}: {call.Proc} does not select {string.Join(", ", lacking)} of {call.ResultClass}");
            }
            Assert.True(misses.Count == 0, Report("result classes whose columns are not selected", misses));
        }

        /// <summary>
        /// Every form name the code checks rights on has its Forms row in DBAccounting/Data.sql, so
        /// the administrator group, which gets every action on every form row, may use it.
        /// </summary>
        [Fact]
        public void EveryCheckedFormNameHasItsFormsRow()
        {
            var data = File.ReadAllText(Path.Combine(SourceScan.DatabaseFolder, "DBAccounting", "Data.sql"));
            var insert = Regex.Match(data, @"INSERT\s+INTO\s+\[dbo\]\.\[Forms\][\s\S]*?\n\s*GO\b").Value;
            var rows = new HashSet<string>(Regex.Matches(insert, @"\(\s*N'(\w+)'\s*,").Cast<Match>().Select(m => m.Groups[1].Value), StringComparer.OrdinalIgnoreCase);
            var misses = SourceScan.CheckedFormNames().Where(c => !rows.Contains(c.Name))
                .GroupBy(c => c.Name).Select(g => $"{g.Key}  <- {string.Join(", ", g.Select(c => c.Where).Distinct())}").ToList();
            Assert.True(misses.Count == 0, Report("checked form names without a Forms row in DBAccounting/Data.sql", misses));
        }

        /// <summary>
        /// A fresh database holds the rows the code and the procedures name by fixed id: the income
        /// (12) and cost (13) total headings under a seeded group, the membership fee heading حق عضویت
        /// (31) under 12, and the provinces with their cities, of which BusinessLicenseForm selects the first.
        /// </summary>
        [Fact]
        public void DataSeedsTheRowsNamedByFixedId()
        {
            var data = File.ReadAllText(Path.Combine(SourceScan.DatabaseFolder, "DBAccounting", "Data.sql"));
            // The rows of the VALUES list an INSERT INTO the table selects from, by the list's column names.
            List<Dictionary<string, string>> Rows(string table)
            {
                var insert = Regex.Match(data, @"INSERT\s+INTO\s+\[dbo\]\.\[" + table + @"\][\s\S]*?\n\s*GO\b").Value;
                var values = Regex.Match(insert, @"\(\s*VALUES\s*([\s\S]*?)\)\s*AS\s+\w+\s*\(([^)]*)\)");
                var names = values.Groups[2].Value.Split(',').Select(n => n.Trim()).ToList();
                return Regex.Matches(values.Groups[1].Value, @"\(([^()]*)\)").Cast<Match>()
                    .Select(r => r.Groups[1].Value.Split(',').Select((v, i) => (names[i], v.Trim())).ToDictionary(x => x.Item1, x => x.Item2)).ToList();
            }
            var headings = Rows("AccountHeaddings").ToDictionary(r => r["id"]);
            string Place(string id) => "level " + headings[id]["TypeID"] + " under " + headings[id]["ParentID"];
            var group = headings["12"]["ParentID"];
            Assert.Equal(new[] { "level 1 under -1", "level 2 under " + group, "level 2 under " + group, "level 3 under 12" },
                         new[] { group, "12", "13", "31" }.Select(Place));
            Assert.Equal("N'حق عضویت'", headings["31"]["Name"]);
            Assert.NotEmpty(Rows("ProvinceCity"));
        }
    }
}
