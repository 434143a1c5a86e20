// Stand-in for SQL Server, for the tests and the example of the Enterprise library on a machine that
// has none. It is no part of the library. It serves TDS 7.4 on 127.0.0.1 (the protocol that
// System.Data.SqlClient speaks) and keeps its data in a fresh in-memory SQLite database, into which
// it loads the SQL files named on its command line.
//
//     dotnet SqlServer.dll <port> <schema.sql> [data.sql ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Database db = new Database();
            for (int i = 1; i < args.Length; i++)
            {
                db.LoadScript(File.ReadAllText(args[i]));
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                // All sessions share the one Database, and so one SQLite connection. Each batch or
                // RPC holds a lock on it, so requests run one at a time, and no state is kept per
                // session as SQL Server keeps it.
                Task.Run(() => new Session(client, db).Run());
            }
        }
    }

    /// <summary>One client connection: reads TDS messages and answers each.</summary>
    public class Session
    {
        const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly Database db;

        public Session(TcpClient client, Database db)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.db = db;
        }

        public void Run()
        {
            // A parameter type that Parameter.Read does not read, such as uniqueidentifier or
            // datetime2, which SQL Server accepts, throws IOException here. That closes the
            // connection with no reply.
            try
            {
                byte type;
                byte[] message;
                while ((message = ReadMessage(out type)) != null)
                {
                    TokenWriter reply = new TokenWriter();
                    switch (type)
                    {
                        case PreLogin:
                            reply.PreLoginAnswer();
                            break;
                        case Login7:
                            // The LOGIN7 message is not read, so the user name, password and
                            // database have no effect here, where SQL Server checks them.
                            reply.LoginAnswer();
                            break;
                        case SqlBatch:
                            lock (db) { db.RunBatch(Encoding.Unicode.GetString(message, HeadersLength(message), message.Length - HeadersLength(message)), reply); }
                            break;
                        case Rpc:
                            lock (db) { RunRpc(message, reply); }
                            break;
                        case Attention:
                            reply.Done(TokenWriter.DoneToken, TokenWriter.DoneAttention, 0);
                            break;
                        default:
                            // This includes the transaction manager request that SqlClient sends
                            // for BeginTransaction, which SQL Server runs.
                            reply.Error("Message type " + type + " is not supported by the stand-in.");
                            reply.Done(TokenWriter.DoneToken, TokenWriter.DoneError, 0);
                            break;
                    }
                    Send(reply.ToArray());
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        private static int HeadersLength(byte[] message)
        {
            // The ALL_HEADERS block before a batch or RPC starts with its total length and is
            // skipped whole, so any transaction descriptor in it is ignored.
            return BitConverter.ToInt32(message, 0);
        }

        private void RunRpc(byte[] message, TokenWriter reply)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(message, HeadersLength(message), message.Length - HeadersLength(message)));
            ushort nameLength = r.ReadUInt16();
            string name;
            if (nameLength == 0xFFFF)
            {
                ushort procId = r.ReadUInt16();
                // Only procedure id 10, sp_executesql, is given a name. Other ids, such as those
                // of sp_prepare and sp_execute, give names that RunProcedure does not find.
                name = procId == 10 ? "sp_executesql" : "procedure " + procId;
            }
            else
            {
                name = Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            }
            r.ReadUInt16(); // option flags
            List<Parameter> parameters = new List<Parameter>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                parameters.Add(Parameter.Read(r));
            }
            db.RunProcedure(name, parameters, reply);
        }

        /// <summary>Reads packets up to the end-of-message bit; null when the client has gone.</summary>
        private byte[] ReadMessage(out byte type)
        {
            MemoryStream payload = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(header, 8))
                {
                    return null;
                }
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadFully(body, body.Length))
                {
                    return null;
                }
                payload.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                {
                    return payload.ToArray();
                }
            }
        }

        private bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        private void Send(byte[] data)
        {
            const int packetData = TokenWriter.PacketSize - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(packetData, data.Length - offset);
                bool last = offset + n >= data.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = packetId++;
                Array.Copy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            }
            while (offset < data.Length);
        }
    }

    /// <summary>A parameter of an RPC request: its name, whether it is an output, its type as sent, and its value.</summary>
    public class Parameter
    {
        public string Name;
        public bool Output;
        public byte Type;
        public byte[] TypeInfo; // the TYPE_INFO bytes as sent, echoed back for an output value
        public object Value;    // long, double, string or null

        const byte IntN = 0x26, BitN = 0x68, FloatN = 0x6D, MoneyN = 0x6E, DecimalN = 0x6A, NumericN = 0x6C, DateTimeN = 0x6F,
            VarChar = 0xA7, Char = 0xAF, NVarChar = 0xE7, NChar = 0xEF, Text = 0x23, NText = 0x63;

        public static Parameter Read(BinaryReader r)
        {
            Parameter p = new Parameter();
            p.Name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            p.Output = (r.ReadByte() & 0x01) != 0;
            long start = r.BaseStream.Position;
            p.Type = r.ReadByte();
            int maxLength;
            switch (p.Type)
            {
                case IntN: case BitN: case FloatN: case MoneyN: case DateTimeN:
                    maxLength = r.ReadByte();
                    break;
                case DecimalN: case NumericN:
                    maxLength = r.ReadByte();
                    r.ReadBytes(2); // precision, scale
                    break;
                case VarChar: case Char: case NVarChar: case NChar:
                    maxLength = r.ReadUInt16();
                    r.ReadBytes(5); // collation
                    break;
                case Text: case NText:
                    maxLength = r.ReadInt32();
                    r.ReadBytes(5);
                    break;
                default:
                    throw new IOException("Parameter type " + p.Type + " is not supported by the stand-in.");
            }
            long end = r.BaseStream.Position;
            r.BaseStream.Position = start;
            p.TypeInfo = r.ReadBytes((int)(end - start));
            p.Value = ReadValue(r, p.Type, maxLength, p.TypeInfo[p.TypeInfo.Length - 1]);
            return p;
        }

        private static object ReadValue(BinaryReader r, byte type, int maxLength, int scale)
        {
            bool unicode = type == NVarChar || type == NChar || type == NText;
            byte[] bytes;
            if (type == Text || type == NText)
            {
                int length = r.ReadInt32();
                if (length == -1)
                {
                    return null;
                }
                bytes = r.ReadBytes(length);
            }
            else if (type == VarChar || type == Char || type == NVarChar || type == NChar)
            {
                bytes = maxLength == 0xFFFF ? ReadPlp(r) : ReadShortLength(r);
                if (bytes == null)
                {
                    return null;
                }
            }
            else
            {
                int length = r.ReadByte();
                if (length == 0)
                {
                    return null;
                }
                bytes = r.ReadBytes(length);
                switch (type)
                {
                    case IntN:
                        return length == 1 ? bytes[0] : length == 2 ? BitConverter.ToInt16(bytes, 0) : length == 4 ? BitConverter.ToInt32(bytes, 0) : BitConverter.ToInt64(bytes, 0);
                    case BitN:
                        return (long)bytes[0];
                    case FloatN:
                        return length == 4 ? BitConverter.ToSingle(bytes, 0) : BitConverter.ToDouble(bytes, 0);
                    case MoneyN:
                        long money = length == 4 ? BitConverter.ToInt32(bytes, 0) : ((long)BitConverter.ToInt32(bytes, 0) << 32) | BitConverter.ToUInt32(bytes, 4);
                        return money / 10000.0;
                    case DecimalN: case NumericN:
                        byte[] magnitude = new byte[16];
                        Array.Copy(bytes, 1, magnitude, 0, length - 1);
                        decimal d = new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), bytes[0] == 0, 0);
                        // Returning a double loses digits beyond about 15, which SQL Server keeps
                        // exact. For example, 25.00 sent with scale 2 as 2500 gives 2500 / 10^2 =
                        // 25.
                        return (double)d / Math.Pow(10, scale);
                    case DateTimeN:
                        DateTime day = new DateTime(1900, 1, 1).AddDays(length == 4 ? BitConverter.ToUInt16(bytes, 0) : BitConverter.ToInt32(bytes, 0));
                        DateTime when = length == 4 ? day.AddMinutes(BitConverter.ToUInt16(bytes, 2)) : day.AddMilliseconds(BitConverter.ToUInt32(bytes, 4) * 10 / 3.0);
                        // The text stops at whole seconds, so the 1/300-second part is dropped,
                        // where SQL Server keeps it; 300 ticks make 1000 ms.
                        return when.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            // Non-Unicode text is read as Latin-1 whatever collation was sent. SQL Server uses the
            // collation's code page, such as 1252, which differs from Latin-1 in bytes 0x80 to
            // 0x9F.
            return unicode ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
        }

        private static byte[] ReadShortLength(BinaryReader r)
        {
            ushort length = r.ReadUInt16();
            return length == 0xFFFF ? null : r.ReadBytes(length);
        }

        private static byte[] ReadPlp(BinaryReader r)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue)
            {
                return null;
            }
            MemoryStream data = new MemoryStream();
            int chunk;
            while ((chunk = r.ReadInt32()) != 0)
            {
                data.Write(r.ReadBytes(chunk), 0, chunk);
            }
            return data.ToArray();
        }

        /// <summary>Writes a value in this parameter's own type, for a RETURNVALUE token.</summary>
        public void WriteValue(BinaryWriter w, object value)
        {
            if (value == null)
            {
                if (Type == VarChar || Type == NVarChar || Type == Char || Type == NChar)
                {
                    w.Write((ushort)0xFFFF);
                }
                else
                {
                    w.Write((byte)0);
                }
                return;
            }
            int maxLength = TypeInfo[1];
            switch (Type)
            {
                case IntN:
                    long n = Convert.ToInt64(value);
                    w.Write((byte)maxLength);
                    if (maxLength == 1) w.Write((byte)n);
                    else if (maxLength == 2) w.Write((short)n);
                    else if (maxLength == 4) w.Write((int)n);
                    else w.Write(n);
                    return;
                case BitN:
                    w.Write((byte)1);
                    w.Write((byte)(Convert.ToInt64(value) != 0 ? 1 : 0));
                    return;
                case FloatN:
                    w.Write((byte)8);
                    w.Write(Convert.ToDouble(value));
                    return;
                case MoneyN:
                    long money = (long)Math.Round(Convert.ToDouble(value) * 10000);
                    w.Write((byte)8);
                    w.Write((int)(money >> 32));
                    w.Write((uint)money);
                    return;
                case DecimalN: case NumericN:
                    decimal d = Math.Round(Convert.ToDecimal(value) * (decimal)Math.Pow(10, TypeInfo[3]));
                    int[] bits = decimal.GetBits(d);
                    w.Write((byte)17);
                    w.Write((byte)(d < 0 ? 0 : 1));
                    w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                    return;
                case DateTimeN:
                    DateTime t = Convert.ToDateTime(value);
                    w.Write((byte)8);
                    w.Write((int)(t.Date - new DateTime(1900, 1, 1)).TotalDays);
                    w.Write((uint)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
                    return;
                default:
                    string s = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    byte[] bytes = Type == NVarChar || Type == NChar ? Encoding.Unicode.GetBytes(s) : Encoding.Latin1.GetBytes(s);
                    w.Write((ushort)bytes.Length);
                    w.Write(bytes);
                    return;
            }
        }
    }
}
