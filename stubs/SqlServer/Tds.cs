// Stand-in for SQL Server, used by this project's start command and tests:
// reading TDS request payloads and writing TDS response tokens (MS-TDS 7.4).
using System.Buffers.Binary;
using System.Numerics;
using System.Text;

namespace SqlServerStub;

enum ColumnKind { Int, BigInt, Float, Bit, DateTime, NVarChar }

static class Tok
{
    public const byte ReturnStatus = 0x79, ColMetadata = 0x81, Error = 0xAA, LoginAck = 0xAD, Row = 0xD1, EnvChange = 0xE3;
    public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;

    // SQL_Latin1_General_CP1_CI_AS
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public static readonly DateTime Epoch = new(1900, 1, 1);
}

sealed class TdsReader(byte[] data)
{
    int pos;

    public int Remaining => data.Length - pos;
    public byte Peek() => data[pos];
    public byte Byte() => data[pos++];
    public ushort UShort() => BinaryPrimitives.ReadUInt16LittleEndian(Take(2));
    public int Int() => BinaryPrimitives.ReadInt32LittleEndian(Take(4));
    public uint UInt() => BinaryPrimitives.ReadUInt32LittleEndian(Take(4));
    public long Long() => BinaryPrimitives.ReadInt64LittleEndian(Take(8));
    public ulong ULong() => BinaryPrimitives.ReadUInt64LittleEndian(Take(8));
    public string Unicode(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
    public string BVarChar() => Unicode(Byte());

    public ReadOnlySpan<byte> Take(int count)
    {
        if (count < 0 || count > Remaining) throw new InvalidDataException("truncated TDS message");
        pos += count;
        return data.AsSpan(pos - count, count);
    }

    // ALL_HEADERS in front of SQLBatch and RPC requests (TDS 7.2 and later).
    public void SkipAllHeaders()
    {
        if (Remaining >= 4 && BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(pos)) is int total && total >= 4 && total <= Remaining)
            pos += total;
    }

    // One RPC parameter value: TYPE_INFO then the value, as SqlParameter sends it.
    public object? TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x1F: // NULLTYPE
                return null;
            case 0x26: // INTN
            {
                Byte();
                return Byte() switch
                {
                    0 => null,
                    1 => (long)Byte(),
                    2 => (long)(short)UShort(),
                    4 => (long)Int(),
                    8 => Long(),
                    var n => throw new InvalidDataException($"INTN of length {n}"),
                };
            }
            case 0x68: // BITN
                Byte();
                return Byte() == 0 ? null : Byte() != 0;
            case 0x6D: // FLTN
            {
                Byte();
                return Byte() switch
                {
                    0 => null,
                    4 => (double)BinaryPrimitives.ReadSingleLittleEndian(Take(4)),
                    8 => BinaryPrimitives.ReadDoubleLittleEndian(Take(8)),
                    var n => throw new InvalidDataException($"FLTN of length {n}"),
                };
            }
            case 0x6F: // DATETIMN
            {
                Byte();
                return Byte() switch
                {
                    0 => null,
                    4 => Tok.Epoch.AddDays(UShort()).AddMinutes(UShort()),
                    8 => Tok.Epoch.AddDays(Int()).AddMilliseconds(Math.Round(UInt() * 10 / 3.0)),
                    var n => throw new InvalidDataException($"DATETIMN of length {n}"),
                };
            }
            // DECIMAL and NUMERIC parameters become a double here, so digits beyond its precision
            // are lost, whereas SQL Server keeps the exact value.
            case 0x6A or 0x6C: // DECIMALN, NUMERICN
            {
                Byte();
                Byte();
                int scale = Byte();
                int length = Byte();
                if (length == 0) return null;
                bool positive = Byte() == 1;
                double magnitude = (double)new BigInteger(Take(length - 1), isUnsigned: true) / Math.Pow(10, scale);
                return positive ? magnitude : -magnitude;
            }
            case 0xE7 or 0xEF or 0xA7 or 0xAF: // NVARCHAR, NCHAR, VARCHAR, CHAR
            {
                bool unicode = type is 0xE7 or 0xEF;
                ushort maxLength = UShort();
                Take(5);
                byte[]? bytes = maxLength == 0xFFFF ? Plp() : Chars();
                return bytes == null ? null : unicode ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
            }
            case 0x63 or 0x23: // NTEXT, TEXT
            {
                Int();
                Take(5);
                int n = Int();
                if (n < 0) return null;
                return type == 0x63 ? Encoding.Unicode.GetString(Take(n)) : Encoding.Latin1.GetString(Take(n));
            }
            default:
                // Other parameter types, such as binary, uniqueidentifier or the TDS 7.3 date
                // types, are rejected here, while SQL Server accepts them.
                throw new NotSupportedException($"parameter type 0x{type:X2} is not supported");
        }
    }

    byte[]? Chars()
    {
        ushort length = UShort();
        return length == 0xFFFF ? null : Take(length).ToArray();
    }

    // Partially length-prefixed value (NVARCHAR(MAX)): total length, then chunks up to a zero-length one.
    byte[]? Plp()
    {
        if (ULong() == ulong.MaxValue) return null;
        var bytes = new MemoryStream();
        for (uint chunk = UInt(); chunk != 0; chunk = UInt())
            bytes.Write(Take((int)chunk));
        return bytes.ToArray();
    }
}

