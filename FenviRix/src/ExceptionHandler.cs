using System;
using System.IO;

namespace FenviRix
{
    /// <summary>
    /// Records the player's exceptions in Exceptions.txt in the user's local application data,
    /// beside the online standby library. A failure to write is swallowed, as the server's
    /// ExceptionHandler does.
    /// </summary>
    static class ExceptionHandler
    {
        static readonly object fileLock = new object();

        public static string LogFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Globals.Application.AssemblyCompany, Globals.Application.AssemblyProduct, "Exceptions.txt"); }
        }

        public static void RecordException(Exception exp)
        {
            try
            {
                lock (fileLock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                    File.AppendAllText(LogFile, "Product Version: " + Globals.Application.FullAssemblyVersion + "\r\n" +
                                                "DATE: " + DateTime.Now.ToString() + "\r\n" +
                                                "ERROR: " + exp + "\r\n" +
                                                "------------------------------------------------------------------\r\n");
                }
            }
            catch
            {
            }
        }
    }
}
