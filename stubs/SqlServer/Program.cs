// Stand-in for SQL Server, used by this project's start command and tests:
// speaks TDS 7.4 on 127.0.0.1 and answers from a SQLite file.
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;
using SqlServerStub;

// Each client gets a TdsSession on its own background thread, all sharing one SQLite file in place
// of SQL Server's databases; the schema runs only when that file is new.
int port = 0;
string dbFile = "", schemaFile = "";
for (int i = 0; i < args.Length - 1; i++)
{
    if (args[i] == "--port") port = int.Parse(args[i + 1]);
    if (args[i] == "--db") dbFile = args[i + 1];
    if (args[i] == "--schema") schemaFile = args[i + 1];
}
if (port <= 0 || dbFile == "")
{
    Console.Error.WriteLine("usage: SqlServer --port P --db FILE [--schema SCHEMAFILE]");
    return 2;
}

string connectionString = new SqliteConnectionStringBuilder { DataSource = Path.GetFullPath(dbFile) }.ToString();
bool create = !File.Exists(dbFile);
try
{
    using var db = new SqliteConnection(connectionString);
    db.Open();
    Database.Run(db, "PRAGMA journal_mode=WAL");
    if (create && schemaFile != "")
    {
        Database.Run(db, "BEGIN");
        foreach (string statement in TSql.Split(TSql.Rewrite(File.ReadAllText(schemaFile))))
            Database.Run(db, statement);
        Database.Run(db, "COMMIT");
    }
}
catch (Exception e)
{
    SqliteConnection.ClearAllPools();
    if (create) File.Delete(dbFile);
    Console.Error.WriteLine($"cannot prepare {dbFile}: {e.Message}");
    return 1;
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
Console.Out.Flush();

int nextSpid = 50;
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    var session = new TdsSession(client, connectionString, Interlocked.Increment(ref nextSpid));
    new Thread(session.Run) { IsBackground = true }.Start();
}

static class Database
{
    public static void Run(SqliteConnection db, string sql)
    {
        using var command = db.CreateCommand();
        command.CommandText = sql;
        command.ExecuteNonQuery();
    }
}
