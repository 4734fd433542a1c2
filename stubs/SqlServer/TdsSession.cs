// Stand-in for SQL Server, used by this project's start command and tests:
// one client connection: PRELOGIN, LOGIN7, SQL batches and sp_executesql RPCs run on SQLite.
using System.Buffers.Binary;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

sealed class TdsSession(TcpClient client, string connectionString, int spid)
{
    const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, Login7 = 16, PreLogin = 18;
    const byte ResetConnection = 0x08, ResetConnectionSkipTran = 0x10;
    const int ErrorNumber = 50000;
    const byte ErrorSeverity = 16;

    SqliteConnection? db;
    int packetSize = 4096;

    public void Run()
    {
        try
        {
            client.NoDelay = true;
            var stream = client.GetStream();
            while (ReadMessage(stream) is var (type, status, payload))
                Handle(stream, type, status, payload);
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException)
        {
            // the client went away
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"session {spid}: {e}");
        }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    static (byte Type, byte Status, byte[] Payload)? ReadMessage(NetworkStream stream)
    {
        var header = new byte[8];
        var payload = new MemoryStream();
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            if (stream.ReadAtLeast(header, header.Length, throwOnEndOfStream: false) < header.Length) return null;
            if (first) (type, status) = (header[0], header[1]);
            int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            if (length < header.Length) throw new InvalidDataException("bad TDS packet length");
            var body = new byte[length - header.Length];
            stream.ReadExactly(body);
            payload.Write(body);
            if ((header[1] & 0x01) != 0) return (type, status, payload.ToArray());
        }
    }

    void Send(NetworkStream stream, byte[] data)
    {
        var output = new MemoryStream();
        int offset = 0;
        byte packetId = 1;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length - offset);
            byte last = (byte)(offset + n == data.Length ? 0x01 : 0x00);
            output.Write([Reply, last, (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, packetId++, 0]);
            output.Write(data, offset, n);
            offset += n;
        } while (offset < data.Length);
        stream.Write(output.GetBuffer(), 0, (int)output.Length);
    }

    void Handle(NetworkStream stream, byte type, byte status, byte[] payload)
    {
        var w = new TdsWriter();
        if ((status & (ResetConnection | ResetConnectionSkipTran)) != 0)
            w.EnvChange(18, []); // nothing to reset: acknowledge it
        switch (type)
        {
            case PreLogin:
                Send(stream, PreLoginReply());
                return;
            case Login7:
                int size = Login(w, payload);
                Send(stream, w.ToArray());
                packetSize = size;
                return;
            case SqlBatch:
                var r = new TdsReader(payload);
                r.SkipAllHeaders();
                Execute(w, r.Unicode(r.Remaining / 2), [], Tok.Done);
                break;
            case Rpc:
                ExecuteRpc(w, payload);
                break;
            case Attention:
                // Each request runs to completion before the next message is read, so an attention
                // has nothing left to cancel and only the acknowledging DONE is sent.
                w.Done(Tok.Done, Tok.DoneAttn, 0, 0);
                break;
            default:
                w.Error(ErrorNumber, ErrorSeverity, $"TDS message type {type} is not supported");
                w.Done(Tok.Done, Tok.DoneError, 0, 0);
                break;
        }
        Send(stream, w.ToArray());
    }

    // VERSION, ENCRYPTION = ENCRYPT_NOT_SUP (no TLS at all), INSTOPT, MARS off.
    static byte[] PreLoginReply()
    {
        (byte Token, byte[] Data)[] options = [(0, [15, 0, 0x07, 0xD0, 0, 0]), (1, [2]), (2, [0]), (4, [0])];
        var reply = new List<byte>();
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            reply.AddRange([token, (byte)(offset >> 8), (byte)offset, (byte)(data.Length >> 8), (byte)data.Length]);
            offset += data.Length;
        }
        reply.Add(0xFF);
        foreach (var (_, data) in options) reply.AddRange(data);
        return reply.ToArray();
    }

    // Any user and password are accepted; returns the packet size for the messages after the login reply.
    int Login(TdsWriter w, byte[] payload)
    {
        int requested = BinaryPrimitives.ReadInt32LittleEndian(payload.AsSpan(8));
        int offset = BinaryPrimitives.ReadUInt16LittleEndian(payload.AsSpan(68));
        int chars = BinaryPrimitives.ReadUInt16LittleEndian(payload.AsSpan(70));
        string database = chars > 0 ? Encoding.Unicode.GetString(payload, offset, chars * 2) : "master";
        int size = requested is >= 512 and <= 32767 ? requested : 4096;

        db = new SqliteConnection(connectionString);
        db.Open();
        Database.Run(db, "PRAGMA busy_timeout=10000");

        // The requested database is only echoed back, and every session opens the same SQLite
        // connection string, whereas SQL Server switches to that database or fails the login if it
        // does not exist.
        w.EnvChange(1, database, "master");
        w.EnvChange(7, Tok.Collation);
        w.EnvChange(2, "us_english", "");
        w.LoginAck();
        w.EnvChange(4, size.ToString(CultureInfo.InvariantCulture), "4096");
        w.Done(Tok.Done, 0, 0, 0);
        return size;
    }

    void ExecuteRpc(TdsWriter w, byte[] payload)
    {
        string sql;
        var parameters = new List<(string Name, object? Value)>();
        try
        {
            var r = new TdsReader(payload);
            r.SkipAllHeaders();
            ushort nameLength = r.UShort();
            string procedure;
            if (nameLength != 0xFFFF)
            {
                procedure = r.Unicode(nameLength);
            }
            else
            {
                ushort id = r.UShort();
                procedure = id == 10 ? "sp_executesql" : $"with id {id}";
            }
            r.UShort(); // option flags
            while (r.Remaining > 0 && r.Peek() is not (0xFF or 0xFE))
            {
                string name = r.BVarChar();
                // The status flags are ignored, so output parameters are never sent back as SQL
                // Server does in RETURNVALUE tokens.
                r.Byte(); // status flags
                parameters.Add((name, r.TypedValue()));
            }
            // Only sp_executesql with its statement as the first parameter is run, and any other
            // procedure gets an error, where SQL Server would execute it.
            if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || parameters.Count == 0 || parameters[0].Value is not string text)
                throw new NotSupportedException($"procedure {procedure} is not supported");
            sql = text;
            parameters.RemoveRange(0, Math.Min(2, parameters.Count)); // the statement and its parameter declarations
        }
        catch (Exception e) when (e is NotSupportedException or InvalidDataException)
        {
            w.Error(ErrorNumber, ErrorSeverity, e.Message);
            w.Done(Tok.DoneProc, Tok.DoneError, 0, 0);
            return;
        }
        Execute(w, sql, parameters, Tok.DoneInProc);
    }

    // Each SELECT gives a result set, every statement a DONE (DONEINPROC inside an RPC); the last one is final.
    void Execute(TdsWriter w, string sql, List<(string Name, object? Value)> parameters, byte doneToken)
    {
        int lastDone = -1;
        bool failed = false;
        try
        {
            foreach (string statement in TSql.Split(TSql.Rewrite(sql)))
            {
                using var command = db!.CreateCommand();
                command.CommandText = statement;
                foreach (var (name, value) in parameters)
                    command.Parameters.AddWithValue(name.StartsWith('@') ? name : "@" + name, Values.ForSqlite(value));
                using var reader = command.ExecuteReader();
                if (reader.FieldCount > 0)
                {
                    long rows = WriteResult(w, reader);
                    lastDone = w.Done(doneToken, Tok.DoneMore | Tok.DoneCount, 0xC1, rows);
                }
                else
                {
                    ushort code = CommandCode(statement);
                    ushort doneStatus = (ushort)(Tok.DoneMore | (code != 0 ? Tok.DoneCount : 0));
                    lastDone = w.Done(doneToken, doneStatus, code, Math.Max(reader.RecordsAffected, 0));
                }
            }
        }
        catch (Exception e)
        {
            // Any exception ends the rest of the batch with error number 50000 and severity 16,
            // where SQL Server reports each error's own number and severity.
            w.Error(ErrorNumber, ErrorSeverity, e.Message);
            lastDone = w.Done(doneToken, Tok.DoneMore | Tok.DoneError, 0, 0);
            failed = true;
        }
        if (doneToken == Tok.DoneInProc)
        {
            w.ReturnStatus(0);
            w.Done(Tok.DoneProc, failed ? Tok.DoneError : (ushort)0, 0, 0);
        }
        else if (lastDone < 0)
        {
            w.Done(Tok.Done, 0, 0, 0);
        }
        else
        {
            w.ClearDoneMore(lastDone);
        }
    }

    static ushort CommandCode(string statement)
    {
        string verb = statement.Split((char[]?)null, 2, StringSplitOptions.RemoveEmptyEntries)[0].ToUpperInvariant();
        return verb switch { "INSERT" or "REPLACE" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
    }

    // Reads the whole result first, so column types can follow the values and errors come before any token.
    static long WriteResult(TdsWriter w, SqliteDataReader reader)
    {
        int count = reader.FieldCount;
        var names = new string[count];
        var declared = new string[count];
        for (int i = 0; i < count; i++)
        {
            names[i] = reader.GetName(i);
            declared[i] = reader.GetDataTypeName(i);
        }
        var rows = new List<object?[]>();
        while (reader.Read())
        {
            var row = new object?[count];
            for (int i = 0; i < count; i++)
                row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
            rows.Add(row);
        }
        var kinds = Enumerable.Range(0, count).Select(i => Values.Kind(declared[i], rows, i)).ToArray();
        w.ColMetadata(names, kinds);
        foreach (var row in rows)
            w.Row(kinds, row);
        return rows.Count;
    }
}

