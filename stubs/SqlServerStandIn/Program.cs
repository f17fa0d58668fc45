// Stands in for SQL Server: listens for TDS on 127.0.0.1 and keeps the data in a SQLite file.
// Usage: mono SqlServerStandIn.exe --port N --db path.sqlite [--schema schema.sql] [--seed seed.sql]
// A new database file gets the schema (GO batches, stored procedures kept) and then the seed.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 1433;
            string db = "standin.sqlite", schema = null, seed = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--db": db = args[i + 1]; break;
                    case "--schema": schema = args[i + 1]; break;
                    case "--seed": seed = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }

            bool fresh = !File.Exists(db);
            var engine = new SqlEngine(db);
            if (fresh)
            {
                using (var session = engine.Open())
                {
                    if (schema != null) session.RunScript(File.ReadAllText(schema));
                    if (seed != null) session.RunScript(File.ReadAllText(seed));
                }
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServerStandIn listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var thread = new Thread(() => new TdsConnection(client, engine).Run());
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }
}
