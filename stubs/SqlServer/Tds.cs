// Stands in for SQL Server: TDS value encoding (RPC parameters in, typed columns and rows out).
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub
{
	static class Tds
	{
		static readonly DateTime Epoch = new DateTime(1900, 1, 1);
		internal static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		public class Col { public string Name; public Kind Kind; public byte Scale; }

		// ---- RPC parameter values
		public static object ReadValue(byte[] m, ref int p)
		{
			byte t = m[p++];
			int len;
			switch (t)
			{
				case 0x26: case 0x68: case 0x6D: case 0x6F:
					p++;
					len = m[p++];
					return Take(m, ref p, len, b => Fixed(t, b));
				case 0x6A: case 0x6C:
					{
						byte prec = m[p + 1], scale = m[p + 2];
						p += 3;
						len = m[p++];
						return Take(m, ref p, len, b =>
						{
							var d = new int[4];
							for (int i = 1; i < b.Length; i++) d[(i - 1) / 4] |= b[i] << (8 * ((i - 1) % 4));
							return new SqlDecimal(prec, scale, b[0] == 1, d).Value;
						});
					}
				case 0xE7: case 0xA5:
					{
						int max = BitConverter.ToUInt16(m, p);
						p += 2;
						bool text = t == 0xE7;
						if (text) p += 5;
						byte[] b;
						if (max == 0xFFFF)
							b = Plp(m, ref p);
						else
						{
							len = BitConverter.ToUInt16(m, p);
							p += 2;
							b = len == 0xFFFF ? null : Take(m, ref p, len, x => x) as byte[];
						}
						return b == null || !text ? (object)b : Encoding.Unicode.GetString(b);
					}
				// Other parameter types that SQL Server accepts, such as uniqueidentifier or
				// datetime2, raise NotSupportedException here.
				default:
					throw new NotSupportedException("TDS parameter type 0x" + t.ToString("X2"));
			}
		}

		static object Take(byte[] m, ref int p, int len, Func<byte[], object> f)
		{
			if (len == 0) return null;
			var b = new byte[len];
			Array.Copy(m, p, b, 0, len);
			p += len;
			return f(b);
		}

		static byte[] Plp(byte[] m, ref int p)
		{
			ulong total = BitConverter.ToUInt64(m, p);
			p += 8;
			if (total == ulong.MaxValue) return null;
			var s = new MemoryStream();
			for (int n; (n = BitConverter.ToInt32(m, p)) != 0; p += n)
			{
				p += 4;
				s.Write(m, p, n);
			}
			p += 4;
			return s.ToArray();
		}

		static object Fixed(byte t, byte[] b)
		{
			switch (t)
			{
				case 0x26: return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
				case 0x68: return b[0] != 0;
				case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
				default:
					return b.Length == 4 ? Epoch.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
						: Epoch.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
			}
		}

		/// The text of a datetime as SQL Server would hold it (1/300 s steps), as stored and compared here.
		public static string Quantize(DateTime d)
		{
			double ticks = Math.Min(Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3), 25919999);
			return d.Date.AddMilliseconds(Math.Round(ticks / 0.3)).ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
		}

		// ---- result columns: the declared type of the column when SQLite knows it, else the values'
		public static Col Type(string name, string decl, IEnumerable<object> values)
		{
			var c = new Col { Name = name.Length > 128 ? name.Substring(0, 128) : name };
			var vals = values.Where(v => v != null).ToList();
			if (decl.Contains("bigint")) c.Kind = Kind.Big;
			else if (decl.Contains("int")) c.Kind = Kind.Int;
			else if (decl.Contains("bit") || decl.Contains("bool")) c.Kind = Kind.Bit;
			else if (decl.Contains("float") || decl.Contains("real") || decl.Contains("double")) c.Kind = Kind.Float;
			else if (decl.Contains("dec") || decl.Contains("numeric") || decl.Contains("money")) c.Kind = Kind.Dec;
			else if (decl.Contains("date") || decl.Contains("time")) c.Kind = Kind.Date;
			else if (decl.Contains("char") || decl.Contains("text") || decl.Contains("clob") || decl.Contains("xml") || decl.Contains("unique")) c.Kind = Kind.Str;
			else if (decl.Contains("blob") || decl.Contains("binary") || decl.Contains("image")) c.Kind = Kind.Bin;
			else if (vals.Count == 0 || vals.Any(v => v is string s && !IsDate(s)) || vals.Any(v => v is string) && vals.Any(v => !(v is string))) c.Kind = Kind.Str;
			else if (vals.All(v => v is string)) c.Kind = Kind.Date;
			else if (vals.All(v => v is long || v is int || v is short || v is byte)) c.Kind = Kind.Int;
			else if (vals.All(v => v is bool)) c.Kind = Kind.Bit;
			else if (vals.All(v => v is DateTime)) c.Kind = Kind.Date;
			else if (vals.All(v => v is decimal)) c.Kind = Kind.Dec;
			else if (vals.All(v => v is byte[])) c.Kind = Kind.Bin;
			else c.Kind = Kind.Float;
			if (c.Kind == Kind.Int && vals.Any(v => !(v is string) && (Convert.ToDouble(v, Inv) > int.MaxValue || Convert.ToDouble(v, Inv) < int.MinValue)))
				c.Kind = Kind.Big;
			if (c.Kind == Kind.Dec)
			{
				var sm = Regex.Match(decl, @"\(\s*\d+\s*,\s*(\d+)\s*\)");
				c.Scale = (byte)(sm.Success ? Math.Min(int.Parse(sm.Groups[1].Value), 38) : decl.Contains("money") ? 4
					: Math.Min(10, vals.Select(v => (decimal.GetBits(Conv(v, Kind.Dec) as decimal? ?? 0m)[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max()));
			}
			return c;
		}

		static bool IsDate(string s) => Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d( \d\d:\d\d(:\d\d(\.\d+)?)?)?$");

		static object Conv(object v, Kind k)
		{
			if (v == null) return null;
			try
			{
				switch (k)
				{
					case Kind.Int: return Convert.ToInt32(v, Inv);
					case Kind.Big: return Convert.ToInt64(v, Inv);
					case Kind.Float: return Convert.ToDouble(v, Inv);
					case Kind.Bit: return v is string s ? s != "0" && s.ToLowerInvariant() != "false" && s != "" : Convert.ToBoolean(v, Inv);
					case Kind.Dec: return Convert.ToDecimal(v, Inv);
					case Kind.Date: return v is DateTime ? v : DateTime.Parse(Convert.ToString(v, Inv), Inv);
					case Kind.Bin: return v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
					default: return v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv) : v is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(v, Inv);
				}
			}
			catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
			{
				return null;
			}
		}

		public static void WriteMeta(BinaryWriter w, Col[] cols)
		{
			w.Write((byte)0x81);
			w.Write((ushort)cols.Length);
			foreach (var c in cols)
			{
				w.Write(0u);
				w.Write((ushort)1);
				switch (c.Kind)
				{
					// Every integer column goes out as a 4- or 8-byte int, even when it is
					// declared smallint or tinyint, where SQL Server sends the declared type.
					case Kind.Int: w.Write((byte)0x26); w.Write((byte)4); break;
					case Kind.Big: w.Write((byte)0x26); w.Write((byte)8); break;
					case Kind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
					case Kind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
					// All date and time columns go out as 8-byte datetime, including date, time
					// and datetime2 columns that SQL Server would send in their own types.
					case Kind.Date: w.Write((byte)0x6F); w.Write((byte)8); break;
					// Decimal columns always go out with precision 38, and only the scale is kept
					// from the declaration.
					case Kind.Dec: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write(c.Scale); break;
					// Text columns always go out as nvarchar(max) with one fixed collation, where
					// SQL Server sends each column's declared length and collation.
					case Kind.Str: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
					default: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
				}
				w.Write((byte)c.Name.Length);
				w.Write(Encoding.Unicode.GetBytes(c.Name));
			}
		}

		public static void WriteRow(BinaryWriter w, Col[] cols, object[] row)
		{
			w.Write((byte)0xD1);
			for (int i = 0; i < cols.Length; i++)
			{
				object v = Conv(row[i], cols[i].Kind);
				switch (cols[i].Kind)
				{
					case Kind.Int: if (v == null) w.Write((byte)0); else { w.Write((byte)4); w.Write((int)v); } break;
					case Kind.Big: if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((long)v); } break;
					case Kind.Float: if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((double)v); } break;
					case Kind.Bit: if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); } break;
					case Kind.Date:
						if (v == null) { w.Write((byte)0); break; }
						var d = (DateTime)v;
						w.Write((byte)8);
						w.Write((d.Date - Epoch).Days);
						w.Write((uint)Math.Min(Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3), 25919999));
						break;
					case Kind.Dec:
						if (v == null) { w.Write((byte)0); break; }
						var sd = SqlDecimal.ConvertToPrecScale(new SqlDecimal((decimal)v), 38, cols[i].Scale);
						w.Write((byte)17); w.Write((byte)(sd.IsPositive ? 1 : 0));
						foreach (int x in sd.Data) w.Write(x);
						break;
					default:
						byte[] b = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
						if (b == null) { w.Write(ulong.MaxValue); break; }
						w.Write((ulong)b.Length);
						if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
						w.Write(0);
						break;
				}
			}
		}
	}
}
