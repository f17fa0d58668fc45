using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace FenviRix.Tests
{
    /// <summary>
    /// Starts the SQL Server and web API stand-ins with stubs/start-standins.sh where the player's
    /// config (this project's config file) looks for them: the web API's port and the folder of the
    /// Dropbox store, in a new folder (a fresh database from the schema and the seed), the SQL Server
    /// stand-in on a free loopback port; stops them after.
    /// </summary>
    public class StandInsFixture : IDisposable
    {
        private readonly string script;
        public readonly string Folder = Path.GetDirectoryName(ConfigurationManager.AppSettings["DropBoxRoot"]);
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
            WebApiUrl = Properties.Settings.Default.WebApiUrl;
            int sqlPort = FreePort(), webPort = new Uri(WebApiUrl).Port;
            if (Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
            ConnectionString = "Data Source=127.0.0.1," + sqlPort + ";User ID=sa;Password=x;Encrypt=false;Connect Timeout=5";
            Run("--sql-port " + sqlPort + " --web-port " + webPort);
        }

        public static int FreePort()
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