static class Values
{
    // From the declared type of a table column; for expressions (SQLite then reports the storage class
    // of the first value, or BLOB for NULL) from all the values of the column.
    public static ColumnKind Kind(string declared, List<object?[]> rows, int column)
    {
        string type = declared.ToUpperInvariant();
        if (type is not ("INTEGER" or "REAL" or "TEXT" or "BLOB" or ""))
        {
            if (type.Contains("BIGINT")) return ColumnKind.BigInt;
            if (type.Contains("INT")) return IntKind(rows, column);
            if (type == "BIT") return ColumnKind.Bit;
            if (type.Contains("DATE") || type.Contains("TIME")) return ColumnKind.DateTime;
            // DECIMAL, NUMERIC and MONEY columns are sent as FLOAT, so clients read a double where
            // SQL Server would return an exact decimal or money value.
            if (type.Contains("FLOAT") || type.Contains("DOUBLE") || type.Contains("DEC") || type.Contains("NUMERIC") || type.Contains("MONEY"))
                return ColumnKind.Float;
            return ColumnKind.NVarChar;
        }
        var values = rows.Select(row => row[column]).Where(value => value != null).ToList();
        if (values.Any(value => value is string or byte[])) return ColumnKind.NVarChar;
        if (values.Any(value => value is double)) return ColumnKind.Float;
        if (values.Count > 0 || type == "INTEGER") return IntKind(rows, column);
        return type == "REAL" ? ColumnKind.Float : ColumnKind.NVarChar;
    }

