// SQL Server stand-in, not the real server: it speaks the part of TDS that System.Data.SqlClient
// sends here (PRELOGIN, LOGIN7, SQL batch, RPC to sp_executesql) on 127.0.0.1 and runs each
// statement in SQLite on one database file, after turning this program's T-SQL into SQLite's.
// Usage: SqlServer.exe PORT DATABASE-FILE [SCRIPT.sql ...]
// The scripts run, through the same translation, when the database file is new.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// Answers System.Data.SqlClient as a SQL Server would, but SQLite runs each statement after
    /// Translate rewrites it, on one shared connection that is locked for each statement. Unlike
    /// SQL Server, it accepts any login without reading it. It reads only Unicode text and integer
    /// parameters and throws on any other type. It sends every result column as an integer, float,
    /// datetime or text value of at most 8000 bytes, instead of the column's own SQL Server type.
    /// </summary>
    public static class Program
    {
        static SqliteConnection db;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer.exe PORT DATABASE-FILE [SCRIPT.sql ...]");
                Environment.Exit(2);
            }
            var scripts = new string[args.Length - 2];
            Array.Copy(args, 2, scripts, 0, scripts.Length);
            Start(int.Parse(args[0]), args[1], scripts);
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + args[0] + ", database " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Opens the database, runs the scripts when it is new, and serves in the background.</summary>
        public static void Start(int port, string file, params string[] scripts)
        {
            bool isNew = !File.Exists(file);
            db = new SqliteConnection("Data Source=" + file);
            db.Open();
            if (isNew)
                foreach (string script in scripts)
                    using (var cmd = new SqliteCommand(Translate(File.ReadAllText(script)), db))
                        cmd.ExecuteNonQuery();
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>T-SQL that this program sends, as SQLite runs it.</summary>
        public static string Translate(string sql)
        {
            // getdate() becomes SQLite's local time as text, and getdate()-N becomes N days
            // earlier, whereas SQL Server keeps a datetime value. TOP is rewritten only when the
            // statement itself starts with select top, as a LIMIT added to the end of the whole
            // text, whereas SQL Server accepts TOP in any select.
            sql = Regex.Replace(sql, @"getdate\(\)\s*-\s*(\d+)", "datetime('now','localtime','-$1 days')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"getdate\(\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = "select " + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " limit " + top.Groups[1].Value;
            return sql;
        }

        static void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                try
                {
                    while (true)
                    {
                        int type;
                        byte[] message = Receive(stream, out type);
                        if (message == null)
                            return;
                        var reply = new MemoryStream();
                        if (type == 0x12)
                            PreloginReply(reply);
                        else if (type == 0x10)
                            LoginReply(reply);
                        else if (type == 1)
                            Run(reply, Encoding.Unicode.GetString(Body(message)), null, false);
                        else if (type == 3)
                            Rpc(reply, message);
                        Send(stream, reply.ToArray());
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static byte[] Receive(Stream stream, out int type)
        {
            var message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null)
                    return null;
                type = header[0];
                message.Write(ReadExactly(stream, (header[2] << 8 | header[3]) - 8), 0, (header[2] << 8 | header[3]) - 8);
                if ((header[1] & 1) == 1)
                    return message.ToArray();
            }
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) == 0)
                    return null;
            return buffer;
        }

        static void Send(Stream stream, byte[] data)
        {
            const int size = 4096 - 8;
            for (int offset = 0; offset == 0 || offset < data.Length; offset += size)
            {
                int length = Math.Min(size, data.Length - offset);
                bool last = offset + size >= data.Length;
                stream.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, 1, 0 }, 0, 8);
                stream.Write(data, offset, length);
            }
        }

        /// <summary>A batch or RPC message after its ALL_HEADERS, whose first 4 bytes give its length.</summary>
        static byte[] Body(byte[] message)
        {
            int headers = BitConverter.ToInt32(message, 0);
            var body = new byte[message.Length - headers];
            Array.Copy(message, headers, body, 0, body.Length);
            return body;
        }

        static void PreloginReply(MemoryStream reply)
        {
            // VERSION at offset 11 (6 bytes), ENCRYPTION at offset 17 (1 byte: not supported).
            reply.Write(new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 2 }, 0, 18);
        }

        static void LoginReply(MemoryStream reply)
        {
            var ack = new MemoryStream();
            ack.WriteByte(1);
            ack.Write(new byte[] { 0x74, 0, 0, 4 }, 0, 4);
            BVarchar(ack, "SqlServer stand-in");
            ack.Write(new byte[] { 16, 0, 0, 0 }, 0, 4);
            Token(reply, 0xAD, ack.ToArray());
            EnvChange(reply, 1, Unicode("master"), Unicode("master"));
            EnvChange(reply, 7, Collation, new byte[0]);
            EnvChange(reply, 4, Unicode("4096"), Unicode("4096"));
            Done(reply, 0xFD, 0, 0);
        }

        static void Rpc(MemoryStream reply, byte[] message)
        {
            var r = new BinaryReader(new MemoryStream(Body(message)), Encoding.Unicode);
            // Only sp_executesql, given by its id, is served. Any other procedure throws and so
            // ends the connection, where SQL Server would run the procedure.
            if (r.ReadUInt16() != 0xFFFF || r.ReadUInt16() != 10)
                throw new IOException("only sp_executesql is served");
            r.ReadUInt16();
            string sql = null;
            var parameters = new List<SqliteParameter>();
            for (int i = 0; r.BaseStream.Position < r.BaseStream.Length; i++)
            {
                string name = new string(r.ReadChars(r.ReadByte()));
                r.ReadByte();
                object value = ReadValue(r);
                // The second parameter, which is the declaration list, is read and dropped. So the
                // declared names and types are never checked against the values, as sp_executesql
                // itself would check them.
                if (i == 0)
                    sql = (string)value;
                else if (i > 1)
                    parameters.Add(new SqliteParameter(name, value));
            }
            Run(reply, sql, parameters, true);
        }

        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            if (type == 0xE7)
            {
                r.ReadUInt16();
                r.ReadBytes(5);
                ushort length = r.ReadUInt16();
                return length == 0xFFFF ? (object)DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(length));
            }
            if (type == 0x26)
            {
                r.ReadByte();
                switch (r.ReadByte())
                {
                    case 0: return DBNull.Value;
                    case 1: return (long)r.ReadByte();
                    case 2: return (long)r.ReadInt16();
                    case 4: return (long)r.ReadInt32();
                    default: return r.ReadInt64();
                }
            }
            throw new IOException("parameter type 0x" + type.ToString("X2") + " is not served");
        }

        static void Run(MemoryStream reply, string sql, List<SqliteParameter> parameters, bool rpc)
        {
            var results = new List<DataTable>();
            int affected;
            try
            {
                lock (db)
                    using (var cmd = new SqliteCommand(Translate(sql), db))
                    {
                        if (parameters != null)
                            cmd.Parameters.AddRange(parameters.ToArray());
                        using (var reader = cmd.ExecuteReader())
                        {
                            do
                            {
                                if (reader.FieldCount == 0)
                                    continue;
                                var table = new DataTable();
                                for (int i = 0; i < reader.FieldCount; i++)
                                    table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                                while (reader.Read())
                                {
                                    var values = new object[reader.FieldCount];
                                    reader.GetValues(values);
                                    table.Rows.Add(values);
                                }
                                results.Add(table);
                            } while (reader.NextResult());
                            affected = Math.Max(reader.RecordsAffected, 0);
                        }
                    }
            }
            catch (Exception ex)
            {
                var error = new MemoryStream();
                var w = new BinaryWriter(error);
                // Every failure goes out as one error with a fixed number, state and class and the
                // SQLite message text, where SQL Server reports its own number and message for
                // each error.
                w.Write(50000);
                w.Write((byte)1);
                w.Write((byte)16);
                w.Write((ushort)ex.Message.Length);
                w.Write(Encoding.Unicode.GetBytes(ex.Message));
                BVarchar(error, "SqlServer stand-in");
                BVarchar(error, "");
                w.Write(1);
                Token(reply, 0xAA, error.ToArray());
                Done(reply, 0xFD, 2, 0);
                return;
            }
            for (int i = 0; i < results.Count; i++)
            {
                WriteTable(reply, results[i]);
                Done(reply, (byte)(rpc ? 0xFF : 0xFD), i < results.Count - 1 ? 0x11 : 0x10, results[i].Rows.Count);
            }
            if (results.Count == 0)
                Done(reply, (byte)(rpc ? 0xFF : 0xFD), 0x10, affected);
            if (rpc)
            {
                reply.Write(new byte[] { 0x79, 0, 0, 0, 0 }, 0, 5);
                Done(reply, 0xFE, 0, 0);
            }
        }

        static void WriteTable(MemoryStream reply, DataTable table)
        {
            var w = new BinaryWriter(reply);
            w.Write((byte)0x81);
            w.Write((ushort)table.Columns.Count);
            foreach (DataColumn column in table.Columns)
            {
                w.Write(0);
                w.Write((ushort)1);
                switch (Kind(column.DataType))
                {
                    case 'i': w.Write(new byte[] { 0x26, 8 }); break;
                    case 'f': w.Write(new byte[] { 0x6D, 8 }); break;
                    case 'd': w.Write(new byte[] { 0x6F, 8 }); break;
                    default:
                        w.Write((byte)0xE7);
                        w.Write((ushort)8000);
                        w.Write(Collation);
                        break;
                }
                BVarchar(reply, column.ColumnName);
            }
            foreach (DataRow row in table.Rows)
            {
                w.Write((byte)0xD1);
                foreach (DataColumn column in table.Columns)
                {
                    object value = row[column];
                    char kind = Kind(column.DataType);
                    if (value == DBNull.Value)
                    {
                        if (kind == 's')
                            w.Write((ushort)0xFFFF);
                        else
                            w.Write((byte)0);
                    }
                    else if (kind == 'i')
                    {
                        w.Write((byte)8);
                        w.Write(Convert.ToInt64(value));
                    }
                    else if (kind == 'f')
                    {
                        w.Write((byte)8);
                        w.Write(Convert.ToDouble(value));
                    }
                    else if (kind == 'd')
                    {
                        DateTime time = (DateTime)value;
                        w.Write((byte)8);
                        w.Write((time.Date - new DateTime(1900, 1, 1)).Days);
                        w.Write((uint)Math.Round(time.TimeOfDay.TotalMilliseconds * 0.3));
                    }
                    else
                    {
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                        w.Write((ushort)Math.Min(text.Length, 8000));
                        w.Write(text, 0, Math.Min(text.Length, 8000));
                    }
                }
            }
        }

        static char Kind(Type type)
        {
            if (type == typeof(long) || type == typeof(int) || type == typeof(short) || type == typeof(byte) || type == typeof(bool))
                return 'i';
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
                return 'f';
            return type == typeof(DateTime) ? 'd' : 's';
        }

        static void Token(MemoryStream reply, byte token, byte[] data)
        {
            reply.WriteByte(token);
            reply.Write(BitConverter.GetBytes((ushort)data.Length), 0, 2);
            reply.Write(data, 0, data.Length);
        }

        static void EnvChange(MemoryStream reply, byte type, byte[] newValue, byte[] oldValue)
        {
            var data = new MemoryStream();
            data.WriteByte(type);
            data.WriteByte((byte)(type == 7 ? newValue.Length : newValue.Length / 2));
            data.Write(newValue, 0, newValue.Length);
            data.WriteByte((byte)(type == 7 ? oldValue.Length : oldValue.Length / 2));
            data.Write(oldValue, 0, oldValue.Length);
            Token(reply, 0xE3, data.ToArray());
        }

        static void Done(MemoryStream reply, byte token, int status, long count)
        {
            reply.WriteByte(token);
            reply.Write(BitConverter.GetBytes((ushort)status), 0, 2);
            reply.Write(BitConverter.GetBytes((ushort)0xC1), 0, 2);
            reply.Write(BitConverter.GetBytes(count), 0, 8);
        }

        static byte[] Unicode(string text)
        {
            return Encoding.Unicode.GetBytes(text);
        }

        static void BVarchar(MemoryStream stream, string text)
        {
            stream.WriteByte((byte)text.Length);
            stream.Write(Unicode(text), 0, text.Length * 2);
        }
    }
}