sealed class TdsWriter
{
    readonly MemoryStream stream = new();
    readonly BinaryWriter writer;

    public TdsWriter() => writer = new BinaryWriter(stream, Encoding.Unicode);

    public int Length => (int)stream.Length;
    public byte[] ToArray() => stream.ToArray();

    public void Byte(int value) => writer.Write((byte)value);
    public void UShort(int value) => writer.Write((ushort)value);
    public void Int(int value) => writer.Write(value);
    public void Long(long value) => writer.Write(value);
    public void Bytes(ReadOnlySpan<byte> bytes) => writer.Write(bytes);
    public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    // Token with a USHORT length after the token byte, filled in when the body is written.
    void Token(byte token, Action body)
    {
        Byte(token);
        int at = Length;
        UShort(0);
        body();
        writer.Flush();
        int length = Length - at - 2;
        stream.GetBuffer()[at] = (byte)length;
        stream.GetBuffer()[at + 1] = (byte)(length >> 8);
    }

    public void EnvChange(byte type, string newValue, string oldValue) =>
        Token(Tok.EnvChange, () => { Byte(type); BVarChar(newValue); BVarChar(oldValue); });

    public void EnvChange(byte type, byte[] newValue) =>
        Token(Tok.EnvChange, () => { Byte(type); Byte(newValue.Length); Bytes(newValue); Byte(0); });

    public void LoginAck() => Token(Tok.LoginAck, () =>
    {
        Byte(1); // SQL_TSQL
        Bytes([0x74, 0x00, 0x00, 0x04]); // TDS 7.4
        BVarChar("Microsoft SQL Server");
        Bytes([15, 0, 0x07, 0xD0]); // 15.0.2000
    });

    /// <summary>
    /// The state, server name, empty procedure name and line number are fixed, where SQL Server
    /// reports the real state, its own server name and the line in the batch.
    /// </summary>
    public void Error(int number, byte severity, string message) => Token(Tok.Error, () =>
    {
        Int(number);
        Byte(1); // state
        Byte(severity);
        UsVarChar(message.Length > 4000 ? message[..4000] : message);
        BVarChar("SQLSTUB");
        BVarChar("");
        Int(1); // line number
    });

    // Returns the offset of the status field, so that DONE_MORE can be cleared on the last one.
    public int Done(byte token, ushort status, ushort command, long rowCount)
    {
        Byte(token);
        int at = Length;
        UShort(status);
        UShort(command);
        Long(rowCount);
        return at;
    }

    public void ClearDoneMore(int at)
    {
        writer.Flush();
        stream.GetBuffer()[at] &= unchecked((byte)~Tok.DoneMore);
    }

    public void ReturnStatus(int value) { Byte(Tok.ReturnStatus); Int(value); }

    /// <summary>
    /// Only six column types can be described: every column is marked nullable and text is always
    /// NVARCHAR(4000), where SQL Server gives each column's real type, nullability and length.
    /// </summary>
    public void ColMetadata(IReadOnlyList<string> names, IReadOnlyList<ColumnKind> kinds)
    {
        Byte(Tok.ColMetadata);
        UShort(names.Count);
        for (int i = 0; i < names.Count; i++)
        {
            Int(0); // user type
            UShort(0x0009); // nullable, updatability unknown
            switch (kinds[i])
            {
                case ColumnKind.Int: Byte(0x26); Byte(4); break;
                case ColumnKind.BigInt: Byte(0x26); Byte(8); break;
                case ColumnKind.Float: Byte(0x6D); Byte(8); break;
                case ColumnKind.Bit: Byte(0x68); Byte(1); break;
                case ColumnKind.DateTime: Byte(0x6F); Byte(8); break;
                default: Byte(0xE7); UShort(8000); Bytes(Tok.Collation); break;
            }
            BVarChar(names[i].Length > 128 ? names[i][..128] : names[i]);
        }
    }

    public void Row(IReadOnlyList<ColumnKind> kinds, object?[] values)
    {
        Byte(Tok.Row);
        for (int i = 0; i < kinds.Count; i++)
        {
            object? value = Values.Convert(kinds[i], values[i]);
            switch (value)
            {
                case null when kinds[i] == ColumnKind.NVarChar: UShort(0xFFFF); break;
                case null: Byte(0); break;
                case int v: Byte(4); Int(v); break;
                case long v: Byte(8); Long(v); break;
                case double v: Byte(8); writer.Write(v); break;
                case bool v: Byte(1); Byte(v ? 1 : 0); break;
                case DateTime v:
                {
                    long ticks = (long)Math.Round(v.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    int days = (int)(v.Date - Tok.Epoch).TotalDays;
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    Byte(8); Int(days); Int((int)ticks);
                    break;
                }
                case string v:
                {
                    // Text longer than 4000 characters is cut short here, while SQL Server returns
                    // an NVARCHAR(MAX) value in full.
                    byte[] bytes = Encoding.Unicode.GetBytes(v.Length > 4000 ? v[..4000] : v);
                    UShort(bytes.Length); Bytes(bytes);
                    break;
                }
            }
        }
    }
}