    static ColumnKind IntKind(List<object?[]> rows, int column) =>
        rows.All(row => ToLong(row[column]) is not long v || v is >= int.MinValue and <= int.MaxValue) ? ColumnKind.Int : ColumnKind.BigInt;

    // A SQLite value as the .NET value written for a column of the given kind (null when it does not convert).
    public static object? Convert(ColumnKind kind, object? value) => value == null ? null : kind switch
    {
        ColumnKind.Int => ToLong(value) is long v ? (int)v : null,
        ColumnKind.BigInt => ToLong(value),
        ColumnKind.Float => ToDouble(value),
        ColumnKind.Bit => ToDouble(value) is double d ? d != 0 : null,
        ColumnKind.DateTime => value is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var t) ? t : null,
        _ => value as string ?? System.Convert.ToString(value, CultureInfo.InvariantCulture),
    };

    // A parameter value as SQLite stores it: dates as text like datetime('now'), bits as 0/1.
    public static object ForSqlite(object? value) => value switch
    {
        null => DBNull.Value,
        bool b => b ? 1L : 0L,
        DateTime t => t.ToString(t.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
        _ => value,
    };

    static long? ToLong(object? value) => value switch
    {
        long l => l,
        double d when d is >= long.MinValue and <= long.MaxValue => (long)d,
        string s when long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l) => l,
        string s when double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) => (long)d,
        _ => null,
    };

    static double? ToDouble(object? value) => value switch
    {
        long l => l,
        double d => d,
        string s when double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) => d,
        _ => null,
    };
}
