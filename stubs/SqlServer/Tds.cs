// Stand-in for SQL Server: the TDS packets, the request payloads (RPC parameters) and the response tokens
// that Mono's managed SqlClient exchanges with a server, written from the TDS protocol's description.
using System.Buffers.Binary;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>TDS messages over a stream: a message is one or more packets, the last marked end-of-message.</summary>
class TdsStream(Stream stream)
{
    public const int PacketSize = 4096;
    byte packetId;

    public (byte type, byte[] payload) Read()
    {
        MemoryStream payload = new MemoryStream();
        byte[] header = new byte[8];
        while (true)
        {
            if (!Fill(header)) return (0, null);
            byte[] body = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            if (!Fill(body)) return (0, null);
            payload.Write(body);
            if ((header[1] & 0x01) != 0) return (header[0], payload.ToArray());
        }
    }

    bool Fill(byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
        return true;
    }

    /// <summary>Sends a response (packet type 4) cut into packets.</summary>
    public void Write(byte[] payload)
    {
        int offset = 0;
        do
        {
            int length = Math.Min(PacketSize - 8, payload.Length - offset);
            byte[] header = [4, (byte)(offset + length == payload.Length ? 1 : 0), 0, 0, 0, 0x33, ++packetId, 0];
            BinaryPrimitives.WriteUInt16BigEndian(header.AsSpan(2), (ushort)(length + 8));
            stream.Write(header);
            stream.Write(payload, offset, length);
            offset += length;
        } while (offset < payload.Length);
        stream.Flush();
    }
}

/// <summary>A request payload read from the front.</summary>
class TdsReader(byte[] data)
{
    public int Position;
    public bool End => Position >= data.Length;
    public int Remaining => data.Length - Position;
    public byte Byte() => data[Position++];
    public ushort UInt16() { ushort v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(Position)); Position += 2; return v; }
    public int Int32() { int v = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(Position)); Position += 4; return v; }
    public ulong UInt64() { ulong v = BinaryPrimitives.ReadUInt64LittleEndian(data.AsSpan(Position)); Position += 8; return v; }
    public byte[] Bytes(int count) { byte[] v = data.AsSpan(Position, count).ToArray(); Position += count; return v; }
    public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    /// <summary>Skips ALL_HEADERS, which lead SQL batches and RPC requests.</summary>
    public void SkipHeaders() => Position += BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(Position));

    /// <summary>One RPC parameter: its name, its PostgreSQL type and its value (DBNull for NULL).</summary>
    public (string name, NpgsqlDbType type, object value) Parameter()
    {
        string name = Unicode(Byte());
        Byte(); // status flags
        byte type = Byte();
        switch (type)
        {
            case 0x26: // INTN
                Byte();
                return Byte() == 0 ? (name, NpgsqlDbType.Integer, DBNull.Value) : (name, NpgsqlDbType.Integer, Int32());
            case 0x68: // BITN
                Byte();
                return Byte() == 0 ? (name, NpgsqlDbType.Boolean, DBNull.Value) : (name, NpgsqlDbType.Boolean, Byte() != 0);
            case 0x6F: // DATETIMN
            {
                Byte();
                if (Byte() == 0) return (name, NpgsqlDbType.Timestamp, DBNull.Value);
                int days = Int32();
                uint ticks = (uint)Int32();
                return (name, NpgsqlDbType.Timestamp, new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0)));
            }
            case 0xE7: // NVARCHAR
            {
                ushort max = UInt16();
                Bytes(5); // collation
                if (max != 0xFFFF)
                {
                    ushort length = UInt16();
                    return length == 0xFFFF ? (name, NpgsqlDbType.Text, DBNull.Value) : (name, NpgsqlDbType.Text, Encoding.Unicode.GetString(Bytes(length)));
                }
                if (UInt64() == ulong.MaxValue) return (name, NpgsqlDbType.Text, DBNull.Value);
                MemoryStream text = new MemoryStream();
                for (int chunk; (chunk = Int32()) != 0;) text.Write(Bytes(chunk));
                return (name, NpgsqlDbType.Text, Encoding.Unicode.GetString(text.ToArray()));
            }
            case 0x63: // NTEXT (sp_executesql's statement when it is longer than 4000 characters)
            {
                Int32();
                Bytes(5); // collation
                int length = Int32();
                return length == -1 ? (name, NpgsqlDbType.Text, DBNull.Value) : (name, NpgsqlDbType.Text, Encoding.Unicode.GetString(Bytes(length)));
            }
            default:
                throw new NotSupportedException($"parameter {name}: TDS type 0x{type:X2} is not supported");
        }
    }
}

/// <summary>A response payload: the tokens that the client reads.</summary>
class TdsWriter
{
    public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
    readonly MemoryStream buffer = new MemoryStream();

    public byte[] ToArray() => buffer.ToArray();
    public void Byte(byte v) => buffer.WriteByte(v);
    public void UInt16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); buffer.Write(b); }
    public void Int32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); buffer.Write(b); }
    public void Int64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); buffer.Write(b); }
    public void Bytes(byte[] v) => buffer.Write(v);
    public void BVarChar(string v) { Byte((byte)v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }
    public void UsVarChar(string v) { UInt16(v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }

    /// <summary>A token whose body starts with its length in two bytes.</summary>
    public void Sized(byte token, Action<TdsWriter> body)
    {
        TdsWriter inner = new TdsWriter();
        body(inner);
        byte[] bytes = inner.ToArray();
        Byte(token);
        UInt16(bytes.Length);
        Bytes(bytes);
    }

    public void EnvChange(byte type, string newValue, string oldValue) =>
        Sized(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

    /// <summary>A done token; the client counts the rows of a command other than SELECT (0xC1) as rows affected.</summary>
    public void DoneToken(byte token, ushort status, long rowCount, ushort command = 0xC1)
    {
        Byte(token);
        UInt16(status);
        UInt16(command);
        Int64(rowCount);
    }

    public void Error(string message) => Sized(0xAA, w =>
    {
        w.Int32(50000);
        w.Byte(1);  // state
        w.Byte(16); // class: an error the client raises
        w.UsVarChar(message);
        w.BVarChar("StandIn");
        w.BVarChar("");
        w.Int32(1);
    });
}
