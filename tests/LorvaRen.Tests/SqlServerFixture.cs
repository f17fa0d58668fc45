using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace LorvaRen.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free loopback port with a fresh database file (schema of
    /// LorvaRen and the stand-in's seed), points LorvaRen at it and keeps the Dropbox store in
    /// the same temporary folder.
    /// </summary>
    public class SqlServerFixture : IDisposable
    {
        private readonly Process process;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "lorvaren-tests-" + Guid.NewGuid().ToString("N"));

        public SqlServerFixture()
        {
            string bin = Path.GetDirectoryName(new Uri(typeof(SqlServerFixture).Assembly.CodeBase).LocalPath);
            string root = bin;
            while (!File.Exists(Path.Combine(root, "LorvaRen", "Database", "OnlineLorvaRen.sql")))
            {
                root = Path.GetDirectoryName(root);
            }
            Directory.CreateDirectory(Folder);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} --db \"{2}\" --schema \"{3}\" --seed \"{4}\"",
                Path.Combine(bin, "SqlServerStandIn.exe"), port, Path.Combine(Folder, "db.sqlite"),
                Path.Combine(root, "LorvaRen", "Database", "OnlineLorvaRen.sql"), Path.Combine(root, "stubs", "SqlServerStandIn", "seed.sql")))
            { UseShellExecute = false, RedirectStandardOutput = true });
            // The stand-in prints one line once the schema and the seed are in and it listens.
            if (process.StandardOutput.ReadLine() == null)
            {
                throw new InvalidOperationException("The SQL Server stand-in did not start.");
            }

            Environment.SetEnvironmentVariable("DROPBOX_ROOT", Path.Combine(Folder, "dropbox"));
            DataSystem.ConnectionString = "Data Source=127.0.0.1," + port + ";User ID=sa;Password=x;Encrypt=false;Connect Timeout=5";
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }

    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
