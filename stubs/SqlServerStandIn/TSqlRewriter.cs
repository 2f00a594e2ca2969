// SQL Server stand-in for running on PostgreSQL: not part of the real program.
// Turns the T-SQL forms that the program sends into PostgreSQL. Text inside '...' literals,
// "..." identifiers and comments is never touched; what isn't recognised passes through.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// Masks literals, quoted names and comments into numbered placeholders and drops dbo.
    /// prefixes, then rewrites either the whole batch as one declare-exec-select shape or each
    /// statement of it, and finally puts the masked tokens back by index. Masking first keeps the
    /// regexes off text inside quotes, and lets isnull(x,'')='' be recognised by looking the two
    /// literals up. SET NOCOUNT statements are dropped; the others are joined with a semicolon and
    /// a newline.
    /// </summary>
    public static class TSqlRewriter
    {
        private const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant;
        // A masked literal, identifier or comment: \u0001 index \u0002.
        private const string Ph = "\u0001\\d+\u0002";
        private static readonly Regex PhRx = new Regex("\u0001(\\d+)\u0002");
        private static readonly Regex DollarRx = new Regex(@"^\$\w*\$");
        private static readonly Regex AsciiNameRx = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$");
        private static readonly Regex DboRx = new Regex(@"(?<![\w""@#.])dbo\.", Opt);
        private static readonly Regex DeclareBatchRx = new Regex(
            @"^\s*declare\s+@(?<v>\w+)\s+(?:as\s+)?\w+(?:\s*\([^)]*\))?(?:\s*=\s*(?<init>[^\s;]+))?[\s;]*" +
            @"(?:set\s+@\k<v>\s*=\s*(?<set>[^\s;]+)[\s;]*)?" +
            @"exec(?:ute)?\s+(?<proc>[\w.]+)\s+(?<args>[^;]*?)[\s;]*" +
            @"\bselect\s+(?<sel>[^;]*?)[\s;]*$", Opt);
        private static readonly Regex StatementStartRx = new Regex(@"\n(?=[ \t]*(?:insert|update|delete|exec|execute|declare|select)\b)", Opt);
        private static readonly Regex NoSplitAfterRx = new Regex(@"(?:[(,=]|\b(?:union|all|except|intersect|in|exists|as|then|else))\s*$", Opt);
        private static readonly Regex NoCountRx = new Regex(@"^set\s+nocount\s+(?:on|off)$", Opt);
        private static readonly Regex ExecRx = new Regex(@"^exec(?:ute)?\s+(?<proc>[\w.]+|" + Ph + @")(?:\s+(?<args>.*))?$", Opt);
        private static readonly Regex NamedArgRx = new Regex(@"@(\w+)\s*=(?!=)\s*", Opt);
        private static readonly Regex OutputRx = new Regex(@"\s+out(?:put)?\b", Opt);
        private static readonly Regex DeleteRx = new Regex(@"^delete\s+(?!from\b)", Opt);
        private static readonly Regex TopRx = new Regex(@"\b(select\s+(?:distinct\s+|all\s+)?)top\s*(?:\(\s*(\d+)\s*\)|(\d+))\s*", Opt);
        private static readonly Regex IsNullEmptyRx = new Regex(@"\bisnull\s*\(\s*(?<x>[\w.]+|" + Ph + @")\s*,\s*\u0001(?<a>\d+)\u0002\s*\)\s*=\s*\u0001(?<b>\d+)\u0002", Opt);
        private static readonly Regex IsNullRx = new Regex(@"(?<![\w.@#])isnull\s*\(", Opt);
        private static readonly Regex GetDateRx = new Regex(@"(?<![\w.@#])getdate\s*\(\s*\)", Opt);
        private static readonly Regex LenRx = new Regex(@"(?<![\w.@#])len\s*\(", Opt);
        private static readonly Regex IdentityRx = new Regex(@"@@identity\b|(?<![\w.@#])scope_identity\s*\(\s*\)", Opt);

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql)) return sql;
            var masked = new List<string>();
            string text = DboRx.Replace(Mask(sql, masked), "");

            Match batch = DeclareBatchRx.Match(text);
            // Any other batch holding declare goes statement by statement, and its declare passes
            // through as written.
            if (batch.Success)
                text = RewriteDeclareBatch(batch);
            else
            {
                var statements = new List<string>();
                foreach (string piece in Split(text))
                {
                    string s = piece.Trim();
                    if (s.Length == 0 || NoCountRx.IsMatch(s)) continue;
                    statements.Add(RewriteStatement(s, masked));
                }
                text = string.Join(";\n", statements);
            }
            return PhRx.Replace(text, m => masked[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>Replaces literals, quoted/bracketed names and comments by placeholders;
        /// [name] becomes "name" and N'...' becomes '...'.</summary>
        private static string Mask(string sql, List<string> masked)
        {
            var sb = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                string token = null;
                int end;
                if (c == '\'' || c == '"')
                {
                    end = CloseOf(sql, i, c);
                    token = sql.Substring(i, end - i);
                    if (c == '\'' && sb.Length > 0 && (sb[sb.Length - 1] == 'N' || sb[sb.Length - 1] == 'n')
                        && (sb.Length == 1 || !IsWordChar(sb[sb.Length - 2])))
                        sb.Length--;
                }
                else if (c == '$' && (i == 0 || !IsWordChar(sql[i - 1])) && DollarRx.IsMatch(sql.Substring(i)))
                {
                    // PostgreSQL's $tag$...$tag$ (in DDL that passes through): kept whole.
                    string tag = DollarRx.Match(sql.Substring(i)).Value;
                    end = sql.IndexOf(tag, i + tag.Length, System.StringComparison.Ordinal);
                    end = end < 0 ? sql.Length : end + tag.Length;
                    token = sql.Substring(i, end - i);
                }
                else if (c == '[')
                {
                    end = CloseOf(sql, i, ']');
                    string name = sql.Substring(i + 1, end - i - 2).Replace("]]", "]");
                    // [HItemID] means the same as HItemID, which PostgreSQL folds to lower case,
                    // as the schema's names are; a name that needs the quotes ([物料代码], [a b]) keeps its case.
                    if (AsciiNameRx.IsMatch(name)) name = name.ToLowerInvariant();
                    token = "\"" + name.Replace("\"", "\"\"") + "\"";
                }
                else if (c == '-' && next == '-')
                {
                    end = sql.IndexOf('\n', i);
                    if (end < 0) end = sql.Length;
                    token = sql.Substring(i, end - i);
                }
                else if (c == '/' && next == '*')
                {
                    end = sql.IndexOf("*/", i + 2, System.StringComparison.Ordinal);
                    end = end < 0 ? sql.Length : end + 2;
                    token = sql.Substring(i, end - i);
                }
                else { sb.Append(c); i++; continue; }
                sb.Append('\u0001').Append(masked.Count).Append('\u0002');
                masked.Add(token);
                i = end;
            }
            return sb.ToString();
        }

        /// <summary>Index just past the closing quote of the quoted text that starts at i; a doubled
        /// closing character stands for itself.</summary>
        private static int CloseOf(string sql, int i, char close)
        {
            int j = i + 1;
            while (j < sql.Length)
            {
                if (sql[j] == close)
                {
                    if (j + 1 < sql.Length && sql[j + 1] == close) { j += 2; continue; }
                    return j + 1;
                }
                j++;
            }
            return sql.Length;
        }

        private static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#'; }

        /// <summary>Splits a batch at ';' and at a line that starts a new statement (T-SQL needs
        /// no separator), but not inside parentheses, after UNION etc., nor INSERT ... SELECT.</summary>
        private static IEnumerable<string> Split(string text)
        {
            foreach (string part in text.Split(';'))
            {
                int start = 0;
                foreach (Match m in StatementStartRx.Matches(part))
                {
                    string before = part.Substring(start, m.Index - start);
                    string head = before.TrimStart();
                    string keyword = part.Substring(m.Index + 1).TrimStart();
                    if (head.Length == 0 || Depth(before) > 0 || NoSplitAfterRx.IsMatch(before)) continue;
                    if (keyword.StartsWith("select", System.StringComparison.OrdinalIgnoreCase)
                        && Regex.IsMatch(head, @"^insert\b", Opt) && !Regex.IsMatch(head, @"\b(?:values|select)\b", Opt))
                        continue;
                    yield return before;
                    start = m.Index + 1;
                }
                yield return part.Substring(start);
            }
        }

        private static int Depth(string s)
        {
            int d = 0;
            foreach (char c in s) { if (c == '(') d++; else if (c == ')') d--; }
            return d;
        }

        private static string RewriteStatement(string s, List<string> masked)
        {
            Match exec = ExecRx.Match(s);
            if (exec.Success)
            {
                string args = OutputRx.Replace(NamedArgRx.Replace(exec.Groups["args"].Value.Trim(), "$1 => "), "");
                s = "select * from " + exec.Groups["proc"].Value + "(" + args + ")";
            }
            s = DeleteRx.Replace(s, m => m.Value.TrimEnd() + " from ");
            for (Match top = TopRx.Match(s); top.Success; top = TopRx.Match(s))
            {
                string n = top.Groups[2].Success ? top.Groups[2].Value : top.Groups[3].Value;
                int end = top.Index + top.Length, depth = 0;
                for (; end < s.Length; end++)
                {
                    if (s[end] == '(') depth++;
                    else if (s[end] == ')' && depth-- == 0) break;
                }
                string scope = s.Substring(top.Index + top.Length, end - top.Index - top.Length);
                s = s.Substring(0, top.Index) + top.Groups[1].Value + scope.TrimEnd() + " limit " + n + s.Substring(end);
            }
            // isnull(x,'')='' : SQL Server turns '' into 0 for a number column; PostgreSQL can't.
            s = IsNullEmptyRx.Replace(s, m =>
                masked[int.Parse(m.Groups["a"].Value)] == "''" && masked[int.Parse(m.Groups["b"].Value)] == "''"
                    ? "(" + m.Groups["x"].Value + " is null or cast(" + m.Groups["x"].Value + " as text) in ('','0','false'))"
                    : m.Value);
            s = IsNullRx.Replace(s, "coalesce(");
            // now() keeps the transaction's start time, while SQL Server's getdate() moves on
            // between statements of one transaction.
            s = GetDateRx.Replace(s, "now()");
            // length() counts trailing spaces of a text value, which SQL Server's LEN leaves out.
            s = LenRx.Replace(s, "length(");
            // Both @@identity and scope_identity() become lastval(), the last value any sequence
            // gave in the session, without scope_identity()'s limit to the current scope.
            return IdentityRx.Replace(s, "lastval()");
        }

        /// <summary>declare @v int set @v=0 exec proc a, @v output, b select ltrim(@v)
        /// becomes select ltrim(cast(proc(a, 0, b) as text)): the procedure is a function whose
        /// OUTPUT parameter is an INOUT one, so the call returns the value.</summary>
        private static string RewriteDeclareBatch(Match m)
        {
            string v = m.Groups["v"].Value;
            string value = m.Groups["set"].Success ? m.Groups["set"].Value : m.Groups["init"].Success ? m.Groups["init"].Value : "null";
            string args = NamedArgRx.Replace(m.Groups["args"].Value.Trim(), "$1 => ");
            args = Regex.Replace(args, "@" + v + @"\b(?:\s+out(?:put)?\b)?", value, Opt);
            string call = m.Groups["proc"].Value + "(" + args + ")";
            string sel = Regex.Replace(m.Groups["sel"].Value, @"\b(ltrim|rtrim)\s*\(\s*@" + v + @"\s*\)",
                t => t.Groups[1].Value + "(cast(" + call + " as text))", Opt);
            sel = Regex.Replace(sel, "@" + v + @"\b", t => "(" + call + ")", Opt);
            return "select " + sel;
        }
    }
}
