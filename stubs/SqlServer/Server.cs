// Stand-in for Microsoft SQL Server, written for this project: database files and the listener.
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public class Server
{
    public string Dir, User, Password;
    int spid = 50;
    public int NextSpid() => Interlocked.Increment(ref spid);
    public readonly object DdlLock = new();
    public int RoutineVersion; // bumped whenever a function/procedure changes, so other sessions reload


    public string DbPath(string name) => Path.Combine(Dir, name.ToUpperInvariant() + ".db");
    public bool DbExists(string name) => name.Equals("master", StringComparison.OrdinalIgnoreCase) || File.Exists(DbPath(name));

    public List<string> ListDatabases()
    {
        // Ids come from position in this list, with user databases sorted by file name, so an id
        // can shift when a database is created or dropped; SQL Server fixes database_id at
        // creation.
        var r = new List<string> { "master", "tempdb", "model", "msdb" };
        foreach (var f in Directory.GetFiles(Dir, "*.db").OrderBy(x => x))
        {
            var n = DisplayName(Path.GetFileNameWithoutExtension(f));
            if (!r.Contains(n, StringComparer.OrdinalIgnoreCase)) r.Add(n);
        }
        return r;
    }

    // The database name as it was written in CREATE DATABASE (files are upper-cased).
    public string DisplayName(string name)
    {
        var path = DbPath(name);
        if (!File.Exists(path)) return name;
        try
        {
            using var c = new SqliteConnection("Data Source=" + path + ";Mode=ReadOnly;Pooling=False");
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT name FROM __tsql_dbinfo LIMIT 1";
            return cmd.ExecuteScalar() as string ?? name;
        }
        catch { return name; }
    }
    public object DbId(string name) { var l = ListDatabases(); int i = l.FindIndex(x => x.Equals(name, StringComparison.OrdinalIgnoreCase)); return i < 0 ? null : (long)i + 1; }
    public object DbName(long id) { var l = ListDatabases(); return id >= 1 && id <= l.Count ? l[(int)id - 1] : null; }

    public void CreateDatabase(string name)
    {
        lock (DdlLock)
        {
            if (DbExists(name) && File.Exists(DbPath(name)) || name.Equals("master", StringComparison.OrdinalIgnoreCase))
                throw new SqlError($"Database '{name}' already exists. Choose a different database name.", 1801, 16);
            InitFile(DbPath(name), name);
        }
    }

    public static void InitFile(string path, string displayName = null)
    {
        using var c = new SqliteConnection("Data Source=" + path + ";Pooling=False");
        c.Open();
        using var cmd = c.CreateCommand();
        cmd.CommandText = "PRAGMA journal_mode=WAL;" + Catalog.MetaDdl;
        cmd.ExecuteNonQuery();
        if (displayName != null)
        {
            cmd.CommandText = "DELETE FROM __tsql_dbinfo; INSERT INTO __tsql_dbinfo(name) VALUES ($n)";
            cmd.Parameters.AddWithValue("$n", displayName);
            cmd.ExecuteNonQuery();
        }
    }

    public void DropDatabase(string name)
    {
        lock (DdlLock)
        {
            if (!File.Exists(DbPath(name)) || name.Equals("master", StringComparison.OrdinalIgnoreCase))
                throw new SqlError($"Cannot drop the database '{name}', because it does not exist or you do not have permission.", 3701, 16);
            SqliteConnection.ClearAllPools();
            // Files are deleted without checking for sessions still using the database, whereas
            // SQL Server refuses to drop a database in use.
            foreach (var ext in new[] { "", "-wal", "-shm" }) { try { File.Delete(DbPath(name) + ext); } catch { } }
        }
    }

    public void Run(int port)
    {
        Directory.CreateDirectory(Dir);
        if (!File.Exists(DbPath("master"))) InitFile(DbPath("master"));
        // Listens only on loopback; SQL Server listens on its configured network addresses.
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.Out.WriteLine("READY " + ((IPEndPoint)l.LocalEndpoint).Port);
        Console.Out.Flush();
        while (true)
        {
            var client = l.AcceptTcpClient();
            client.NoDelay = true;
            var th = new Thread(() => new TdsSession(this, client).Run()) { IsBackground = true };
            th.Start();
        }
    }
}
