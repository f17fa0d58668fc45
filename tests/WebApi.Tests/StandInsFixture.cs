using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// Starts the SQL Server and web API stand-ins with stubs/start-standins.sh on free loopback
    /// ports, in a new folder (a fresh database from the schema and the seed), and stops them after.
    /// </summary>
    public class StandInsFixture : IDisposable
    {
        private readonly string script;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "webapi-tests-" + Guid.NewGuid().ToString("N"));
        public readonly string WebApiUrl;
        public readonly string ConnectionString;

        public StandInsFixture()
        {
            // The test runner may run a shadow copy of this assembly; the base directory is its bin folder.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "start-standins.sh")))
            {
                root = Path.GetDirectoryName(root);
            }
            script = Path.Combine(root, "stubs", "start-standins.sh");
            int sqlPort = FreePort(), webPort = FreePort();
            WebApiUrl = "http://localhost:" + webPort + "/";
            ConnectionString = "Data Source=127.0.0.1," + sqlPort + ";User ID=sa;Password=x;Encrypt=false;Connect Timeout=5";
            Run("--sql-port " + sqlPort + " --web-port " + webPort);
        }

        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Run(string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" " + arguments + " --dir \"" + Folder + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("start-standins.sh " + arguments + ": " + output);
                }
            }
        }

        /// <summary>
        /// Runs SQL on the stand-in database: a test's own setup, or reading back what a call wrote.
        /// </summary>
        public object Sql(string sql, params object[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, parameters[i]);
                }
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Run("--stop");
            Directory.Delete(Folder, true);
        }
    }

    [CollectionDefinition("StandIns")]
    public class StandInsCollection : ICollectionFixture<StandInsFixture>
    {
    }
}
