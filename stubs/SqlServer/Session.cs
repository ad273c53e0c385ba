// Stand-in for SQL Server: one client connection. PRELOGIN (no encryption), LOGIN7 (accepted), SQL batches
// (the text runs as is) and RPC requests (sp_executesql, or a named procedure run as a PostgreSQL function)
// are handed to PostgreSQL through Npgsql; the rows go back as TDS tokens, PostgreSQL's errors as ERROR tokens.
using System.Data;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

class Session(TcpClient client, string database)
{
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);
    readonly TdsStream tds = new TdsStream(client.GetStream());
    NpgsqlConnection pg;

    enum Kind { Text, Int, Long, Bit, Float, DateTime }

    public void Run()
    {
        try
        {
            for (var (type, payload) = tds.Read(); payload != null; (type, payload) = tds.Read())
            {
                TdsWriter response = new TdsWriter();
                // A request type other than these four gets only a DONE token (marked as an
                // attention acknowledgement for type 0x06), whereas SQL Server would cancel the
                // running batch or carry out a transaction request.
                if (type == 0x12) PreLogin(response);
                else if (type == 0x10) Login(response);
                else if (type == 0x01) Batch(new TdsReader(payload), response);
                else if (type == 0x03) Rpc(new TdsReader(payload), response);
                else response.DoneToken(TdsWriter.Done, (ushort)(type == 0x06 ? 0x20 : 0), 0); // attention, transaction requests
                tds.Write(response.ToArray());
            }
        }
        catch (IOException)
        {
            // the client went away
        }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    static void PreLogin(TdsWriter w)
    {
        // VERSION, ENCRYPTION (2: not supported), INSTOPT, MARS: option headers (token, offset, length; big-endian), then the data.
        (byte token, byte[] data)[] options = [(0, [16, 0, 0x07, 0xD0, 0, 0]), (1, [2]), (2, [0]), (4, [0])];
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            w.Bytes([token, (byte)(offset >> 8), (byte)offset, 0, (byte)data.Length]);
            offset += data.Length;
        }
        w.Byte(0xFF);
        foreach (var (_, data) in options) w.Bytes(data);
    }

    /// <summary>
    /// Any LOGIN7 is accepted without reading its user name or password, unlike SQL Server, which
    /// checks the credentials and rejects a failed login.
    /// </summary>
    void Login(TdsWriter w)
    {
        try
        {
            pg = new NpgsqlConnection(database);
            pg.Open();
        }
        catch (Exception ex) when (ex is NpgsqlException or ArgumentException)
        {
            w.Error(ex.Message);
            w.DoneToken(TdsWriter.Done, TdsWriter.DoneError, 0);
            return;
        }
        w.EnvChange(1, pg.Database, "master");
        w.Sized(0xE3, e => { e.Byte(7); e.Byte((byte)Collation.Length); e.Bytes(Collation); e.Byte(0); });
        w.EnvChange(2, "us_english", "");
        w.EnvChange(4, TdsStream.PacketSize.ToString(), TdsStream.PacketSize.ToString());
        w.Sized(0xAD, a => { a.Byte(1); a.Bytes([0x74, 0, 0, 4]); a.BVarChar("Microsoft SQL Server"); a.Bytes([16, 0, 0, 0]); });
        w.DoneToken(TdsWriter.Done, 0, 0);
    }

    void Batch(TdsReader r, TdsWriter w)
    {
        r.SkipHeaders();
        string sql = r.Unicode(r.Remaining / 2);
        bool failed = Execute(sql, [], TdsWriter.Done, w);
        w.DoneToken(TdsWriter.Done, failed ? TdsWriter.DoneError : (ushort)0, 0);
    }

    void Rpc(TdsReader r, TdsWriter w)
    {
        r.SkipHeaders();
        int nameLength = r.UInt16();
        // Only sp_executesql can be called by number here, while SQL Server also accepts its other
        // numbered procedures.
        string procedure = nameLength == 0xFFFF ? (r.UInt16() == 10 ? "sp_executesql" : null) : r.Unicode(nameLength);
        r.UInt16(); // option flags
        bool failed;
        try
        {
            List<(string name, NpgsqlDbType type, object value)> parameters = [];
            while (!r.End) parameters.Add(r.Parameter());
            if (procedure == null) throw new NotSupportedException("only sp_executesql is supported by number");
            string sql = procedure == "sp_executesql"
                ? (string)parameters[0].value
                : $"SELECT * FROM {procedure}({string.Join(", ", parameters.Select(p => $"{p.name.TrimStart('@')} => {p.name}"))})";
            failed = Execute(sql, procedure == "sp_executesql" ? parameters.Skip(2).ToList() : parameters, TdsWriter.DoneInProc, w);
        }
        catch (NotSupportedException ex)
        {
            w.Error(ex.Message);
            failed = true;
        }
        // Only a status of 0 or -1 comes back; no output parameter values are returned, unlike SQL
        // Server.
        w.Byte(0x79); // RETURNSTATUS
        w.Int32(failed ? -1 : 0);
        w.DoneToken(TdsWriter.DoneProc, failed ? TdsWriter.DoneError : (ushort)0, 0);
    }

    /// <summary>Runs the statements; each result set becomes COLMETADATA, ROWs and a done token. True when PostgreSQL failed.</summary>
    bool Execute(string sql, List<(string name, NpgsqlDbType type, object value)> parameters, byte done, TdsWriter w)
    {
        try
        {
            using NpgsqlCommand command = new NpgsqlCommand(sql, pg);
            foreach (var (name, type, value) in parameters)
                command.Parameters.Add(new NpgsqlParameter(name.TrimStart('@'), type) { Value = value });
            using NpgsqlDataReader reader = command.ExecuteReader();
            bool rows = false;
            do
            {
                if (reader.FieldCount == 0) continue;
                Result(reader, done, w);
                rows = true;
            } while (reader.NextResult());
            if (!rows) w.DoneToken(done, TdsWriter.DoneMore | TdsWriter.DoneCount, Math.Max(0, reader.RecordsAffected), 0xC3); // INSERT and the like
            return false;
        }
        catch (Exception ex) when (ex is NpgsqlException or InvalidCastException or InvalidOperationException)
        {
            w.Error(ex is PostgresException postgres ? postgres.MessageText : ex.Message);
            return true;
        }
    }

    static void Result(NpgsqlDataReader reader, byte done, TdsWriter w)
    {
        Kind[] kinds = new Kind[reader.FieldCount];
        w.Byte(0x81); // COLMETADATA
        w.UInt16(kinds.Length);
        for (int i = 0; i < kinds.Length; i++)
        {
            Type type = reader.GetFieldType(i);
            // Columns of any type other than these integer, boolean, floating-point and date types
            // are described as nvarchar(max), and decimals as 8-byte floats; SQL Server describes
            // each column by its own type.
            kinds[i] = type == typeof(int) || type == typeof(short) ? Kind.Int
                : type == typeof(long) ? Kind.Long
                : type == typeof(bool) ? Kind.Bit
                : type == typeof(decimal) || type == typeof(double) || type == typeof(float) ? Kind.Float
                : type == typeof(DateTime) || type == typeof(DateOnly) ? Kind.DateTime
                : Kind.Text;
            w.Int32(0);  // user type
            w.UInt16(1); // nullable
            switch (kinds[i])
            {
                case Kind.Text: w.Byte(0xE7); w.UInt16(0xFFFF); w.Bytes(Collation); break; // nvarchar(max)
                case Kind.Int: w.Bytes([0x26, 4]); break;
                case Kind.Long: w.Bytes([0x26, 8]); break;
                case Kind.Bit: w.Bytes([0x68, 1]); break;
                case Kind.Float: w.Bytes([0x6D, 8]); break;
                case Kind.DateTime: w.Bytes([0x6F, 8]); break;
            }
            w.BVarChar(reader.GetName(i));
        }
        long rows = 0;
        for (; reader.Read(); rows++)
        {
            w.Byte(0xD1); // ROW
            for (int i = 0; i < kinds.Length; i++) Value(w, kinds[i], reader.GetValue(i));
        }
        w.DoneToken(done, TdsWriter.DoneMore | TdsWriter.DoneCount, rows);
    }

    static void Value(TdsWriter w, Kind kind, object value)
    {
        bool isNull = value is DBNull;
        switch (kind)
        {
            case Kind.Text:
                if (isNull) { w.Int64(-1); return; }
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value));
                w.Int64(text.Length);
                if (text.Length > 0) { w.Int32(text.Length); w.Bytes(text); }
                w.Int32(0);
                return;
            case Kind.Int: if (isNull) w.Byte(0); else { w.Byte(4); w.Int32(Convert.ToInt32(value)); } return;
            case Kind.Long: if (isNull) w.Byte(0); else { w.Byte(8); w.Int64((long)value); } return;
            case Kind.Bit: if (isNull) w.Byte(0); else { w.Byte(1); w.Byte((byte)((bool)value ? 1 : 0)); } return;
            case Kind.Float: if (isNull) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(value))); } return;
            case Kind.DateTime:
                if (isNull) { w.Byte(0); return; }
                DateTime time = value is DateOnly date ? date.ToDateTime(TimeOnly.MinValue) : (DateTime)value;
                w.Byte(8);
                w.Int32((time.Date - Epoch).Days);
                w.Int32((int)Math.Round(time.TimeOfDay.Ticks / (double)TimeSpan.TicksPerMillisecond * 0.3));
                return;
        }
    }
}
