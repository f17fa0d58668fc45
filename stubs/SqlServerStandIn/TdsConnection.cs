// Stands in for SQL Server: one client's TDS 7.4 conversation (pre-login, login, SQL batches,
// RPC calls, transaction requests) answered from a SqlSession over SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    public class TdsConnection
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        /// <summary>
        /// Replies are always cut at this packet size. Login never reads the client's requested
        /// size and sends no packet-size environment change, whereas SQL Server agrees a size with
        /// the client and uses it.
        /// </summary>
        const int PacketSize = 4096;

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly SqlEngine engine;
        SqlSession session;
        long transactionId;

        public TdsConnection(TcpClient client, SqlEngine engine)
        {
            this.client = client;
            this.engine = engine;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                session = engine.Open();
                byte type, status;
                byte[] msg;
                while ((msg = ReadMessage(out type, out status)) != null)
                {
                    // A reset-connection flag only rolls back the open transaction here. SQL
                    // Server also resets the rest of the session's state, such as temporary tables
                    // and SET options.
                    if ((status & 0x08) != 0) session.Rollback();
                    var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(w); break;
                        case 0x01: Batch(w, msg); break;
                        case 0x03: Rpc(w, msg); break;
                        case 0x0E: Transaction(w, msg); break;
                        case 0x06: Done(w, 0xFD, 0x20, 0, 0); break;
                        default: continue;
                    }
                    Send(((MemoryStream)w.BaseStream).ToArray());
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally
            {
                if (session != null)
                {
                    try { session.Rollback(); } catch (Exception) { }
                    session.Dispose();
                }
                client.Close();
            }
        }

        #region Packets

        byte[] ReadMessage(out byte type, out byte status)
        {
            var data = new MemoryStream();
            type = status = 0;
            byte[] header = new byte[8];
            for (bool first = true; ; first = false)
            {
                if (!ReadFull(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; }
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadFull(body, body.Length)) return null;
                data.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return data.ToArray();
            }
        }

        bool ReadFull(byte[] buffer, int count)
        {
            for (int done = 0; done < count;)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        void Send(byte[] payload)
        {
            byte packetId = 1;
            int offset = 0;
            do
            {
                int n = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + n >= payload.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = packetId++;
                Buffer.BlockCopy(payload, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < payload.Length);
            stream.Flush();
        }

        #endregion

        #region Requests

        void PreLogin(BinaryWriter w)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID (empty), MARS, terminator; then the data.
            byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write((byte)i);
                w.Write((byte)(offset >> 8));
                w.Write((byte)offset);
                w.Write((byte)0);
                w.Write((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] o in options) w.Write(o);
        }

        void Login(BinaryWriter w)
        {
            // The login message is never read, so every login succeeds whatever its user and
            // password, and no requested database is applied. SQL Server authenticates the login
            // and switches to the requested database.
            var ack = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
            ack.Write((byte)1);
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarChar(ack, "Microsoft SQL Server");
            ack.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            Token(w, 0xAD, ack);

            var db = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
            db.Write((byte)1);
            BVarChar(db, "master");
            BVarChar(db, "master");
            Token(w, 0xE3, db);

            var collation = new BinaryWriter(new MemoryStream());
            collation.Write((byte)7);
            collation.Write((byte)Collation.Length);
            collation.Write(Collation);
            collation.Write((byte)0);
            Token(w, 0xE3, collation);
            Done(w, 0xFD, 0, 0, 0);
        }

        void Batch(BinaryWriter w, byte[] msg)
        {
            int start = BitConverter.ToInt32(msg, 0);
            string sql = Encoding.Unicode.GetString(msg, start, msg.Length - start);
            var results = new List<StatementResult>();
            SqlFailure failure = null;
            try { session.Execute(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), results); }
            catch (SqlFailure f) { failure = f; }
            for (int i = 0; i < results.Count; i++)
                Result(w, results[i], 0xFD, failure != null || i < results.Count - 1);
            if (failure != null) Error(w, failure, 0xFD);
            else if (results.Count == 0) Done(w, 0xFD, 0, 0, 0);
        }

        void Rpc(BinaryWriter w, byte[] msg)
        {
            int p = BitConverter.ToInt32(msg, 0);
            int nameLength = BitConverter.ToUInt16(msg, p);
            p += 2;
            string procName = null;
            if (nameLength == 0xFFFF)
            {
                if (BitConverter.ToUInt16(msg, p) == 10) procName = "sp_executesql";
                p += 2;
            }
            else
            {
                procName = Encoding.Unicode.GetString(msg, p, nameLength * 2);
                p += nameLength * 2;
            }
            p += 2;
            var results = new List<StatementResult>();
            SqlFailure failure = null;
            try
            {
                var values = new List<KeyValuePair<string, object>>();
                while (p < msg.Length && msg[p] != 0x80 && msg[p] != 0xFF)
                {
                    // The status byte after each parameter name is skipped, so output parameters
                    // are never sent back to the client. SQL Server returns their values after the
                    // call.
                    int n = msg[p++];
                    string name = Encoding.Unicode.GetString(msg, p, n * 2);
                    p += n * 2 + 1;
                    values.Add(new KeyValuePair<string, object>(name, ReadValue(msg, ref p)));
                }
                // Among procedures named by number, only sp_executesql is served. SQL Server also
                // runs its other numbered system procedures this way.
                if (procName == null) throw new SqlFailure(2812, "Only sp_executesql is served by procedure id.");
                if (procName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (var v in values.Skip(2)) vars[v.Key] = v.Value;
                    session.Execute((string)values[0].Value, vars, results);
                }
                else
                {
                    var args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (var v in values) args[v.Key] = v.Value;
                    session.Call(procName, args, results);
                }
            }
            catch (SqlFailure f) { failure = f; }
            foreach (StatementResult r in results) Result(w, r, 0xFF, true);
            if (failure != null)
            {
                Error(w, failure, 0xFE);
                return;
            }
            // The RETURNSTATUS token always carries 0. SQL Server sends the procedure's own return
            // value here.
            w.Write((byte)0x79);
            w.Write(0);
            Done(w, 0xFE, 0, 0, 0);
        }

        void Transaction(BinaryWriter w, byte[] msg)
        {
            int p = BitConverter.ToInt32(msg, 0);
            int request = BitConverter.ToUInt16(msg, p);
            var env = new BinaryWriter(new MemoryStream());
            try
            {
                byte[] descriptor = BitConverter.GetBytes(transactionId);
                // Only begin, commit and rollback requests are handled, and any isolation level
                // sent with begin is ignored. SQL Server also serves its other transaction manager
                // requests, such as save points.
                if (request == 5)
                {
                    session.Begin();
                    descriptor = BitConverter.GetBytes(++transactionId);
                    env.Write((byte)8);
                    env.Write((byte)8);
                    env.Write(descriptor);
                    env.Write((byte)0);
                }
                else if (request == 7 || request == 8)
                {
                    if (request == 7) session.Commit();
                    else session.Rollback();
                    env.Write((byte)(request == 7 ? 9 : 10));
                    env.Write((byte)0);
                    env.Write((byte)8);
                    env.Write(descriptor);
                }
                else throw new SqlFailure(50000, "Transaction request " + request + " is not served.");
            }
            catch (SqlFailure f)
            {
                Error(w, f, 0xFD);
                return;
            }
            catch (Exception ex)
            {
                Error(w, new SqlFailure(1205, ex.Message), 0xFD);
                return;
            }
            Token(w, 0xE3, env);
            Done(w, 0xFD, 0, 0, 0);
        }

        #endregion

        #region Values in requests

        static object ReadValue(byte[] m, ref int p)
        {
            byte type = m[p++];
            int len;
            switch (type)
            {
                case 0x26: // INTN
                    p++;
                    len = m[p++];
                    p += len;
                    switch (len)
                    {
                        case 0: return DBNull.Value;
                        case 1: return (int)m[p - 1];
                        case 2: return (int)BitConverter.ToInt16(m, p - 2);
                        case 4: return BitConverter.ToInt32(m, p - 4);
                        default: return BitConverter.ToInt64(m, p - 8);
                    }
                case 0x68: // BITN
                    p++;
                    len = m[p++];
                    p += len;
                    return len == 0 ? (object)DBNull.Value : m[p - 1] != 0;
                case 0x6A:
                case 0x6C: // DECIMALN, NUMERICN
                    {
                        p += 2;
                        int scale = m[p++];
                        len = m[p++];
                        if (len == 0) return DBNull.Value;
                        bool positive = m[p] == 1;
                        var magnitude = new BigInteger(m.Skip(p + 1).Take(len - 1).Concat(new byte[] { 0 }).ToArray());
                        p += len;
                        decimal d = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
                        return positive ? d : -d;
                    }
                case 0x6F: // DATETIMN
                    p++;
                    len = m[p++];
                    p += len;
                    if (len == 0) return DBNull.Value;
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, p - 8)).AddTicks((long)Math.Round(BitConverter.ToUInt32(m, p - 4) * (TimeSpan.TicksPerSecond / 300.0)));
                case 0x29: // TIMEN
                    {
                        int scale = m[p++];
                        len = m[p++];
                        p += len;
                        return len == 0 ? (object)DBNull.Value : new TimeSpan(Little(m, p - len, len) * (long)Math.Pow(10, 7 - scale));
                    }
                case 0xE7: // NVARCHAR
                    {
                        int max = BitConverter.ToUInt16(m, p);
                        p += 7;
                        byte[] data;
                        if (max == 0xFFFF) data = ReadPlp(m, ref p);
                        else
                        {
                            len = BitConverter.ToUInt16(m, p);
                            p += 2;
                            data = len == 0xFFFF ? null : m.Skip(p).Take(len).ToArray();
                            if (data != null) p += len;
                        }
                        return data == null ? (object)DBNull.Value : Encoding.Unicode.GetString(data);
                    }
                case 0x63: // NTEXT
                    {
                        p += 9;
                        len = BitConverter.ToInt32(m, p);
                        p += 4;
                        if (len < 0) return DBNull.Value;
                        p += len;
                        return Encoding.Unicode.GetString(m, p - len, len);
                    }
                // Any parameter type not listed above fails the whole RPC call. SQL Server accepts
                // many more, for example binary, uniqueidentifier and datetime2 parameters.
                default:
                    throw new SqlFailure(50000, "Parameter type 0x" + type.ToString("X2") + " is not served.");
            }
        }

        static long Little(byte[] m, int p, int len)
        {
            long v = 0;
            for (int i = len - 1; i >= 0; i--) v = (v << 8) | m[p + i];
            return v;
        }

        static byte[] ReadPlp(byte[] m, ref int p)
        {
            ulong total = BitConverter.ToUInt64(m, p);
            p += 8;
            if (total == ulong.MaxValue) return null;
            var data = new MemoryStream();
            for (int chunk; (chunk = BitConverter.ToInt32(m, p)) != 0; p += chunk)
            {
                p += 4;
                data.Write(m, p, chunk);
            }
            p += 4;
            return data.ToArray();
        }

        #endregion

        #region Tokens

        static void Token(BinaryWriter w, byte token, BinaryWriter body)
        {
            byte[] data = ((MemoryStream)body.BaseStream).ToArray();
            w.Write(token);
            w.Write((ushort)data.Length);
            w.Write(data);
        }

        static void BVarChar(BinaryWriter w, string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        static void Done(BinaryWriter w, byte token, ushort status, ushort command, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        static void Error(BinaryWriter w, SqlFailure f, byte doneToken)
        {
            var e = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
            e.Write(f.Number);
            e.Write((byte)1);
            e.Write((byte)16);
            e.Write((ushort)f.Message.Length);
            e.Write(Encoding.Unicode.GetBytes(f.Message));
            BVarChar(e, "SqlServerStandIn");
            BVarChar(e, "");
            e.Write(1);
            Token(w, 0xAA, e);
            Done(w, doneToken, 0x02, 0, 0);
        }

        /// <summary>A statement's result set (COLMETADATA and ROWs) and its DONE token.</summary>
        static void Result(BinaryWriter w, StatementResult r, byte doneToken, bool more)
        {
            if (r.Names != null)
            {
                w.Write((byte)0x81);
                w.Write((ushort)r.Names.Length);
                for (int c = 0; c < r.Names.Length; c++)
                {
                    w.Write(0);
                    w.Write((ushort)0x0001);
                    string t = r.Types[c];
                    if (t == "bigint" || t == "int") { w.Write((byte)0x26); w.Write((byte)(t == "int" ? 4 : 8)); }
                    else if (t == "bit") { w.Write((byte)0x68); w.Write((byte)1); }
                    else if (t == "datetime") { w.Write((byte)0x6F); w.Write((byte)8); }
                    else if (t == "time") { w.Write((byte)0x29); w.Write((byte)7); }
                    else if (t == "float") { w.Write((byte)0x6D); w.Write((byte)8); }
                    else if (t.StartsWith("decimal"))
                    {
                        int[] ps = Precision(t);
                        w.Write((byte)0x6A);
                        w.Write((byte)DecimalLength(ps[0]));
                        w.Write((byte)ps[0]);
                        w.Write((byte)ps[1]);
                    }
                    else
                    {
                        w.Write((byte)0xE7);
                        w.Write(t == "nvarchar(max)" ? (ushort)0xFFFF : (ushort)(2 * int.Parse(t.Substring(9, t.Length - 10))));
                        w.Write(Collation);
                    }
                    BVarChar(w, r.Names[c]);
                }
                foreach (object[] row in r.Rows)
                {
                    w.Write((byte)0xD1);
                    for (int c = 0; c < row.Length; c++) WriteValue(w, r.Types[c], row[c]);
                }
            }
            Done(w, doneToken, (ushort)((r.Counted ? 0x10 : 0) | (more ? 0x01 : 0)), r.CurCmd, r.Count);
        }

        static int[] Precision(string t)
        {
            string[] parts = t.Substring(8, t.Length - 9).Split(',');
            return new[] { int.Parse(parts[0]), parts.Length > 1 ? int.Parse(parts[1]) : 0 };
        }

        static int DecimalLength(int precision) { return precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17; }

        static void WriteValue(BinaryWriter w, string t, object v)
        {
            bool nul = v == null || v == DBNull.Value;
            var inv = CultureInfo.InvariantCulture;
            if (t == "bigint" || t == "int" || t == "bit" || t == "datetime" || t == "time" || t == "float" || t.StartsWith("decimal"))
            {
                if (nul) { w.Write((byte)0); return; }
            }
            switch (t)
            {
                case "bigint": w.Write((byte)8); w.Write(Convert.ToInt64(v, inv)); return;
                case "int": w.Write((byte)4); w.Write(Convert.ToInt32(v, inv)); return;
                case "bit": w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(v is string ? (object)(v.Equals("1") || ((string)v).Equals("true", StringComparison.OrdinalIgnoreCase)) : v, inv) ? 1 : 0)); return;
                case "float": w.Write((byte)8); w.Write(Convert.ToDouble(v, inv)); return;
                case "datetime":
                    {
                        DateTime d = v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, inv), inv);
                        long ticks = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                        w.Write((byte)8);
                        w.Write((d.Date - new DateTime(1900, 1, 1)).Days + (int)(ticks / (300L * 86400)));
                        w.Write((uint)(ticks % (300L * 86400)));
                        return;
                    }
                case "time":
                    {
                        TimeSpan s = v is DateTime ? ((DateTime)v).TimeOfDay : v is TimeSpan ? (TimeSpan)v : TimeSpan.Parse(Convert.ToString(v, inv), inv);
                        w.Write((byte)5);
                        w.Write(BitConverter.GetBytes(s.Ticks), 0, 5);
                        return;
                    }
            }
            if (t.StartsWith("decimal"))
            {
                int[] ps = Precision(t);
                int len = DecimalLength(ps[0]);
                decimal d = Convert.ToDecimal(v, inv);
                byte[] magnitude = new BigInteger(Math.Round(Math.Abs(d) * (decimal)Math.Pow(10, ps[1]))).ToByteArray();
                w.Write((byte)len);
                w.Write((byte)(d < 0 ? 0 : 1));
                for (int i = 0; i < len - 1; i++) w.Write(i < magnitude.Length ? magnitude[i] : (byte)0);
                return;
            }
            byte[] data = nul ? null : Encoding.Unicode.GetBytes(v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", inv) : Convert.ToString(v, inv));
            if (t == "nvarchar(max)")
            {
                if (data == null) { w.Write(ulong.MaxValue); return; }
                w.Write((ulong)data.Length);
                if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
                w.Write(0);
                return;
            }
            if (data == null) { w.Write((ushort)0xFFFF); return; }
            w.Write((ushort)data.Length);
            w.Write(data);
        }

        #endregion
    }
}
