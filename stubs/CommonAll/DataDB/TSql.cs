// Stand-in for the maker's CommonAll framework, data layer: SQL Server is replaced by MariaDB, so each T-SQL batch
// of src/ is rewritten into MariaDB SQL before it runs. Only the T-SQL forms that occur in src/ are rewritten
// (a few regular expressions and a little parsing, not a T-SQL parser).
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace CommonAll.DataDB
{
    internal static class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        const string Lit = "\u0001(\\d+)\u0001";   // a string literal taken out of the text while it is rewritten

        static readonly HashSet<string> StatementStart = new HashSet<string>
            { "SELECT", "INSERT", "UPDATE", "DELETE", "DROP", "EXEC", "IF", "ELSE", "BEGIN", "END" };

        /// <summary>Rewrites a T-SQL batch (statements separated by line breaks, no ';') into a MariaDB batch.
        /// names holds the tables, views and procedures that exist, by name and by lower-case name (see Name).</summary>
        public static string Rewrite(string batch, IDictionary<string, string> names)
        {
            var lits = new List<string>();
            var temps = new SortedSet<string>();
            var units = Split(Mask(batch, lits));
            var sb = new StringBuilder();
            bool block = false;
            for (int i = 0; i < units.Count; i++)
            {
                string u = units[i], k = FirstWord(u);
                string prev = i > 0 ? FirstWord(units[i - 1]) : "", next = i + 1 < units.Count ? FirstWord(units[i + 1]) : "";
                // IF EXISTS(...) BEGIN ... END ELSE IF ... ELSE BEGIN ... END  =>  IF ... THEN ...; ELSEIF ... ELSE ...; END IF;
                if (k == "IF") { block = true; sb.Append(prev == "ELSE" ? "ELSEIF" : "IF").Append(Statement(u.Substring(2), names, lits, temps)).Append(" THEN\n"); }
                else if (k == "ELSE") { if (next != "IF") sb.Append("ELSE\n"); }
                else if (k == "BEGIN") { }
                else if (k == "END") { if (next != "ELSE") sb.Append("END IF;\n"); }
                else sb.Append(Statement(u, names, lits, temps)).Append(";\n");
            }
            // One connection per call: the temporary tables that a batch leaves end with it.
            if (temps.Count > 0) sb.Append("DROP TEMPORARY TABLE IF EXISTS ").Append(string.Join(",", temps)).Append(";\n");
            string sql = block ? "BEGIN NOT ATOMIC\n" + sb + "END" : sb.ToString();
            // T-SQL literals: '' is a quote, a backslash is a plain character.
            return Regex.Replace(sql, Lit, m => "'" + lits[int.Parse(m.Groups[1].Value)].Replace("\\", "\\\\").Replace("'", "''") + "'");
        }

        // Takes the string literals out (into lits) and drops the -- comments (T-SQL allows "--SELECT") and any ';'.
        static string Mask(string s, List<string> lits)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\'')
                {
                    var lit = new StringBuilder();
                    for (i++; i < s.Length && !(s[i] == '\'' && (i + 1 >= s.Length || s[i + 1] != '\'')); i++)
                        lit.Append(s[i] == '\'' ? s[i++] : s[i]);
                    sb.Append('\u0001').Append(lits.Count).Append('\u0001');
                    lits.Add(lit.ToString());
                }
                else if (s[i] == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i + 1 < s.Length && s[i + 1] != '\n') i++;
                }
                else sb.Append(s[i] == ';' ? '\n' : s[i]);   // statements are cut by Split
            }
            return sb.ToString();
        }

        // Cuts the batch before each statement keyword outside parentheses; IF, ELSE, BEGIN and END become units of their own.
        static List<string> Split(string code)
        {
            var units = new List<string>();
            int start = 0, depth = 0, cases = 0;
            string first = "", prev = "";
            bool insertSelect = false;
            foreach (Match t in Regex.Matches(code, @"#?\w+|\S"))
            {
                string w = t.Value.ToUpperInvariant();
                if (w == "(") depth++;
                else if (w == ")") depth--;
                else if (w == "CASE") cases++;
                else if (w == "END" && cases > 0) { cases--; w = "END CASE"; }
                bool cut = depth == 0 && StatementStart.Contains(w) && !(w == "ELSE" && cases > 0);
                if (cut && w == "SELECT" && (prev == "UNION" || prev == "ALL" || (first == "INSERT" && !insertSelect)))
                {
                    cut = false;
                    insertSelect = first == "INSERT";
                }
                if (cut)
                {
                    units.Add(code.Substring(start, t.Index - start));
                    start = t.Index; first = w; insertSelect = false;
                }
                prev = w;
            }
            units.Add(code.Substring(start));
            return units.Select(u => u.Trim()).Where(u => u.Length > 0).ToList();
        }

        /// <summary>The object of that name: the one with exactly that name, else the one whose name differs only in case.</summary>
        public static string Name(IDictionary<string, string> names, string name) =>
            names.TryGetValue(name, out string n) || names.TryGetValue(name.ToLowerInvariant(), out n) ? n : null;

        static string FirstWord(string u) => Regex.Match(u, @"^\w+").Value.ToUpperInvariant();

        // Rewrites one statement (literals still taken out).
        static string Statement(string s, IDictionary<string, string> names, List<string> lits, ISet<string> temps)
        {
            s = Regex.Replace(s, @"\bWITH\s*\(\s*NOLOCK\s*\)", " ", I);
            s = Regex.Replace(s, @"\bDDXT\.ZENLEREN_DDXT\.dbo\.", "ZENLEREN_DDXT.", I);   // the linked server DDXT
            s = Regex.Replace(s, @"#(\w+)", m => "tmp_" + m.Groups[1].Value.ToUpperInvariant());   // #T1, #t1
            s = Regex.Replace(s, @"^(SELECT\b.*?)\bINTO\s+(tmp_\w+)\s", m =>
            {
                temps.Add(m.Groups[2].Value);
                return "CREATE TEMPORARY TABLE " + m.Groups[2].Value + " AS " + m.Groups[1].Value;
            }, I | RegexOptions.Singleline);
            s = Regex.Replace(s, @"^DROP\s+TABLE\s+(tmp_\w+)", m => { temps.Remove(m.Groups[1].Value); return "DROP TEMPORARY TABLE " + m.Groups[1].Value; }, I);
            // fn_Right_Office('u') is a table-valued function; here a view of (c_UserCode, c_Code)
            s = Regex.Replace(s, @"\bfn_Right_Office\s*\(\s*(\u0001\d+\u0001)\s*\)", "(SELECT c_Code FROM fn_Right_Office WHERE c_UserCode = $1) AS R", I);
            s = Regex.Replace(s, @"\bDATEDIFF\s*\(\s*DAY\s*,\s*([^,()]+?)\s*,\s*([^,()]+?)\s*\)", "DATEDIFF($2,$1)", I);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
            s = Regex.Replace(s, @"\bLEN\s*\(", "CHAR_LENGTH(", I);
            s = Regex.Replace(s, @"\bAS\s+VARCHAR\s*\(", "AS CHAR(", I);
            // PATINDEX('%[[]%',x) / PATINDEX('%]%',x): the position of one character => LOCATE('[',x) / LOCATE(']',x)
            s = Regex.Replace(s, @"\bPATINDEX\s*\(\s*" + Lit, m =>
            {
                int n = int.Parse(m.Groups[1].Value);
                lits[n] = Regex.Replace(lits[n].Trim('%'), @"\[(.)\]", "$1");
                return "LOCATE(" + m.Value.Substring(m.Value.IndexOf('\u0001'));
            }, I);
            // a + '-' + b  =>  CONCAT(a,'-',b)  (a chain of + with a string literal in it)
            const string op = @"(?:[\w.]+|\u0001\d+\u0001)";
            s = Regex.Replace(s, @"(?<![\w.])" + op + @"(?:\s*\+\s*" + op + ")+", m =>
                m.Value.Contains('\u0001') ? "CONCAT(" + string.Join(",", m.Value.Split('+').Select(p => p.Trim())) + ")" : m.Value);
            var top = Regex.Match(s, @"^SELECT\s+TOP\s+(\d+)\s", I);
            if (top.Success) s = "SELECT " + s.Substring(top.Length) + "\nLIMIT " + top.Groups[1].Value;
            var exec = Regex.Match(s, @"^EXEC\s+([\w.]+)(.*)$", I | RegexOptions.Singleline);
            if (exec.Success) s = "CALL " + exec.Groups[1].Value + "(" + exec.Groups[2].Value.Trim() + ")";
            // Table names are case sensitive in MariaDB on Linux, and so are table aliases.
            s = Regex.Replace(s, @"(?<![\w#])[A-Za-z_]\w*", m => Name(names, m.Value) ?? m.Value);
            var aliases = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
            foreach (Match m in Regex.Matches(s, @"(?:\b(?:FROM|JOIN)\s+[\w.]+|\))\s+(?:AS\s+)?([A-Za-z_]\w*)", I))
                if (!aliases.ContainsKey(m.Groups[1].Value)) aliases.Add(m.Groups[1].Value, m.Groups[1].Value);
            return Regex.Replace(s, @"(?<![\w.])[A-Za-z_]\w*(?=\.)", m => aliases.TryGetValue(m.Value, out string a) ? a : m.Value);
        }
    }
}
