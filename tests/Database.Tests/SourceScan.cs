/*
 * Finds the stored procedures that the C# sources call, by reading the sources as plain text with
 * regular expressions. Sources loads and caches every .cs file with its comments removed, and
 * MatchBracket and SplitArgs then cut argument lists out of that text. FindCalls, cached behind
 * Calls, makes three searches in each file outside DataModel: calls of EF function-import methods
 * (from FunctionImports) or of unknown names on a context receiver, EXEC inside string literals,
 * and ADO SqlCommand blocks read by AdoCall, whose parameter values MayBeNull traces back through
 * callers. CheckedFormNames separately follows permission checks through methods that forward a
 * string parameter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Database.Tests
{
    /// <summary>A stored-procedure call found in the C# sources.</summary>
    public sealed class ProcCall
    {
        public string Proc;              // name, with "run."/"SPECIAL." kept for those schemas
        public string Database;          // folder under CalneRex/Database the procedure is reached in
        public string Where;             // file (and method) of the call
        public List<CallParam> Params = new List<CallParam>();
        /// <summary>
        /// Also false for EXEC found inside SQL string literals; in both cases Params stays empty.
        /// </summary>
        public bool NamesKnown = true;   // false: a context method call with no function import
        /// <summary>
        /// Taken from the import's generic type argument, or, for a context call with no import,
        /// set only when DataModelClasses has a class named name + "_Result"; EXEC and ADO calls
        /// leave it null.
        /// </summary>
        public string ResultClass;       // *_Result class the caller maps the rows to, if any
    }

    public sealed class CallParam
    {
        public string Name;
        /// <summary>
        /// True for caller-named EF outputs and for ADO parameters whose direction is Output or
        /// InputOutput.
        /// </summary>
        public bool Output;
        public bool MayBeNull;           // an ADO value that may be null, which SqlClient leaves out
    }

    /// <summary>
    /// Reads CalneRex/src and LorlavoUpdate/src as text and finds every stored procedure the
    /// code calls: EF function imports (ExecuteFunction in DataModel) that some code calls, context
    /// calls with no import, and SqlCommand calls with CommandType.StoredProcedure.
    /// </summary>
    public static class SourceScan
    {
        /// <summary>
        /// The directory walk runs on the first read of RepoRoot, and its result is reused after
        /// that.
        /// </summary>
        static readonly Lazy<string> root = new Lazy<string>(FindRoot);
        public static string RepoRoot => root.Value;
        /// <summary>
        /// SqlScripts reads its .sql files under this folder, and ProcCall.Database and
        /// ProcDef.Database name subfolders of it.
        /// </summary>
        public static string DatabaseFolder => Path.Combine(RepoRoot, "CalneRex", "Database");

        static string FindRoot()
        {
            // Tries the binary folder first, then the working directory, and walks each one up to
            // the file-system root; the first ancestor that holds the source folder is returned,
            // so a test output folder nested deep in the tree still resolves to the repository.
            foreach (var start in new[] { AppDomain.CurrentDomain.BaseDirectory, Directory.GetCurrentDirectory() })
            {
                var d = new DirectoryInfo(start);
                while (d != null)
                {
                    if (Directory.Exists(Path.Combine(d.FullName, "CalneRex", "src"))) return d.FullName;
                    d = d.Parent;
                }
            }
            // Reached only when neither starting point has such an ancestor; the exception comes
            // out of the first RepoRoot access.
            throw new InvalidOperationException("The repository root (with CalneRex/src) was not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// Filled on the first read of Sources and reused afterwards, so files edited during a run
        /// are not read again.
        /// </summary>
        static Dictionary<string, string> cache;
        /// <summary>All .cs files of CalneRex and LorlavoUpdate, comments removed, keyed by path relative to the root.</summary>
        public static Dictionary<string, string> Sources
        {
            get
            {
                if (cache != null) return cache;
                var d = new Dictionary<string, string>();
                // A missing top folder is skipped, so a checkout that has only one of the two
                // still scans.
                foreach (var top in new[] { "CalneRex/src", "LorlavoUpdate/src" })
                {
                    var dir = Path.Combine(RepoRoot, top);
                    if (!Directory.Exists(dir)) continue;
                    // Keys cut off the root and its separator and use '/', so IsDataModel and the
                    // Where strings match the same way on any OS; files are read in ordinal path
                    // order.
                    foreach (var f in Directory.GetFiles(dir, "*.cs", SearchOption.AllDirectories).OrderBy(x => x, StringComparer.Ordinal))
                        d[f.Substring(RepoRoot.Length + 1).Replace('\\', '/')] = StripComments(File.ReadAllText(f));
                }
                return cache = d;
            }
        }

        /// <summary>
        /// Generated EF code lives here; FunctionImports and DataModelClasses read only these
        /// files, and FindCalls skips them, so the import methods themselves are not counted as
        /// calls.
        /// </summary>
        static bool IsDataModel(string path) => path.StartsWith("CalneRex/src/DataModel/", StringComparison.Ordinal);

        // ---------------------------------------------------------------- text helpers

        /// <summary>Blanks out // and /* */ comments, keeping string and char literals intact.</summary>
        public static string StripComments(string s)
        {
            // Comments are dropped rather than padded; a // comment ends just before its newline,
            // which is kept.
            var sb = new StringBuilder(s.Length);
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (c == '/' && i + 1 < n && s[i + 1] == '/') { int j = s.IndexOf('\n', i); i = j < 0 ? n : j; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int j = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = j < 0 ? n : j + 2; continue; }
                // Verbatim string: a doubled quote is an escaped quote and newlines are allowed,
                // so copying goes on to a lone quote, e.g. @"a""b" is copied whole.
                if (c == '@' && i + 1 < n && s[i + 1] == '"')
                {
                    int j = i + 2;
                    while (j < n) { if (s[j] == '"' && j + 1 < n && s[j + 1] == '"') { j += 2; continue; } if (s[j] == '"') break; j++; }
                    sb.Append(s, i, Math.Min(n, j + 1) - i); i = j + 1; continue;
                }
                // Regular string or char literal: a backslash skips the next character, and
                // scanning also stops at a newline; the literal is copied as it is, so a "//"
                // inside a string is not taken for a comment.
                if (c == '"' || c == '\'')
                {
                    int j = i + 1;
                    while (j < n && s[j] != c && s[j] != '\n') { if (s[j] == '\\') j++; j++; }
                    // Math.Min keeps the copy inside the text when the literal runs to the end
                    // without a closing quote.
                    sb.Append(s, i, Math.Min(n, j + 1) - i); i = j + 1; continue;
                }
                sb.Append(c); i++;
            }
            return sb.ToString();
        }

        /// <summary>Index of the bracket closing the one at <paramref name="i"/>, skipping string literals.</summary>
        public static int MatchBracket(string s, int i, char open, char close)
        {
            // Only the given bracket kind changes depth, and i should point at an opening bracket.
            // Example: s = "f(a(b),c)", i = 1: depth goes 1, 2, 1, 0 and the result is 8. If the
            // brackets never balance, the result is -1.
            int depth = 0;
            for (; i < s.Length; i++)
            {
                char c = s[i];
                // Double-quoted strings are skipped, honouring backslash escapes, so brackets
                // inside them are not counted.
                if (c == '"') { int j = i + 1; while (j < s.Length && s[j] != '"') { if (s[j] == '\\') j++; j++; } i = j; continue; }
                if (c == open) depth++;
                else if (c == close && --depth == 0) return i;
            }
            return -1;
        }

        /// <summary>Splits an argument list at top-level commas.</summary>
        public static List<string> SplitArgs(string s)
        {
            // All four bracket kinds share one depth, so commas inside generics, calls, indexers
            // and initializers stay in one argument. Example: "a, f(b, c), new[] {d, e}" gives
            // three items; empty input gives an empty list.
            var args = new List<string>();
            var cur = new StringBuilder();
            int depth = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '"') { int j = i + 1; while (j < s.Length && s[j] != '"') { if (s[j] == '\\') j++; j++; } cur.Append(s, i, Math.Min(s.Length, j + 1) - i); i = j; continue; }
                if ("(<[{".IndexOf(c) >= 0) depth++;
                else if (")>]}".IndexOf(c) >= 0) depth--;
                if (c == ',' && depth == 0) { args.Add(cur.ToString().Trim()); cur.Clear(); }
                else cur.Append(c);
            }
            // A trailing empty or blank part is dropped, so "a," gives just ["a"].
            if (cur.ToString().Trim().Length > 0) args.Add(cur.ToString().Trim());
            return args;
        }

        /// <summary>
        /// 1-based line of pos, found by counting the newlines before it in the comment-stripped
        /// text.
        /// </summary>
        static int LineOf(string s, int pos) { int n = 1; for (int i = 0; i < pos && i < s.Length; i++) if (s[i] == '\n') n++; return n; }

        // ---------------------------------------------------------------- classes

        /// <summary>Public auto-properties of every class declared in DataModel, by class name.</summary>
        public static Dictionary<string, List<string>> DataModelClasses()
        {
            // Used by FindCalls only to test whether a name + "_Result" class exists. Partial
            // classes spread over several files merge into one list, and the properties of a
            // nested class also appear in the list of the class around it, because its body lies
            // inside the outer body.
            var res = new Dictionary<string, List<string>>();
            foreach (var kv in Sources.Where(k => IsDataModel(k.Key)))
            {
                var s = kv.Value;
                foreach (Match m in Regex.Matches(s, @"\bclass\s+(\w+)[^{;]*\{"))
                {
                    // b is the class's opening brace, the last character of the header match.
                    int b = m.Index + m.Length - 1, e = MatchBracket(s, b, '{', '}');
                    if (e < 0) continue;
                    var body = s.Substring(b + 1, e - b - 1);
                    if (!res.TryGetValue(m.Groups[1].Value, out var list)) res[m.Groups[1].Value] = list = new List<string>();
                    // Only properties whose brace opens with get are picked up, optionally after
                    // virtual.
                    foreach (Match p in Regex.Matches(body, @"public\s+(?:virtual\s+)?[\w.<>\[\]?]+\s+(\w+)\s*\{\s*get"))
                        list.Add(p.Groups[1].Value);
                }
            }
            return res;
        }

        // ---------------------------------------------------------------- function imports

        public sealed class FunctionImport
        {
            /// <summary>
            /// Method is the C# method name, Proc the name literal passed to ExecuteFunction,
            /// Context the context class that the file declares, and Result the generic row type
            /// (null for the non-generic call).
            /// </summary>
            public string Method, Proc, Context, Result, File;
            public List<string> MethodParams = new List<string>();      // method parameter names in order
            public List<string> MethodParamTypes = new List<string>();
            public List<(string Name, string OutMethodParam)> Params = new List<(string, string)>(); // OutMethodParam != null: caller-named output
        }

        public static List<FunctionImport> FunctionImports()
        {
            var list = new List<FunctionImport>();
            foreach (var kv in Sources.Where(k => IsDataModel(k.Key)))
            {
                var s = kv.Value;
                // A file counts as the common context if it declares that class anywhere; every
                // other DataModel file is given to the main context.
                var ctx = Regex.IsMatch(s, @"class\s+CommonDBAccountingEntities\b") ? "CommonDBAccountingEntities" : "DBAccountingEntities";
                // [^)]* stops at the first ')', so only methods whose parameter list holds no
                // parentheses are matched.
                foreach (Match m in Regex.Matches(s, @"public\s+virtual\s+[\w.<>?]+\s+(\w+)\s*\(([^)]*)\)\s*\{"))
                {
                    int b = m.Index + m.Length - 1, e = MatchBracket(s, b, '{', '}');
                    if (e < 0) continue;
                    var body = s.Substring(b, e - b);
                    // Group 1 is the optional generic result type, group 2 the procedure name
                    // literal, and group 3 the remaining arguments before the closing ");".
                    var ef = Regex.Match(body, @"ExecuteFunction(?:<\s*([\w.?]+)\s*>)?\(\s*""([\w.]+)""\s*,?([^;]*)\)\s*;");
                    if (!ef.Success) continue;
                    var fi = new FunctionImport { Method = m.Groups[1].Value, Proc = ef.Groups[2].Value, Context = ctx, Result = ef.Groups[1].Success ? ef.Groups[1].Value : null, File = kv.Key };
                    foreach (var a in SplitArgs(m.Groups[2].Value))
                    {
                        // Each parameter is split on whitespace: the last word is the name and the
                        // rest is the type, e.g. "Nullable<int> id" gives type Nullable<int> and
                        // name id.
                        var parts = Regex.Split(a.Trim(), @"\s+");
                        fi.MethodParamTypes.Add(string.Join(" ", parts.Take(parts.Length - 1)));
                        fi.MethodParams.Add(parts.Last());
                    }
                    foreach (var arg in SplitArgs(ef.Groups[3].Value))
                    {
                        int k = fi.MethodParams.IndexOf(arg);
                        // An argument that is itself an ObjectParameter parameter of the method is
                        // an output that the caller creates and names, so its name is resolved at
                        // each call site in FindCalls.
                        if (k >= 0 && fi.MethodParamTypes[k].EndsWith("ObjectParameter", StringComparison.Ordinal)) { fi.Params.Add((null, arg)); continue; }
                        // Otherwise the argument is a local assigned a new ObjectParameter("Name",
                        // ...) in the body, which may sit inside a conditional such as id.HasValue
                        // ? new ObjectParameter("Id", id) : ...; that literal is the SQL name.
                        // When none is found, "?" plus the argument is stored so that the entry
                        // stays visible.
                        var pm = Regex.Match(body, @"\b" + Regex.Escape(arg) + @"\s*=[^;]*?new\s+(?:[\w.]*\.)?ObjectParameter\(\s*""(\w+)""");
                        fi.Params.Add((pm.Success ? pm.Groups[1].Value : "?" + arg, null));
                    }
                    list.Add(fi);
                }
            }
            return list;
        }

        // ---------------------------------------------------------------- checked form names

        /// <summary>
        /// Every form name the code passes to CommonUtile.HavePermission, with where it is checked: string
        /// literals and nameof, the Name a screen's designer gives it where the screen passes (this.)Name, the
        /// literals and Names a field passed there is set to, and the names the callers of a method that
        /// hands its own string parameter on (MainForm.ShowScreen, CommonUtile.OpenBranchGuildForm) pass.
        /// </summary>
        public static List<(string Name, string Where)> CheckedFormNames()
        {
            // Breadth-first over methods that carry a form name: the search starts with argument 0
            // of HavePermission, and a method found to forward its own string parameter is queued
            // with that parameter's position. seen stops cycles, so each method name is handled
            // once, with the index from its first enqueue.
            var res = new List<(string, string)>();
            var methods = new Queue<(string Method, int Index)>();
            methods.Enqueue(("HavePermission", 0));
            var seen = new HashSet<string>();
            while (methods.Count > 0)
            {
                var (method, index) = methods.Dequeue();
                if (!seen.Add(method)) continue;
                foreach (var kv in Sources)
                {
                    var s = kv.Value;
                    // A cheap substring test before the regex skips files that never mention the
                    // method.
                    if (s.IndexOf(method, StringComparison.Ordinal) < 0) continue;
                    foreach (Match m in Regex.Matches(s, @"\b" + method + @"\s*\("))
                    {
                        int e = MatchBracket(s, m.Index + m.Length - 1, '(', ')');
                        if (e < 0) continue;
                        var args = SplitArgs(s.Substring(m.Index + m.Length, e - m.Index - m.Length));
                        // this.Name.HavePermission(...): the receiver is the form name.
                        var recv = Regex.Match(s.Substring(Math.Max(0, m.Index - 40), Math.Min(40, m.Index)), @"([\w.]+)\s*\.\s*$");
                        // In extension-call form the receiver becomes argument 0, unless the
                        // receiver is the static class itself, in which case the argument list
                        // already starts with the name.
                        if (method == "HavePermission" && recv.Success && !recv.Groups[1].Value.EndsWith("CommonUtile", StringComparison.Ordinal)) args.Insert(0, recv.Groups[1].Value);
                        // Skips calls with too few arguments and the method's own declaration,
                        // whose argument reads "string x" or "this string x".
                        if (index >= args.Count || Regex.IsMatch(args[index], @"^(?:this\s+)?string\s+\w+$")) continue;
                        var arg = args[index];
                        var where = kv.Key + ":" + LineOf(s, m.Index);
                        var exprs = new List<string> { arg };
                        // A bare identifier other than Name is either a string parameter of the
                        // enclosing method or a variable or field.
                        if (Regex.IsMatch(arg, @"^\w+$") && arg != "Name")
                        {
                            // The last method header before the call that declares this string
                            // parameter counts as the enclosing method; the count of parameters
                            // before it is its index. Example: void ShowScreen(Form f, string
                            // name) queues ("ShowScreen", 1).
                            var param = Regex.Matches(s.Substring(0, m.Index), @"(\w+)\s*\(([^()]*?)\bstring\s+" + arg + @"\b[^()]*\)");
                            if (param.Count > 0)
                            {
                                var decl = param[param.Count - 1];
                                methods.Enqueue((decl.Groups[1].Value, SplitArgs(decl.Groups[2].Value).Count));
                                // This call adds no names itself; the callers of the enclosing
                                // method supply them when it is dequeued.
                                continue;
                            }
                            // Otherwise every assignment to the identifier anywhere in the file
                            // supplies expressions, e.g. formName = "Orders"; adds Orders; [^;=]
                            // keeps == comparisons out.
                            exprs = Regex.Matches(s, @"\b" + arg + @"\s*=\s*([^;=]+);").Cast<Match>().Select(x => x.Groups[1].Value).ToList();
                        }
                        foreach (var x in exprs)
                        {
                            // Each single-word string literal and each nameof target in the
                            // expression counts as a name.
                            res.AddRange(Regex.Matches(x, "\"(\\w+)\"|nameof\\((\\w+)\\)").Cast<Match>().Select(l => (l.Groups[1].Value + l.Groups[2].Value, where)));
                            // The form's own Name property stands for the designer-set names of
                            // the file's first class, or a placeholder when there are none, so the
                            // check still shows up.
                            if (Regex.IsMatch(x, @"^(?:this\.)?Name$"))
                                res.AddRange(DesignerNames(s).DefaultIfEmpty("(a screen with no designer Name)").Select(n => (n, where)));
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>The Name the designer gives the first class of a file (in any file of that class).</summary>
        static IEnumerable<string> DesignerNames(string s)
        {
            // Takes the first class declared in the file, searches every source declaring a class
            // of that name (such as the designer half of a partial form) for a line that sets
            // (this.)Name to a single-word literal, and drops duplicates.
            var cls = Regex.Match(s, @"\bclass\s+(\w+)").Groups[1].Value;
            return Sources.Values.Where(f => f.Contains(cls) && Regex.IsMatch(f, @"\bclass\s+" + cls + @"\b"))
                .SelectMany(f => Regex.Matches(f, @"^\s*(?:this\.)?Name\s*=\s*""(\w+)""\s*;", RegexOptions.Multiline).Cast<Match>())
                .Select(x => x.Groups[1].Value).Distinct();
        }

        // ---------------------------------------------------------------- all calls

        static List<ProcCall> calls;
        /// <summary>
        /// Built on first access and kept for the rest of the run.
        /// </summary>
        public static List<ProcCall> Calls => calls ?? (calls = FindCalls());

        /// <summary>
        /// Context members that are not procedures, so a call such as SaveChanges() on the context
        /// is not reported as an import-less procedure.
        /// </summary>
        static readonly HashSet<string> ContextMembers = new HashSet<string>(StringComparer.Ordinal)
        { "SaveChanges", "SaveChangesAsync", "Set", "Entry", "Dispose", "GetValidationErrors", "Equals", "GetHashCode", "ToString", "GetType" };

        static List<ProcCall> FindCalls()
        {
            var result = new List<ProcCall>();
            var fis = FunctionImports();
            // Grouped by method name because both contexts can import the same name.
            var byMethod = fis.GroupBy(f => f.Method).ToDictionary(g => g.Key, g => g.ToList());
            var classes = DataModelClasses();

            foreach (var kv in Sources.Where(k => !IsDataModel(k.Key)))
            {
                // Three passes add to the result for each file, in this order: EF method calls;
                // EXEC inside single-line string literals, for names starting with sp, SYS_ or
                // UPD_ other than sp_executesql, with CommonDBAccounting chosen when that literal
                // mentions it; and ADO commands marked CommandType.StoredProcedure.
                var s = kv.Value;
                // EF: a call of a function-import method, or of a missing one on the context.
                foreach (Match m in Regex.Matches(s, @"\.\s*(\w+)\s*\("))
                {
                    var name = m.Groups[1].Value;
                    // The receiver is judged from up to 60 characters before the dot, with
                    // whitespace removed, so a factory call split over lines still ends in its
                    // "()".
                    var recv = Regex.Replace(s.Substring(Math.Max(0, m.Index - 60), Math.Min(60, m.Index)), @"\s+", "");
                    bool common = recv.EndsWith("LorlavoCommonDB()", StringComparison.Ordinal);
                    if (byMethod.TryGetValue(name, out var imports))
                    {
                        int e = MatchBracket(s, m.Index + m.Length - 1, '(', ')');
                        // Unbalanced parentheses leave args empty, and caller-named outputs then
                        // get the placeholder name.
                        var args = e < 0 ? new List<string>() : SplitArgs(s.Substring(m.Index + m.Length, e - m.Index - m.Length));
                        // Both contexts import a few names: the receiver tells which one is called.
                        var fi = imports.Count == 1 ? imports[0]
                            : imports.FirstOrDefault(x => common == (x.Context == "CommonDBAccountingEntities")) ?? imports[0];
                        // The database folder follows the context: the common context maps to
                        // CommonDBAccounting, the other to DBAccounting.
                        var call = new ProcCall { Proc = fi.Proc, Where = kv.Key + ":" + LineOf(s, m.Index), ResultClass = fi.Result,
                            Database = fi.Context == "CommonDBAccountingEntities" ? "CommonDBAccounting" : "DBAccounting" };
                        // Import parameters with a fixed name are copied as inputs; a caller-named
                        // output is looked up from this call's argument in the same position, with
                        // out/ref stripped, and a missing argument or an unresolved name gives
                        // "?(output x)".
                        foreach (var (pname, outParam) in fi.Params)
                        {
                            if (outParam == null) { call.Params.Add(new CallParam { Name = pname }); continue; }
                            int k = fi.MethodParams.IndexOf(outParam);
                            string given = k < args.Count ? Regex.Replace(args[k], @"^(out|ref)\s+", "") : null;
                            call.Params.Add(new CallParam { Name = OutputName(s, m.Index, given) ?? "?(output " + outParam + ")", Output = true });
                        }
                        result.Add(call);
                    }
                    else if ((common || recv.EndsWith("CommonDbUtilities.Db", StringComparison.Ordinal) || recv.EndsWith("LorlavoDB()", StringComparison.Ordinal))
                             && !ContextMembers.Contains(name))
                    {
                        // Called on the context with no import method: the parameter names are not known yet.
                        result.Add(new ProcCall { Proc = name, Where = kv.Key + ":" + LineOf(s, m.Index), NamesKnown = false,
                            Database = common ? "CommonDBAccounting" : "DBAccounting",
                            ResultClass = classes.ContainsKey(name + "_Result") ? name + "_Result" : null });
                    }
                }
                // EXEC of a named procedure inside SQL text.
                foreach (Match lit in Regex.Matches(s, "\"[^\"\n]*\""))
                    foreach (Match x in Regex.Matches(lit.Value, @"\bexec(?:ute)?\s+(?:\[?\w+\]?\.){0,2}\[?((?:sp|SYS_|UPD_)\w*)\]?", RegexOptions.IgnoreCase))
                        if (!x.Groups[1].Value.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                            result.Add(new ProcCall { Proc = x.Groups[1].Value, Database = lit.Value.IndexOf("CommonDBAccounting", StringComparison.OrdinalIgnoreCase) >= 0 ? "CommonDBAccounting" : "DBAccounting",
                                                      Where = kv.Key + ":" + LineOf(s, lit.Index), NamesKnown = false });
                // ADO.NET: SqlCommand with CommandType.StoredProcedure.
                foreach (Match m in Regex.Matches(s, @"CommandType\.StoredProcedure"))
                    result.AddRange(AdoCall(kv.Key, s, m.Index, m.Length));
            }
            // DataModel files contribute nothing here; their import methods only feed the lookups
            // above.
            return result;
        }

        /// <summary>The name an EF caller gives its output ObjectParameter.</summary>
        static string OutputName(string s, int callPos, string arg)
        {
            // Null when the call passed no argument at that position.
            if (arg == null) return null;
            // An ObjectParameter created inline in the call names itself.
            var om = Regex.Match(arg, @"new\s+(?:[\w.]*\.)?ObjectParameter\(\s*""(\w+)""");
            if (om.Success) return om.Groups[1].Value;
            // Otherwise only a plain variable is followed, and the last new ObjectParameter
            // assigned to it before the call gives the name. Example: var total = new
            // ObjectParameter("Total", typeof(int)); ctx.M(total) gives Total; any other
            // expression gives null.
            if (!Regex.IsMatch(arg, @"^\w+$")) return null;
            var all = Regex.Matches(s.Substring(0, callPos), @"\b" + arg + @"\s*=\s*new\s+(?:[\w.]*\.)?ObjectParameter\(\s*""(\w+)""");
            return all.Count > 0 ? all[all.Count - 1].Groups[1].Value : null;
        }

        static IEnumerable<ProcCall> AdoCall(string file, string s, int pos, int len)
        {
            // Looks back at most 1500 characters for the nearest new SqlCommand(; the variable it
            // is assigned to, if any, becomes cmdVar.
            int from = Math.Max(0, pos - 1500);
            var back = s.Substring(from, pos - from);
            var cands = Regex.Matches(back, @"(?:(\w+)\s*=\s*)?new\s+(?:System\.Data\.SqlClient\.)?SqlCommand\s*\(");
            if (cands.Count == 0) yield break;
            var c = cands[cands.Count - 1];
            int open = from + c.Index + c.Length - 1, close = MatchBracket(s, open, '(', ')');
            var args = SplitArgs(s.Substring(open + 1, close - open - 1));
            // String literals of the first constructor argument; the last one should hold the
            // procedure name. Example: "CommonDBAccounting.dbo.spList" gives ids
            // [CommonDBAccounting, spList], dbo being dropped, and the name spList.
            var lits = args.Count > 0 ? Regex.Matches(args[0], "\"([^\"]*)\"").Cast<Match>().Select(x => x.Groups[1].Value).ToList() : new List<string>();
            string cmdVar = c.Groups[1].Success ? c.Groups[1].Value : null;
            var names = new List<string>();
            if (lits.Count > 0)
            {
                var last = lits.Last();
                var ids = Regex.Matches(last, @"[A-Za-z_]\w*").Cast<Match>().Select(x => x.Value).Where(x => !x.Equals("dbo", StringComparison.OrdinalIgnoreCase)).ToList();
                // For a literal ending in ".run.", every "UPD_x" literal in the file that is
                // followed by , or } becomes run.UPD_x.
                if (last.TrimEnd().EndsWith(".run.", StringComparison.Ordinal))
                    // The name is a variable: the file lists the update procedures it runs this way.
                    names.AddRange(Regex.Matches(s, "\"(UPD_\\w+)\"\\s*[,}]").Cast<Match>().Select(x => "run." + x.Groups[1].Value).Distinct());
                else if (ids.Count > 0)
                {
                    // Only the run and SPECIAL schemas are kept in the name, to match
                    // ProcDef.Name; database and dbo prefixes are dropped.
                    var schema = Regex.Match(last, @"\b(run|SPECIAL)\.");
                    names.Add((schema.Success ? schema.Groups[1].Value + "." : "") + ids.Last());
                }
            }
            // No literal name was found, e.g. the command text is only a variable, so nothing is
            // reported.
            if (names.Count == 0) yield break;
            string all = string.Join(" ", lits);
            // The first match wins: Constants.Updatedb in the first argument, CommonDBAccounting
            // as a whole word, UnionSecretariat_DBAccounting, a leading master. prefix, and
            // otherwise DBAccounting.
            string db = args.Count > 0 && args[0].Contains("Constants.Updatedb") ? "UpdateDb"
                : Regex.IsMatch(all, @"\bCommonDBAccounting\b", RegexOptions.IgnoreCase) ? "CommonDBAccounting"
                : Regex.IsMatch(all, @"UnionSecretariat_DBAccounting", RegexOptions.IgnoreCase) ? "UnionSecretariat_DBAccounting"
                : Regex.IsMatch(all, @"^\s*\[?master\]?\.", RegexOptions.IgnoreCase) ? "master"
                : "DBAccounting";

            // Parameters added to this command before it runs.
            var rest = s.Substring(pos + len);
            // Parameters are read only between the StoredProcedure mark and the first Execute
            // call, Fill or new SqlDataAdapter, or from at most 3000 characters when none follows.
            var x = Regex.Match(rest, @"Execute(NonQuery|Reader|Scalar)\w*\s*\(|\.Fill\s*\(|new\s+SqlDataAdapter\s*\(");
            var seg = rest.Substring(0, x.Success ? x.Index : Math.Min(rest.Length, 3000));
            var ps = new List<CallParam>();
            // Each "@name" literal is a parameter (spaces after @ allowed); its statement is the
            // text between the semicolons around it.
            foreach (Match pm in Regex.Matches(seg, "\"@\\s*(\\w+)\\s*\""))
            {
                var pn = pm.Groups[1].Value;
                int a = seg.LastIndexOf(';', pm.Index) + 1, b = seg.IndexOf(';', pm.Index);
                var stmt = seg.Substring(a, (b < 0 ? seg.Length : b) - a);
                // Matches a statement that declares a parameter variable, e.g. var p = new
                // SqlParameter("@Id", ...).
                var vm = Regex.Match(stmt, @"^\s*(?:var|SqlParameter)\s+(\w+)\s*=");
                // Without cmdVar, every "@name" in the segment is counted.
                if (cmdVar != null)
                {
                    // Only this command's parameters: directly on cmdVar.Parameters, or a variable added to it.
                    bool mine = Regex.IsMatch(stmt, @"\b" + cmdVar + @"\s*\.\s*Parameters\b")
                                || (vm.Success && Regex.IsMatch(seg, @"\b" + cmdVar + @"\s*\.\s*Parameters\s*\.\s*Add\s*\(\s*" + vm.Groups[1].Value + @"\s*\)"));
                    if (!mine) continue;
                }
                // Direction is taken from the statement first, then from a Direction assignment on
                // its variable, then from Parameters["@name"].Direction; a later source overrides
                // an earlier one.
                var dir = Regex.Match(stmt, @"ParameterDirection\.(\w+)");
                string direction = dir.Success ? dir.Groups[1].Value : null;
                if (vm.Success)
                {
                    var variableDirection = Regex.Match(seg, @"\b" + vm.Groups[1].Value + @"\s*\.\s*Direction\s*=\s*ParameterDirection\.(\w+)");
                    if (variableDirection.Success) direction = variableDirection.Groups[1].Value;
                }
                var indexedDirection = Regex.Match(seg, @"Parameters\s*\[\s*""@" + pn + @"""\s*\]\s*\.\s*Direction\s*=\s*ParameterDirection\.(\w+)");
                if (indexedDirection.Success) direction = indexedDirection.Groups[1].Value;
                // A return value is not a parameter the procedure declares.
                if (direction == "ReturnValue") continue;
                var existing = ps.FirstOrDefault(p => p.Name.Equals(pn, StringComparison.OrdinalIgnoreCase));
                // A repeated name, compared case-insensitively, merges into the first entry and
                // only ORs in an output direction.
                if (existing != null) { existing.Output |= direction == "Output" || direction == "InputOutput"; continue; }
                // The value is the right side of .Value = in the statement, else the argument
                // after the name, e.g. AddWithValue("@Id", id) gives "id)", whose trailing ')'
                // MayBeNull's pattern accepts.
                var set = Regex.Match(stmt, @"\.Value\s*=\s*(.+)$", RegexOptions.Singleline);
                var after = seg.Substring(pm.Index + pm.Length, Math.Max(0, a + stmt.Length - pm.Index - pm.Length)).TrimStart();
                var value = set.Success ? set.Groups[1].Value : after.StartsWith(",") ? SplitArgs(after.Substring(1)).FirstOrDefault() : null;
                // pos + len + pm.Index turns the segment offset back into a position in the whole
                // file.
                ps.Add(new CallParam { Name = pn, Output = direction == "Output" || direction == "InputOutput",
                                       MayBeNull = value != null && MayBeNull(file, pos + len + pm.Index, value) });
            }
            // Every name shares the parameter list, except run. update procedures, which get none.
            foreach (var n in names)
                yield return new ProcCall { Proc = n, Database = db, Where = file + ":" + LineOf(s, pos), Params = n.StartsWith("run.", StringComparison.Ordinal) ? new List<CallParam>() : ps };
        }

        /// <summary>
        /// Whether a value a SqlParameter is given may be null, which SqlClient sends as not supplied: it
        /// is null or ?. gives it, it is declared a nullable value type, or it is a parameter of its
        /// method and a caller (up to <paramref name="depth"/> calls back) passes such a value.
        /// </summary>
        static bool MayBeNull(string file, int at, string expr, int depth = 4)
        {
            // A null literal that is not part of an == or != comparison, or any ?., makes the
            // value possibly null; e.g. x == null ? 0 : x does not count.
            if (Regex.IsMatch(expr, @"(?<![=!]=\s*)\bnull\b(?!\s*[=!]=)|\?\.")) return true;
            // Beyond that, only a plain name or a Receiver.Name pair (trailing ')' allowed) is
            // followed; any other expression counts as not null.
            var m = Regex.Match(expr.Trim(), @"^(\w+\.)?(\w+)\)*$");
            if (!m.Success) return false;
            var name = m.Groups[2].Value;
            var s = Sources[file];
            if (m.Groups[1].Success)
            {
                // A property: nullable in the class of the receiver (a variable's declared type, or a class name).
                var recv = m.Groups[1].Value.TrimEnd('.');
                // The receiver's type is the word before its nearest earlier occurrence followed
                // by =, comma, ) or ;, searched right to left from the use; if there is none, the
                // receiver is taken as a class name.
                var rd = new Regex(@"(\w+)\s+" + recv + @"\s*[=,);]", RegexOptions.RightToLeft).Match(s, 0, at);
                var type = rd.Success ? rd.Groups[1].Value : recv;
                // Any class of that type in any source that declares the property with ? or
                // Nullable<T> makes it nullable.
                foreach (var v in Sources.Values.Where(x => x.Contains(type)))
                    foreach (Match c in Regex.Matches(v, @"\bclass\s+" + type + @"\b[^{;]*\{"))
                    {
                        int e = MatchBracket(v, c.Index + c.Length - 1, '{', '}');
                        if (e > 0 && Regex.IsMatch(v.Substring(c.Index, e - c.Index), @"(?:\?|Nullable<\w+>)\s+" + name + @"\s*\{")) return true;
                    }
                return false;
            }
            // The nearest earlier declaration of the name; matches whose type word is a keyword,
            // such as return x;, are passed over for the next earlier match.
            var decl = new Regex(@"([\w.<>]+\??)\s+" + name + @"\s*([=,);])", RegexOptions.RightToLeft).Match(s, 0, at);
            while (decl.Success && Regex.IsMatch(decl.Groups[1].Value, "^(?:return|new|out|ref|in|else|case|throw|await)$")) decl = decl.NextMatch();
            if (!decl.Success) return false;
            bool nullable = Regex.IsMatch(decl.Groups[1].Value, @"\?$|^Nullable<");
            // Walks left to the enclosing '(' counting top-level commas, so k is the parameter's
            // position, e.g. F(int a, int? b) gives k = 1 for b; open becomes -1 when there is no
            // such bracket.
            int open = decl.Index, k = 0;
            for (int d = 0; --open >= 0;)
            {
                if (s[open] == ')') d++;
                else if (s[open] == '(' && d-- == 0) break;
                else if (s[open] == ',' && d == 0) k++;
            }
            // declares: the text after a closing ')' starts with { or =>, which marks a method
            // declaration rather than a call.
            Func<string, int, bool> declares = (v, close) => close > 0 && Regex.IsMatch(v.Substring(close + 1, Math.Min(20, v.Length - close - 1)), @"^\s*(?:\{|=>)");
            // Locals, an exhausted depth, or a bracket that is not a method declaration are judged
            // by the declared type alone.
            if ("=;".Contains(decl.Groups[2].Value) || depth == 0 || open < 0 || !declares(s, MatchBracket(s, open, '(', ')'))) return nullable;
            // A parameter: what the callers of its method pass.
            var method = Regex.Match(s.Substring(0, open), @"(\w+)\s*$").Groups[1].Value;
            bool called = false;
            // Every call of that method name in any file (declarations skipped) has argument k
            // checked recursively at its own position, with depth - 1.
            foreach (var kv in Sources.Where(x => x.Value.Contains(method)))
                foreach (Match c in Regex.Matches(kv.Value, @"\b" + method + @"\s*\("))
                {
                    int e = MatchBracket(kv.Value, c.Index + c.Length - 1, '(', ')');
                    if (e < 0 || declares(kv.Value, e)) continue;
                    // Comparisons (a > 0 ? a : null) are no generic brackets here.
                    var args = SplitArgs(Regex.Replace(kv.Value.Substring(c.Index + c.Length, e - c.Index - c.Length), @"\s[<>]=?\s", " ~ "));
                    called = true;
                    if (k < args.Count && MayBeNull(kv.Key, c.Index, Regex.Replace(args[k], @"^(?:out|ref)\s+", ""), depth - 1)) return true;
                }
            // With no caller found, the declared type decides; when callers exist and none passes
            // a possibly-null value, the result is false even for a nullable declaration.
            return !called && nullable;
        }
    }
}
