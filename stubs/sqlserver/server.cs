// Stand-in for SQL Server Express, for running and testing NetShop where SQL Server can't be had.
// It speaks the part of SQL Server's wire protocol (TDS 7.4) that System.Data.SqlClient needs for
// NetShop's queries, and hands each SQL batch, unchanged, to SQLite (Mono.Data.Sqlite).
// No TLS, RPC calls, transactions or password checks: any login is taken.
// Usage: mono sqlserver.exe [port, default 1433] [database file, default netshop.db];
// a new database file is made from netshop.sql in the same folder.
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace NetShop.stubs.sqlserver
{
    class server
    {
        // SQL_Latin1_General_CP1_CI_AS
        private static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static SqliteConnection database;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            string file = Path.GetFullPath(args.Length > 1 ? args[1] : "netshop.db");
            bool created = !File.Exists(file);
            database = new SqliteConnection("Data Source=" + file + ";Version=3");
            database.Open();
            if (created)
            {
                using (var command = new SqliteCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(file), "netshop.sql")), database))
                {
                    command.ExecuteNonQuery();
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("sqlserver stand-in on 127.0.0.1:" + port + ", database " + file);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = receive(stream, out type)) != null)
                    {
                        var reply = new BinaryWriter(new MemoryStream());
                        if (type == 0x12) prelogin(reply);
                        else if (type == 0x10) login(reply);
                        else if (type == 0x01) batch(reply, Encoding.Unicode.GetString(message, BitConverter.ToInt32(message, 0), message.Length - BitConverter.ToInt32(message, 0)));
                        else return;
                        send(stream, ((MemoryStream)reply.BaseStream).ToArray());
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        // A message: the payloads of packets up to the one whose status has END OF MESSAGE.
        private static byte[] receive(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            byte[] header = new byte[8];
            do
            {
                if (!fill(stream, header)) { type = 0; return null; }
                byte[] payload = new byte[(header[2] << 8 | header[3]) - 8];
                if (!fill(stream, payload)) { type = 0; return null; }
                message.Write(payload, 0, payload.Length);
            } while ((header[1] & 0x01) == 0);
            type = header[0];
            return message.ToArray();
        }

        private static bool fill(Stream stream, byte[] buffer)
        {
            for (int read = 0, count; read < buffer.Length; read += count)
            {
                if ((count = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
            }
            return true;
        }

        private static void send(Stream stream, byte[] data)
        {
            int offset = 0;
            do
            {
                int size = Math.Min(data.Length - offset, 4096 - 8);
                byte status = (byte)(offset + size == data.Length ? 0x01 : 0x00);
                stream.Write(new byte[] { 0x04, status, (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, 1, 0 }, 0, 8);
                stream.Write(data, offset, size);
                offset += size;
            } while (offset < data.Length);
        }

        private static void prelogin(BinaryWriter reply)
        {
            // VERSION 11.0, ENCRYPTION NOT_SUP, INSTOPT 0, MARS off
            reply.Write(new byte[] { 0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
                11, 0, 0, 0, 0, 0, 0x02, 0x00, 0x00 });
        }

        /// <summary>
        /// The LOGIN7 message is never read, so the user name, password and requested database are
        /// all ignored; unlike SQL Server, the stub always reports the database as netshop.
        /// </summary>
        private static void login(BinaryWriter reply)
        {
            const string program = "sqlserver stand-in";
            reply.Write((byte)0xAD); // LOGINACK: T-SQL, TDS 7.4, program name and version
            reply.Write((ushort)(10 + 2 * program.Length));
            reply.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 });
            text(reply, program);
            reply.Write(new byte[] { 11, 0, 0, 0 });
            reply.Write((byte)0xE3); // ENVCHANGE: database
            reply.Write((ushort)(3 + 2 * "netshop".Length));
            reply.Write((byte)1);
            text(reply, "netshop");
            reply.Write((byte)0);
            reply.Write((byte)0xE3); // ENVCHANGE: collation
            reply.Write((ushort)8);
            reply.Write(new byte[] { 7, 5 });
            reply.Write(collation);
            reply.Write((byte)0);
            done(reply, 0x00, 0, 0);
        }

        private static void batch(BinaryWriter reply, string sql)
        {
            lock (database)
            {
                try
                {
                    using (var command = new SqliteCommand(sql, database))
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        if (reader.FieldCount == 0)
                        {
                            done(reply, 0x10, 0, reader.RecordsAffected);
                            return;
                        }
                        var rows = new List<object[]>();
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                        bool[] integer = new bool[reader.FieldCount];
                        reply.Write((byte)0x81); // COLMETADATA
                        reply.Write((ushort)reader.FieldCount);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Unlike SQL Server, which reports each column's declared type, the
                            // type is taken from the values. A column whose values are all
                            // integers or null, with at least one non-null, is sent as an 8-byte
                            // INTN. Anything else, including an empty result or a column of only
                            // nulls, goes out as NVARCHAR(MAX).
                            integer[i] = rows.TrueForAll(row => row[i] is long || row[i] is int || row[i] is DBNull)
                                && rows.Exists(row => !(row[i] is DBNull));
                            reply.Write(0); // user type
                            reply.Write((ushort)0x0001); // nullable
                            if (integer[i])
                            {
                                reply.Write(new byte[] { 0x26, 8 }); // INTN(8)
                            }
                            else
                            {
                                reply.Write(new byte[] { 0xE7, 0xFF, 0xFF }); // NVARCHAR(MAX)
                                reply.Write(collation);
                            }
                            text(reply, reader.GetName(i));
                        }
                        foreach (object[] row in rows)
                        {
                            reply.Write((byte)0xD1); // ROW
                            for (int i = 0; i < row.Length; i++)
                            {
                                if (integer[i] && row[i] is DBNull) reply.Write((byte)0);
                                else if (integer[i]) { reply.Write((byte)8); reply.Write(Convert.ToInt64(row[i])); }
                                else if (row[i] is DBNull) reply.Write(ulong.MaxValue);
                                else
                                {
                                    byte[] value = Encoding.Unicode.GetBytes(Convert.ToString(row[i], CultureInfo.InvariantCulture));
                                    reply.Write((ulong)value.Length);
                                    if (value.Length > 0) { reply.Write(value.Length); reply.Write(value); }
                                    reply.Write(0);
                                }
                            }
                        }
                        done(reply, 0x10, 0xC1, rows.Count);
                    }
                }
                catch (SqliteException e)
                {
                    byte[] message = Encoding.Unicode.GetBytes(e.Message);
                    reply.Write((byte)0xAA); // ERROR: number, state, class 16, message, server, procedure, line
                    reply.Write((ushort)(14 + message.Length));
                    reply.Write(50000);
                    reply.Write(new byte[] { 1, 16 });
                    reply.Write((ushort)e.Message.Length);
                    reply.Write(message);
                    reply.Write(new byte[] { 0, 0 });
                    reply.Write(1);
                    done(reply, 0x02, 0, 0);
                }
            }
        }

        // B_VARCHAR: a length in characters, then UTF-16
        private static void text(BinaryWriter reply, string value)
        {
            reply.Write((byte)value.Length);
            reply.Write(Encoding.Unicode.GetBytes(value));
        }

        private static void done(BinaryWriter reply, ushort status, ushort command, long count)
        {
            reply.Write((byte)0xFD);
            reply.Write(status);
            reply.Write(command);
            reply.Write(count);
        }
    }
}
