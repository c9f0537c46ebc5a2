/*
 * Parses every .sql script under the database folder with ScriptDom's 2012 parser and derives the
 * procedures that the scripts define. All parses each file once and caches the fragment together
 * with its errors. Procedures walks those fragments with ProcVisitor to collect the CREATE, CREATE
 * OR ALTER and ALTER PROCEDURE bodies and turns each into a ProcDef, whose FinalColumns come from
 * the last row-returning SELECT that SelectVisitor finds. NewerThan2012 separately scans the token
 * text for syntax and functions from later versions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Database.Tests
{
    /// <summary>A CREATE PROCEDURE found in the shipped scripts.</summary>
    public sealed class ProcDef
    {
        public string Name;       // "run.X"/"SPECIAL.X" for those schemas, else the bare name
        public string Database;   // first folder under CalneRex/Database
        public string File;
        public List<ProcedureParameter> Params;
        public List<string> FinalColumns;   // null: the procedure returns no rows; "*" marks SELECT *
    }

    /// <summary>Parses every .sql file under CalneRex/Database with ScriptDom, as SQL Server 2012 (the
    /// version the restore procedure's RESTORE HEADERONLY columns are written for).</summary>
    public static class SqlScripts
    {
        /// <summary>
        /// Errors holds the parser's errors; Fragment can be null, which NewerThan2012 and
        /// Procedures both check.
        /// </summary>
        public sealed class Parsed
        {
            public string File;
            public TSqlFragment Fragment;
            public IList<ParseError> Errors;
        }

        /// <summary>
        /// Filled on the first read of All and reused afterwards.
        /// </summary>
        static List<Parsed> parsed;
        public static List<Parsed> All
        {
            get
            {
                if (parsed != null) return parsed;
                var list = new List<Parsed>();
                var dir = SourceScan.DatabaseFolder;
                if (Directory.Exists(dir))
                    foreach (var f in Directory.GetFiles(dir, "*.sql", SearchOption.AllDirectories).OrderBy(x => x, StringComparer.Ordinal))
                    {
                        // The true argument turns QUOTED_IDENTIFIER on, so double-quoted text
                        // parses as identifiers; a new parser is made for each file.
                        var parser = new TSql110Parser(true);
                        using (var r = new StreamReader(f))
                        {
                            var frag = parser.Parse(r, out var errors);
                            // File is relative to the database folder and uses '/', so its first
                            // segment names the database.
                            list.Add(new Parsed { File = f.Substring(dir.Length + 1).Replace('\\', '/'), Fragment = frag, Errors = errors });
                        }
                    }
                return parsed = list;
            }
        }

        /// <summary>CREATE OR ALTER and the built-in functions of SQL Server 2016 and later, which the 2012
        /// parser reads as calls of user functions.</summary>
        static readonly Regex Newer = new Regex(@"\bCREATE\s+OR\s+ALTER\b|\b(?:STRING_SPLIT|STRING_AGG|STRING_ESCAPE|TRIM|CONCAT_WS|TRANSLATE"
            + @"|JSON_VALUE|JSON_QUERY|JSON_MODIFY|JSON_OBJECT|JSON_ARRAY|ISJSON|OPENJSON|COMPRESS|DECOMPRESS|DATEDIFF_BIG"
            + @"|SESSION_CONTEXT|GREATEST|LEAST|DATETRUNC|DATE_BUCKET|GENERATE_SERIES|APPROX_COUNT_DISTINCT)\s*\(", RegexOptions.IgnoreCase);

        /// <summary>Line and text of each use of <see cref="Newer"/> in the code of a script, dynamic SQL in
        /// string literals included, comments left out.</summary>
        public static IEnumerable<string> NewerThan2012(Parsed p)
        {
            // A script without a fragment or token stream reports nothing.
            if (p.Fragment?.ScriptTokenStream == null) yield break;
            // Comment tokens become spaces but keep their newlines, so offsets still fall on the
            // same lines; string-literal tokens stay, so dynamic SQL is scanned too.
            var code = string.Concat(p.Fragment.ScriptTokenStream.Select(t =>
                t.TokenType == TSqlTokenType.SingleLineComment || t.TokenType == TSqlTokenType.MultilineComment ? Regex.Replace(t.Text, "[^\n]", " ") : t.Text));
            // Each report reads "(line): NAME is not in SQL Server 2012", e.g. "(12): STRING_SPLIT
            // is not in SQL Server 2012".
            foreach (Match m in Newer.Matches(code))
                yield return $"({code.Take(m.Index).Count(c => c == '\n') + 1}): {m.Value.TrimEnd('(').TrimEnd()} is not in SQL Server 2012";
        }

        static List<ProcDef> procs;
        public static List<ProcDef> Procedures
        {
            get
            {
                if (procs != null) return procs;
                var list = new List<ProcDef>();
                foreach (var p in All)
                {
                    if (p.Fragment == null) continue;
                    var v = new ProcVisitor();
                    p.Fragment.Accept(v);
                    foreach (var sp in v.Found)
                    {
                        // dbo or no schema gives the bare name, and any other schema gives
                        // schema.name, to match ProcCall.Proc for run. and SPECIAL.
                        var schema = sp.ProcedureReference.Name.SchemaIdentifier?.Value;
                        var name = sp.ProcedureReference.Name.BaseIdentifier.Value;
                        if (schema != null && !schema.Equals("dbo", StringComparison.OrdinalIgnoreCase)) name = schema + "." + name;
                        list.Add(new ProcDef
                        {
                            Name = name,
                            Database = p.File.Split('/')[0],
                            File = p.File,
                            Params = sp.Parameters.ToList(),
                            FinalColumns = FinalSelectColumns(sp.StatementList)
                        });
                    }
                }
                return procs = list;
            }
        }

        /// <summary>
        /// ExplicitVisit overrides that do not call base stop descent, so each procedure is
        /// collected once, in document order.
        /// </summary>
        sealed class ProcVisitor : TSqlFragmentVisitor
        {
            public readonly List<ProcedureStatementBody> Found = new List<ProcedureStatementBody>();
            public override void ExplicitVisit(CreateProcedureStatement node) { Found.Add(node); }
            public override void ExplicitVisit(CreateOrAlterProcedureStatement node) { Found.Add(node); }
            public override void ExplicitVisit(AlterProcedureStatement node) { Found.Add(node); }
        }

        /// <summary>Every SELECT that returns rows to the caller, in document order.</summary>
        sealed class SelectVisitor : TSqlFragmentVisitor
        {
            public readonly List<SelectStatement> Found = new List<SelectStatement>();
            /// <summary>
            /// SELECT INTO and SELECT that sets variables send no rows to the caller.
            /// </summary>
            public override void ExplicitVisit(SelectStatement node)
            {
                if (node.Into == null && !AssignsVariables(node.QueryExpression)) Found.Add(node);
                // Nested selects (subqueries) are not statements: no descent needed.
            }
            // Function and view bodies, and dynamic SQL strings, return nothing to this caller.
            public override void ExplicitVisit(CreateFunctionStatement node) { }
            /// <summary>
            /// INSERT ... SELECT feeds a table, so not descending keeps its SELECT out of Found.
            /// </summary>
            public override void ExplicitVisit(InsertStatement node) { }
        }

        static bool AssignsVariables(QueryExpression q)
        {
            var spec = First(q);
            return spec != null && spec.SelectElements.OfType<SelectSetVariable>().Any();
        }

        /// <summary>
        /// Follows the left side of set operators and parentheses down to the first plain query;
        /// other query forms give null.
        /// </summary>
        static QuerySpecification First(QueryExpression q)
        {
            while (true)
            {
                switch (q)
                {
                    case QuerySpecification s: return s;
                    case BinaryQueryExpression b: q = b.FirstQueryExpression; break;
                    case QueryParenthesisExpression p: q = p.QueryExpression; break;
                    default: return null;
                }
            }
        }

        /// <summary>
        /// Columns of the last row-returning SELECT in document order, read from its leftmost
        /// query; null when there is no body, no such SELECT, or an unknown query form. Example:
        /// SELECT a.Id, x AS Name, COUNT(*) gives [Id, Name, (unnamed)].
        /// </summary>
        static List<string> FinalSelectColumns(StatementList body)
        {
            if (body == null) return null;
            var v = new SelectVisitor();
            body.Accept(v);
            if (v.Found.Count == 0) return null;
            var spec = First(v.Found.Last().QueryExpression);
            if (spec == null) return null;
            var cols = new List<string>();
            foreach (var e in spec.SelectElements)
            {
                switch (e)
                {
                    case SelectScalarExpression s when s.ColumnName != null:
                        cols.Add(s.ColumnName.Value); break;
                    // An unaliased column reference gives its last identifier part, e.g. t.Id
                    // gives Id.
                    case SelectScalarExpression s when s.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null:
                        cols.Add(c.MultiPartIdentifier.Identifiers.Last().Value); break;
                    case SelectStarExpression _:
                        cols.Add("*"); break;
                    default:
                        cols.Add("(unnamed)"); break;
                }
            }
            return cols;
        }
    }
}
