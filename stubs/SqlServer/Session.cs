// Stands in for SQL Server: one TDS client connection (prelogin, login, SQL batch, RPC sp_executesql, transactions).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
	enum Kind { Int, Big, Float, Bit, Str, Date, Dec, Bin }

	class Session
	{
		static int lastTran;

		readonly TcpClient client;
		Stream ns;
		readonly MemoryStream buf = new MemoryStream();
		BinaryWriter w;
		SqliteConnection db;
		int packetSize = 4096, lastDone = -1;
		long tran;

		public Session(TcpClient c) { client = c; }

		public void Run()
		{
			try
			{
				ns = client.GetStream();
				w = new BinaryWriter(buf);
				while (true)
				{
					byte type;
					byte[] m = Receive(out type);
					if (m == null)
						break;
					buf.SetLength(0);
					lastDone = -1;
					switch (type)
					{
						case 0x12: PreLogin(); break;
						case 0x10: Login(m); break;
						case 0x01: Batch(m); break;
						case 0x03: Rpc(m); break;
						case 0x0E: Transaction(m); break;
						case 0x06: Done(0xFD, 0x20, 0, 0); break;
						default: Error("Unsupported TDS packet type 0x" + type.ToString("X2")); Done(0xFD, 2, 0, 0); break;
					}
					Send();
				}
			}
			catch (Exception e)
			{
				if (Program.Log) Console.Error.WriteLine("session ended: " + e.Message);
			}
			finally
			{
				db?.Dispose();
				client.Close();
			}
		}

		// ---- packets
		byte[] Receive(out byte type)
		{
			var msg = new MemoryStream();
			var h = new byte[8];
			type = 0;
			while (true)
			{
				if (!Fill(h, 8))
					return null;
				type = h[0];
				if ((h[1] & 0x08) != 0 && tran != 0)
				{
					// reset of a pooled connection: what it left open is rolled back
					Program.Exec(db, "ROLLBACK");
					tran = 0;
				}
				int len = (h[2] << 8 | h[3]) - 8;
				var body = new byte[len];
				if (!Fill(body, len))
					return null;
				msg.Write(body, 0, len);
				if ((h[1] & 1) != 0)
					return msg.ToArray();
			}
		}

		bool Fill(byte[] b, int n)
		{
			for (int o = 0; o < n;)
			{
				int r = ns.Read(b, o, n - o);
				if (r <= 0)
					return false;
				o += r;
			}
			return true;
		}

		void Send()
		{
			byte[] data = buf.ToArray();
			int max = packetSize - 8, id = 1;
			for (int o = 0; o < data.Length || o == 0; o += max, id++)
			{
				int n = Math.Min(max, data.Length - o);
				var p = new byte[n + 8];
				p[0] = 4;
				p[1] = (byte)(o + n >= data.Length ? 1 : 0);
				p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
				p[6] = (byte)id;
				Array.Copy(data, o, p, 8, n);
				ns.Write(p, 0, p.Length);
				if (n == 0) break;
			}
			ns.Flush();
		}

		// ---- requests
		void PreLogin()
		{
			var opts = new[] { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
			int off = opts.Length * 5 + 1;
			for (int i = 0; i < opts.Length; i++)
			{
				w.Write((byte)i); WriteBE16(off); WriteBE16(opts[i].Length);
				off += opts[i].Length;
			}
			w.Write((byte)0xFF);
			foreach (var o in opts) w.Write(o);
		}

		void Login(byte[] m)
		{
			// Only the TDS version, packet size and catalog are read from the login; user name and
			// password are not checked, unlike SQL Server, which authenticates them.
			uint version = BitConverter.ToUInt32(m, 4);
			int size = BitConverter.ToInt32(m, 8);
			string catalog = Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70) * 2);
			if (Program.Log) Console.Error.WriteLine("LOGIN> " + catalog + " TDS " + version.ToString("X8") + " packet " + size);
			try { db = Program.Open(catalog); }
			catch (Exception e)
			{
				Error(e.Message, 4060, 11);
				Done(0xFD, 2, 0, 0);
				return;
			}
			EnvChange(1, catalog, "master");
			w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Tds.Collation); w.Write((byte)0);
			string prog = "Microsoft SQL Server";
			w.Write((byte)0xAD); w.Write((ushort)(10 + prog.Length * 2)); w.Write((byte)1);
			w.Write((byte)(version >> 24)); w.Write((byte)(version >> 16)); w.Write((byte)(version >> 8)); w.Write((byte)version);
			BVarChar(prog);
			w.Write(new byte[] { 12, 0, 0x07, 0xD0 });
			int old = packetSize;
			if (size >= 512 && size <= 32767)
				packetSize = size;
			EnvChange(4, packetSize.ToString(), old.ToString());
			Done(0xFD, 0, 0, 0);
		}

		static int SkipHeaders(byte[] m) => m.Length >= 4 && BitConverter.ToInt32(m, 0) <= m.Length && BitConverter.ToInt32(m, 0) >= 4 ? BitConverter.ToInt32(m, 0) : 0;

		void Batch(byte[] m)
		{
			int p = SkipHeaders(m);
			Execute(Encoding.Unicode.GetString(m, p, m.Length - p), new Dictionary<string, object>(), false);
			if (lastDone < 0)
				Done(0xFD, 0, 0, 0);
			else
				buf.GetBuffer()[lastDone] &= 0xFE;
		}

		void Rpc(byte[] m)
		{
			int p = SkipHeaders(m);
			while (p < m.Length)
			{
				// the procedure comes by id (0xFFFF, id): LINQ to SQL sends sp_executesql, id 10
				int proc = BitConverter.ToUInt16(m, p + 2);
				p += 6;
				var args = new List<KeyValuePair<string, object>>();
				while (p < m.Length && m[p] != 0xFF && m[p] != 0x80)
				{
					string name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
					p += 1 + m[p] * 2 + 1;
					args.Add(new KeyValuePair<string, object>(name, Tds.ReadValue(m, ref p)));
				}
				bool ok = true;
				if (proc == 10 && args.Count > 0)
				{
					var pars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
					foreach (var a in args.Skip(2))
						pars[a.Key.StartsWith("@") ? a.Key : "@" + a.Key] = a.Value;
					ok = Execute(args[0].Value as string ?? "", pars, true);
				}
				else
				{
					// Only sp_executesql, called by id 10, runs here, and every other procedure
					// gets error 2812, where SQL Server would run any procedure it has.
					Error("Could not find stored procedure #" + proc + ".", 2812, 16);
					ok = false;
				}
				w.Write((byte)0x79); w.Write(ok ? 0 : 1);
				p++;
				Done(0xFE, (ushort)((ok ? 0 : 2) | (p < m.Length ? 1 : 0)), 0, 0);
			}
		}

		void Transaction(byte[] m)
		{
			int p = SkipHeaders(m);
			int req = BitConverter.ToUInt16(m, p);
			if (Program.Log) Console.Error.WriteLine("TM> " + (req == 5 ? "begin" : req == 7 ? "commit" : req == 8 ? "rollback" : req.ToString()) + " " + BitConverter.ToString(m, p));
			try
			{
				if (req == 5)
				{
					// The isolation level that a begin request carries is not read, and SQLite's
					// BEGIN IMMEDIATE locks the whole database file against other writers until
					// commit or rollback, where SQL Server locks at row or page level.
					Begin();
				}
				else if (req == 7 || req == 8)
				{
					bool begin = m.Length > p + 3 + m[p + 2] * 2 && (m[p + 3 + m[p + 2] * 2] & 1) != 0;
					if (tran != 0)
						Program.Exec(db, req == 7 ? "COMMIT" : "ROLLBACK");
					w.Write((byte)0xE3); w.Write((ushort)11); w.Write((byte)(req == 7 ? 9 : 10)); w.Write((byte)0); w.Write((byte)8); w.Write(tran);
					tran = 0;
					if (begin)
						Begin();
				}
				Done(0xFD, 0, 0, 0);
			}
			catch (Exception e)
			{
				Error(e.Message);
				Done(0xFD, 2, 0, 0);
			}
		}

		void Begin()
		{
			Program.Exec(db, "BEGIN IMMEDIATE");
			tran = System.Threading.Interlocked.Increment(ref lastTran);
			w.Write((byte)0xE3); w.Write((ushort)11); w.Write((byte)8); w.Write((byte)8); w.Write(tran); w.Write((byte)0);
		}

		// ---- statements
		bool Execute(string text, Dictionary<string, object> pars, bool rpc)
		{
			foreach (string stmt in Sql.Split(text))
			{
				string sql = Sql.Rewrite(stmt, pars, ColumnType);
				if (Program.Log)
				{
					Console.Error.WriteLine("SQL> " + stmt.Trim() + string.Concat(pars.Select(x => " " + x.Key + "=" + Show(x.Value))));
					if (sql != stmt) Console.Error.WriteLine("  => " + (sql ?? "(ignored)"));
				}
				if (sql == null)
					continue;
				try { Run(stmt, sql, pars, rpc); }
				catch (Exception e)
				{
					if (Program.Log) Console.Error.WriteLine("  !! " + e.Message);
					Error(e.Message.Replace("\r", "").Replace("\n", " "));
					Done((byte)(rpc ? 0xFF : 0xFD), 2, 0, 0);
					return false;
				}
			}
			return true;
		}

		static string Show(object v) => v == null ? "null" : v is string s ? "'" + s + "'" : v is byte[] b ? "0x" + BitConverter.ToString(b).Replace("-", "") : Convert.ToString(v, CultureInfo.InvariantCulture);

		void Run(string stmt, string sql, Dictionary<string, object> pars, bool rpc)
		{
			using (var cmd = db.CreateCommand())
			{
				cmd.CommandText = sql;
				foreach (Match pm in Regex.Matches(sql, @"@\w+"))
					if (pars.TryGetValue(pm.Value, out object v) && !cmd.Parameters.Contains(pm.Value))
						cmd.Parameters.Add(new SqliteParameter(pm.Value, Bind(v)));
				using (var rd = cmd.ExecuteReader())
				{
					byte token = (byte)(rpc ? 0xFF : 0xFD);
					if (rd.FieldCount == 0)
					{
						bool dml = Regex.IsMatch(sql, @"^\s*(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase);
						Done(token, (ushort)(dml ? 0x11 : 1), 0xC3, dml ? Math.Max(rd.RecordsAffected, 0) : 0);
						return;
					}
					int n = rd.FieldCount;
					var decl = new string[n];
					var names = new string[n];
					for (int i = 0; i < n; i++) { decl[i] = rd.GetDataTypeName(i).ToLowerInvariant(); names[i] = rd.GetName(i); }
					var rows = new List<object[]>();
					while (rd.Read())
					{
						var row = new object[n];
						for (int i = 0; i < n; i++)
						{
							try { row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i); }
							catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { row[i] = null; }
						}
						rows.Add(row);
					}
					// Columns that SQLite gives no declared type take a type guessed from the
					// statement and from the values, where SQL Server reports the exact type of
					// each expression.
					if (decl.Any(d => d.Length == 0))
					{
						var hint = Sql.ResultTypes(stmt, ColumnType, pars);
						for (int i = 0; i < n; i++)
							if (decl[i].Length == 0 && hint != null && i < hint.Length && hint[i] != null) decl[i] = hint[i];
					}
					var cols = new Tds.Col[n];
					for (int i = 0; i < n; i++)
						cols[i] = Tds.Type(names[i], decl[i], rows.Select(r => r[i]));
					Tds.WriteMeta(w, cols);
					foreach (var row in rows)
						Tds.WriteRow(w, cols, row);
					Done(token, 0x11, 0xC1, rows.Count);
				}
			}
		}

		Dictionary<string, Dictionary<string, string>> schema;

		/// The declared type of a column of a table, or of any table when the table is not known.
		string ColumnType(string table, string column)
		{
			if (schema == null)
			{
				schema = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
				var names = new List<string>();
				using (var cmd = db.CreateCommand())
				{
					cmd.CommandText = "SELECT name FROM sqlite_master WHERE type IN ('table', 'view')";
					using (var rd = cmd.ExecuteReader()) while (rd.Read()) names.Add(rd.GetString(0));
				}
				foreach (string name in names)
					using (var cmd = db.CreateCommand())
					{
						cmd.CommandText = "PRAGMA table_info([" + name + "])";
						var cols = schema[name] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
						using (var rd = cmd.ExecuteReader()) while (rd.Read()) cols[rd.GetString(1)] = Convert.ToString(rd.GetValue(2)).ToLowerInvariant();
					}
			}
			if (table != null)
				return schema.TryGetValue(table, out var t) && t.TryGetValue(column, out string ty) ? ty : null;
			return schema.Values.Select(c => c.TryGetValue(column, out string ty) ? ty : null).Where(x => !string.IsNullOrEmpty(x))
				.GroupBy(x => x).OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault();
		}

		static object Bind(object v)
		{
			switch (v)
			{
				case null: return DBNull.Value;
				case bool b: return b ? 1L : 0L;
				case DateTime d: return Tds.Quantize(d);
				// Decimal parameters are bound as double, so they lose exactness beyond about 15
				// significant digits, whereas SQL Server keeps decimal values exact.
				case decimal d: return (double)d;
				default: return v;
			}
		}

		// ---- tokens
		void Done(byte token, ushort status, ushort cmd, long count)
		{
			w.Write(token);
			lastDone = (int)buf.Position;
			w.Write(status); w.Write(cmd); w.Write(count);
		}

		void Error(string msg, int number = 50000, byte cls = 16)
		{
			var b = new MemoryStream();
			var e = new BinaryWriter(b);
			e.Write(number); e.Write((byte)1); e.Write(cls);
			e.Write((ushort)msg.Length); e.Write(Encoding.Unicode.GetBytes(msg));
			e.Write((byte)0); e.Write((byte)0); e.Write(1);
			w.Write((byte)0xAA); w.Write((ushort)b.Length); w.Write(b.ToArray());
		}

		void EnvChange(byte type, string nv, string old)
		{
			w.Write((byte)0xE3); w.Write((ushort)(3 + (nv.Length + old.Length) * 2)); w.Write(type);
			BVarChar(nv); BVarChar(old);
		}

		void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
		void WriteBE16(int v) { w.Write((byte)(v >> 8)); w.Write((byte)v); }
	}
}
