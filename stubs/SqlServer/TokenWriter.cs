// Part of the stand-in for SQL Server (no part of the library): writes the TDS tokens of an answer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    public class TokenWriter
    {
        public const int PacketSize = 4096;
        public const byte DoneToken = 0xFD, DoneProcToken = 0xFE, DoneInProcToken = 0xFF;
        public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        const ushort SelectCommand = 0xC1;

        // SQL_Latin1_General_CP1_CI_AS
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly MemoryStream data = new MemoryStream();
        private readonly BinaryWriter w;

        public string LastError;

        public TokenWriter()
        {
            w = new BinaryWriter(data);
        }

        public byte[] ToArray()
        {
            w.Flush();
            return data.ToArray();
        }

        /// <summary>PRELOGIN answer: version, no encryption, no instance, no MARS.</summary>
        public void PreLoginAnswer()
        {
            byte[] options = { 0x00, 0x01, 0x02, 0x04 };
            byte[][] values = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write(options[i]);
                w.Write(BigEndian(offset));
                w.Write(BigEndian(values[i].Length));
                offset += values[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] value in values)
            {
                w.Write(value);
            }
        }

        /// <summary>LOGIN7 answer: database, collation and packet size, LOGINACK for TDS 7.4, DONE.</summary>
        public void LoginAnswer()
        {
            // The database change always names Enterprise as the new database and master as the
            // old one, whatever database the login asked for. SQL Server reports the database it
            // actually switched to.
            EnvChange(1, "Enterprise", "master");
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + Collation.Length));
            w.Write((byte)7);
            w.Write((byte)Collation.Length);
            w.Write(Collation);
            w.Write((byte)0);
            EnvChange(4, PacketSize.ToString(), PacketSize.ToString());

            string program = "SQL Server stand-in";
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarChar(program);
            w.Write(new byte[] { 16, 0, 0, 0 });
            Done(DoneToken, DoneFinal, 0);
        }

        public void Done(byte token, ushort status, long count, ushort command = 0)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        public void Error(string message)
        {
            LastError = message;
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + 1 + 4));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            BVarChar("");
            BVarChar("");
            w.Write(1);
        }

        public void ReturnStatus(int status)
        {
            w.Write((byte)0x79);
            w.Write(status);
        }

        public void ReturnValue(int ordinal, Parameter parameter, object value)
        {
            w.Write((byte)0xAC);
            w.Write((ushort)ordinal);
            BVarChar(parameter.Name);
            w.Write((byte)0x01);
            w.Write(0u);
            w.Write((ushort)0x0001);
            w.Write(parameter.TypeInfo);
            parameter.WriteValue(w, value);
        }

        /// <summary>COLMETADATA, a ROW per row and the DONE of one result: integer, float or text columns.</summary>
        public void ResultSet(string[] names, List<object[]> rows, byte doneToken)
        {
            // Column types come only from the values in the rows: any long gives an 8-byte
            // integer, any double gives a float, and anything else or an all-null column gives
            // nvarchar(max). A column that mixes kinds takes the highest kind, so a long next to a
            // double is sent as a float. SQL Server sends each column's declared type instead.
            int[] kinds = new int[names.Length]; // 1 integer, 2 float, 3 text
            for (int c = 0; c < names.Length; c++)
            {
                foreach (object[] row in rows)
                {
                    if (row[c] != null)
                    {
                        kinds[c] = Math.Max(kinds[c], row[c] is long ? 1 : row[c] is double ? 2 : 3);
                    }
                }
                if (kinds[c] == 0)
                {
                    kinds[c] = 3;
                }
            }

            w.Write((byte)0x81);
            w.Write((ushort)names.Length);
            for (int c = 0; c < names.Length; c++)
            {
                w.Write(0u);
                w.Write((ushort)0x0001); // nullable
                if (kinds[c] == 1)
                {
                    w.Write((byte)0x26);
                    w.Write((byte)8);
                }
                else if (kinds[c] == 2)
                {
                    w.Write((byte)0x6D);
                    w.Write((byte)8);
                }
                else
                {
                    w.Write((byte)0xE7);
                    w.Write((ushort)0xFFFF); // nvarchar(max)
                    w.Write(Collation);
                }
                BVarChar(names[c]);
            }

            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int c = 0; c < names.Length; c++)
                {
                    object value = row[c];
                    if (kinds[c] == 3)
                    {
                        if (value == null)
                        {
                            w.Write(ulong.MaxValue);
                            continue;
                        }
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                        w.Write((ulong)text.Length);
                        if (text.Length > 0)
                        {
                            w.Write(text.Length);
                            w.Write(text);
                        }
                        w.Write(0);
                    }
                    else if (value == null)
                    {
                        w.Write((byte)0);
                    }
                    else if (kinds[c] == 1)
                    {
                        w.Write((byte)8);
                        w.Write((long)value);
                    }
                    else
                    {
                        w.Write((byte)8);
                        w.Write(Convert.ToDouble(value));
                    }
                }
            }
            Done(doneToken, (ushort)(DoneMore | DoneCount), rows.Count, SelectCommand);
        }

        private void EnvChange(byte type, string newValue, string oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
            w.Write(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        private void BVarChar(string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        private static ushort BigEndian(int value)
        {
            return (ushort)(((value & 0xFF) << 8) | ((value >> 8) & 0xFF));
        }
    }
}
