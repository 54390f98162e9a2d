// Stands in for SQL Server: splits T-SQL into statements and rewrites only what SQLite lacks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStub
{
	class Sql
	{
		readonly List<Tok> t;
		readonly Dictionary<string, object> pars;
		readonly Dictionary<string, string> tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		readonly Func<string, string, string> column;

		Sql(List<Tok> toks, Dictionary<string, object> pars, Func<string, string, string> column)
		{
			t = toks; this.pars = pars; this.column = column ?? ((x, y) => null);
			// aliases of tables: FROM [T] AS [t0]
			for (int i = 2; i + 1 < t.Count; i++)
				if (t[i].Is("AS") && t[i + 1].Kind == T.Word && t[i - 1].Kind == T.Word && (t[i - 2].Is("FROM") || t[i - 2].Is("JOIN") || t[i - 2].Is(".")))
					tables[t[i + 1].Text.Trim('[', ']', '"')] = t[i - 1].Text.Trim('[', ']', '"');
		}

		enum T { Word, Str, Num, Param, Punct }

		class Tok
		{
			public T Kind; public string Text; public int Pos, End;
			public bool Is(string s) => (Kind == T.Word || Kind == T.Punct) && string.Equals(Text, s, StringComparison.OrdinalIgnoreCase);
		}

		static readonly HashSet<string> StrFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
			{ "UPPER", "LOWER", "LTRIM", "RTRIM", "TRIM", "SUBSTR", "REPLACE", "LEFT", "RIGHT", "COALESCE", "CHAR", "NCHAR", "STR" };

		static List<Tok> Lex(string s)
		{
			var r = new List<Tok>();
			int i = 0;
			while (i < s.Length)
			{
				char c = s[i];
				int st = i;
				if (char.IsWhiteSpace(c)) { i++; continue; }
				if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
				if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
				T k;
				if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
				{
					if (c != '\'') { i++; st = i; }
					for (i++; i < s.Length; i++)
						if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') i++; else break; }
					i++;
					k = T.Str;
				}
				else if (c == '[' || c == '"')
				{
					int e = s.IndexOf(c == '[' ? ']' : '"', i + 1);
					i = e < 0 ? s.Length : e + 1;
					k = T.Word;
				}
				else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
				{
					for (i++; i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.' || ((s[i] == '-' || s[i] == '+') && (s[i - 1] == 'e' || s[i - 1] == 'E'))); i++) { }
					k = T.Num;
				}
				else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
				{
					for (i++; i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '$' || s[i] == '#'); i++) { }
					k = c == '@' ? T.Param : T.Word;
				}
				else
				{
					i++;
					if (i < s.Length && "<>!=|".IndexOf(c) >= 0 && "=>|".IndexOf(s[i]) >= 0) i++;
					k = T.Punct;
				}
				r.Add(new Tok { Kind = k, Text = s.Substring(st, i - st), Pos = st, End = i });
			}
			return r;
		}

		/// The statements of a batch, split at top-level semicolons.
		public static List<string> Split(string sql)
		{
			var r = new List<string>();
			int depth = 0, from = 0;
			string first = null;
			bool values = false;
			foreach (var t in Lex(sql))
			{
				if (t.Is("(")) depth++;
				else if (t.Is(")")) depth--;
				else if (t.Is(";") && depth <= 0) { r.Add(sql.Substring(from, t.Pos - from)); from = t.End; first = null; continue; }
				else if (depth == 0 && first != null && first != "CREATE" && t.Kind == T.Word && (t.Is("INSERT") || t.Is("UPDATE") || t.Is("DELETE") || t.Is("DECLARE")
					|| (t.Is("SELECT") && (first == "UPDATE" || first == "DELETE" || (first == "INSERT" && values)))))
				{
					// T-SQL needs no ';' between statements: INSERT ... VALUES (...) SELECT ... is two
					r.Add(sql.Substring(from, t.Pos - from));
					from = t.Pos;
					first = null;
				}
				if (first == null) { first = t.Text.ToUpperInvariant(); values = false; }
				values |= depth == 0 && t.Is("VALUES");
			}
			r.Add(sql.Substring(from));
			return r.Where(x => x.Trim().Length > 0).ToList();
		}

		/// The statement as SQLite takes it, or null when SQLite has nothing to do for it (SET ...).
		public static string Rewrite(string stmt, Dictionary<string, object> pars, Func<string, string, string> column = null)
		{
			var t = Lex(stmt);
			// SET and USE statements are dropped, so SET options have no effect and USE never
			// switches the connection to another catalog as it would on SQL Server.
			if (t.Count == 0 || t[0].Is("SET") || t[0].Is("USE"))
				return null;
			return new Sql(t, pars, column).Level(0, t.Count);
		}

		static int Close(List<Tok> t, int open, int end)
		{
			for (int d = 0, i = open; i < end; i++)
			{
				if (t[i].Is("(")) d++;
				else if (t[i].Is(")") && --d == 0) return i;
			}
			return end;
		}

		static List<int[]> Args(List<Tok> t, int open, int close)
		{
			var r = new List<int[]>();
			int d = 0, from = open + 1;
			for (int i = open + 1; i < close; i++)
			{
				if (t[i].Is("(")) d++;
				else if (t[i].Is(")")) d--;
				else if (t[i].Is(",") && d == 0) { r.Add(new[] { from, i }); from = i + 1; }
			}
			r.Add(new[] { from, close });
			return r;
		}

		static string Text(List<Tok> t, int[] a) => string.Join(" ", t.Skip(a[0]).Take(a[1] - a[0]).Select(x => x.Text)).Trim('[', ']', ' ');

		static string Cast(string expr, string type)
		{
			string u = type.ToLowerInvariant();
			// A cast to date gives text with a zero time, because SQLite has no date type, while
			// SQL Server's date type holds no time part.
			return u == "date" ? "strftime('%Y-%m-%d 00:00:00.000', " + expr + ")" : "CAST(" + expr + " AS " + MapType(u) + ")";
		}

		static string MapType(string u)
		{
			if (u.Contains("int") || u.Contains("bit")) return "INTEGER";
			if (u.Contains("float") || u.Contains("real") || u.Contains("dec") || u.Contains("numeric") || u.Contains("money")) return "REAL";
			if (u.Contains("binary") || u.Contains("image")) return "BLOB";
			return "TEXT";
		}

		/// Whether an operand beside the '+' at i is a string, so that the '+' concatenates.
		bool IsConcat(int i)
		{
			int a = i - 1, b = i + 2;
			if (a >= 0 && t[a].Is(")"))
			{
				for (int d = 0; a >= 0; a--)
					if (t[a].Is(")")) d++;
					else if (t[a].Is("(") && --d == 0) break;
				if (a > 0 && t[a - 1].Kind == T.Word) a--;
			}
			else if (a >= 2 && t[a - 1].Is(".")) a -= 2;
			if (i + 2 < t.Count && t[i + 1].Is("(")) b = Close(t, i + 1, t.Count) + 1;
			else if (i + 2 < t.Count && t[i + 2].Is("(")) b = Close(t, i + 2, t.Count) + 1;
			else if (i + 3 < t.Count && t[i + 2].Is(".")) b = i + 4;
			return (a >= 0 && IsText(Infer(a, i))) || (i + 1 < t.Count && IsText(Infer(i + 1, Math.Min(b, t.Count))));
		}

		static bool IsText(string ty) => ty != null && (ty.Contains("char") || ty.Contains("text"));

		string Level(int a, int b)
		{
			var o = new StringBuilder();
			string limit = null;
			for (int i = a; i < b; i++)
			{
				var k = t[i];
				string s = k.Text;
				bool call = i + 1 < b && t[i + 1].Is("(");
				int close = call ? Close(t, i + 1, b) : -1;
				List<int[]> args = call ? Args(t, i + 1, close) : null;
				string Arg(int n) => n < args.Count ? Level(args[n][0], args[n][1]) : "NULL";
				if (k.Is("("))
				{
					int j = Close(t, i, b);
					s = "(" + Level(i + 1, j) + ")";
					i = j;
				}
				else if (k.Kind == T.Word && (k.Is("dbo") || k.Is("[dbo]")) && i + 1 < b && t[i + 1].Is("."))
				{
					i++;
					continue;
				}
				else if (k.Is("TOP") && i > a && (t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT")) && i + 1 < b)
				{
					if (call) { limit = Level(i + 2, close); i = close; }
					else limit = t[++i].Text;
					continue;
				}
				else if (k.Is("+") && IsConcat(i))
					s = "||";
				else if (call && k.Kind == T.Word)
				{
					switch (s.ToUpperInvariant())
					{
						// SCOPE_IDENTITY becomes SQLite's last_insert_rowid(), the rowid of the
						// connection's last insert, which is not limited to the current scope as
						// it is in SQL Server.
						case "SCOPE_IDENTITY": s = "last_insert_rowid()"; break;
						// The optional third CONVERT argument, the style, is not used, so SQL
						// Server's date and number styles are not applied.
						case "CONVERT": s = Cast(Arg(1), Text(t, args[0])); break;
						case "CAST":
							{
								int asAt = close - 1;
								while (asAt > i + 2 && !t[asAt].Is("AS")) asAt--;
								s = asAt > i + 2 ? Cast(Level(i + 2, asAt), Text(t, new[] { asAt + 1, close })) : null;
								break;
							}
						// Any other function passes through unchanged, so T-SQL functions that
						// SQLite lacks, such as GETDATE or LEN, fail with SQLite's error.
						default: s = null; break;
					}
					if (s != null) i = close;
					else s = k.Text;
				}
				if (o.Length > 0 && !s.StartsWith(")") && !s.StartsWith(",") && !s.StartsWith(".") && !s.StartsWith("(")
					&& o[o.Length - 1] != '.' && o[o.Length - 1] != '(')
					o.Append(' ');
				o.Append(s);
			}
			if (limit != null)
				o.Append(" LIMIT ").Append(limit);
			return o.ToString();
		}

		// ---- SQL Server types of result columns that SQLite gives no declared type (aggregates, CONVERT, arithmetic)
		public static string[] ResultTypes(string stmt, Func<string, string, string> column, Dictionary<string, object> pars)
		{
			var q = new Sql(Lex(stmt), pars, column);
			return q.Items(0, q.t.Count)?.Select(it => q.Infer(it[0], it[1])).ToArray();
		}

		/// The select-list items (start, end, alias end) of the SELECT that starts at a, or null.
		List<int[]> Items(int a, int b)
		{
			if (a >= b || !t[a].Is("SELECT")) return null;
			int i = a + 1;
			if (i < b && t[i].Is("DISTINCT")) i++;
			if (i < b && t[i].Is("TOP")) i = i + 1 < b && t[i + 1].Is("(") ? Close(t, i + 1, b) + 1 : i + 2;
			var r = new List<int[]>();
			int d = 0, from = i;
			for (; i <= b; i++)
			{
				bool end = i == b || (d == 0 && (t[i].Is("FROM") || t[i].Is("WHERE") || t[i].Is("UNION") || t[i].Is("ORDER") || t[i].Is("GROUP") || t[i].Is(")")));
				if (end || (d == 0 && t[i].Is(",")))
				{
					r.Add(new[] { from, i });
					from = i + 1;
					if (end) break;
				}
				else if (t[i].Is("(")) d++;
				else if (t[i].Is(")")) d--;
			}
			return r;
		}

		string Infer(int a, int b, int depth = 0)
		{
			if (b - a >= 2 && t[b - 2].Is("AS")) b -= 2;
			if (a >= b || depth > 20) return null;
			string Sub(int x, int y) => Infer(x, y, depth + 1);
			if (t[a].Is("(") && Close(t, a, b) == b - 1) return Sub(a + 1, b - 1);
			if (b - a == 1)
			{
				var k = t[a];
				if (k.Kind == T.Num) return k.Text.Contains(".") ? "decimal" : "int";
				if (k.Kind == T.Str) return "nvarchar";
				if (k.Kind == T.Param) return pars != null && pars.TryGetValue(k.Text, out object v) && v != null ? ClrType(v) : null;
				return k.Kind == T.Word && !k.Is("NULL") ? column(null, k.Text.Trim('[', ']', '"')) : null;
			}
			if (b - a == 3 && t[a + 1].Is("."))
			{
				string col = t[a + 2].Text.Trim('[', ']', '"');
				tables.TryGetValue(t[a].Text.Trim('[', ']', '"'), out string src);
				return column(src, col);
			}
			if (t[a].Is("CASE"))
			{
				for (int i = a, d = 0; i < b; i++)
				{
					if (t[i].Is("(")) d++;
					else if (t[i].Is(")")) d--;
					else if (d == 0 && t[i].Is("THEN"))
					{
						int e = i + 1;
						for (int d2 = 0; e < b && !(d2 == 0 && (t[e].Is("WHEN") || t[e].Is("ELSE") || t[e].Is("END"))); e++)
							d2 += t[e].Is("(") ? 1 : t[e].Is(")") ? -1 : 0;
						return Sub(i + 1, e);
					}
				}
				return null;
			}
			// arithmetic: the widest operand type
			var parts = new List<int>();
			for (int i = a + 1, d = 0; i < b; i++)
			{
				if (t[i].Is("(")) d++;
				else if (t[i].Is(")")) d--;
				else if (d == 0 && t[i].Kind == T.Punct && "+-*/%".Contains(t[i].Text) && !(t[i - 1].Kind == T.Punct && !t[i - 1].Is(")"))) parts.Add(i);
			}
			if (parts.Count > 0)
			{
				parts.Add(b);
				string best = null;
				int from = a;
				foreach (int p in parts)
				{
					string ty = Sub(from, p);
					from = p + 1;
					if (IsText(ty)) return ty;
					if (Rank(ty) > Rank(best)) best = ty;
				}
				return best;
			}
			if (t[a].Kind == T.Word && b - a >= 3 && t[a + 1].Is("(") && Close(t, a + 1, b) == b - 1)
			{
				var args = Args(t, a + 1, b - 1);
				switch (t[a].Text.ToUpperInvariant())
				{
					case "COUNT": return "int";
					case "SUM": case "MIN": case "MAX": case "AVG": case "ABS": case "ROUND": case "COALESCE": case "FLOOR": case "CEILING": return Sub(args[0][0], args[0][1]);
					case "CONVERT": return Text(t, args[0]).ToLowerInvariant();
					case "CAST":
						for (int i = b - 2; i > a + 2; i--)
							if (t[i].Is("AS")) return Text(t, new[] { i + 1, b - 1 }).ToLowerInvariant();
						return null;
					default: return StrFuncs.Contains(t[a].Text) ? "nvarchar" : null;
				}
			}
			return null;
		}

		static int Rank(string ty) => ty == null ? 0 : ty.Contains("float") || ty.Contains("real") ? 5 : ty.Contains("dec") || ty.Contains("numeric") || ty.Contains("money") ? 4
			: ty.Contains("bigint") ? 3 : ty.Contains("int") ? 2 : 1;

		static string ClrType(object v) => v is int || v is short || v is byte ? "int" : v is long ? "bigint" : v is double || v is float ? "float" : v is decimal ? "decimal"
			: v is bool ? "bit" : v is DateTime ? "datetime" : v is byte[] ? "varbinary" : "nvarchar";
	}
}
