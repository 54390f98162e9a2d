// Stands in for SQL Server: a TDS endpoint on 127.0.0.1 that runs on SQLite what Mono's SqlClient and LINQ to SQL send, one database file per Initial Catalog.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStub
{
	static class Program
	{
		static string DataDir, SchemaDir, SeedDir;
		internal static readonly bool Log = Environment.GetEnvironmentVariable("SQLSTUB_LOG") == "1";
		static readonly object CreateLock = new object();

		static int Main(string[] args)
		{
			if (args.Length < 4)
			{
				Console.Error.WriteLine("usage: SqlServer.exe <port> <dataDir> <schemaDir> <seedDir>");
				return 2;
			}
			DataDir = args[1]; SchemaDir = args[2]; SeedDir = args[3];
			Directory.CreateDirectory(DataDir);
			var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			listener.Start();
			Console.Error.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
			}
		}

		/// Opens the catalog's file, creating it first from the schema and seed files when absent.
		internal static SqliteConnection Open(string catalog)
		{
			if (catalog.Length == 0 || catalog.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || catalog.Contains(".."))
				throw new ArgumentException("Cannot open database \"" + catalog + "\" requested by the login.");
			string path = Path.Combine(DataDir, catalog + ".db");
			// A catalog with no file yet is built from the schema and seed scripts the first time
			// it is opened, where SQL Server would refuse the login with error 4060 for a database
			// that does not exist.
			lock (CreateLock)
				if (!File.Exists(path))
					Create(catalog, path);
			// Each session holds its own SQLite connection to the file, so writers from different
			// sessions wait on SQLite's file lock for up to the 20 s busy timeout, where SQL
			// Server locks rows and pages.
			var db = new SqliteConnection("Data Source=" + path + ";Version=3");
			db.Open();
			Exec(db, "PRAGMA busy_timeout = 20000");
			return db;
		}

		static void Create(string catalog, string path)
		{
			string tmp = path + ".new";
			File.Delete(tmp);
			var files = new[] { Path.Combine(SchemaDir, catalog.StartsWith("TelvoZo") ? "TelvoZo.sql" : "Melvinix.sql") }.ToList();
			if (Directory.Exists(SeedDir))
				files.AddRange(Directory.GetFiles(SeedDir, "*.sql").Where(f => IsSeedOf(Path.GetFileName(f), catalog))
					.OrderBy(f => Path.GetFileNameWithoutExtension(f), StringComparer.Ordinal));
			using (var db = new SqliteConnection("Data Source=" + tmp + ";Version=3"))
			{
				db.Open();
				Exec(db, "BEGIN");
				foreach (string file in files)
					foreach (string stmt in Sql.Split(File.ReadAllText(file)))
					{
						string sql = Sql.Rewrite(stmt, null);
						try { if (sql != null) Exec(db, sql); }
						catch (Exception e) { Console.Error.WriteLine(Path.GetFileName(file) + ": " + e.Message.Replace('\n', ' ') + " in: " + stmt.Trim()); }
					}
				Normalize(db);
				Exec(db, "COMMIT");
			}
			File.Move(tmp, path);
			Console.Error.WriteLine("created " + path + " from " + string.Join(", ", files.Select(Path.GetFileName)));
		}

		/// Brings the datetime columns to the one text form, on SQL Server's 1/300 s grid, that comparisons and parameters use.
		static void Normalize(SqliteConnection db)
		{
			var cols = new List<string[]>();
			using (var cmd = db.CreateCommand())
			{
				cmd.CommandText = "SELECT m.name, p.name FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND (lower(p.type) LIKE '%date%' OR lower(p.type) LIKE '%time%')";
				using (var rd = cmd.ExecuteReader())
					while (rd.Read())
						cols.Add(new[] { rd.GetString(0), rd.GetString(1) });
			}
			foreach (var c in cols)
			{
				var rows = new Dictionary<long, string>();
				using (var cmd = db.CreateCommand())
				{
					cmd.CommandText = "SELECT rowid, [" + c[1] + "] FROM [" + c[0] + "] WHERE [" + c[1] + "] IS NOT NULL";
					using (var rd = cmd.ExecuteReader())
						while (rd.Read())
							try { rows[rd.GetInt64(0)] = Tds.Quantize(rd.GetDateTime(1)); }
							catch (FormatException) { }
				}
				foreach (var r in rows)
					using (var cmd = db.CreateCommand())
					{
						cmd.CommandText = "UPDATE [" + c[0] + "] SET [" + c[1] + "] = @v WHERE rowid = @r";
						cmd.Parameters.Add(new SqliteParameter("@v", r.Value));
						cmd.Parameters.Add(new SqliteParameter("@r", r.Key));
						cmd.ExecuteNonQuery();
					}
			}
		}

		static bool IsSeedOf(string name, string catalog)
		{
			if (!name.StartsWith(catalog + ".", StringComparison.Ordinal) || !name.EndsWith(".sql", StringComparison.Ordinal))
				return false;
			string mid = name.Substring(catalog.Length, name.Length - catalog.Length - 4);
			return mid.Length == 0 || (mid.Length > 1 && mid.IndexOf('.', 1) < 0);
		}

		internal static void Exec(SqliteConnection db, string sql)
		{
			using (var cmd = db.CreateCommand())
			{
				cmd.CommandText = sql;
				cmd.ExecuteNonQuery();
			}
		}
	}
}
