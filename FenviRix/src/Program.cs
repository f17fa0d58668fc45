using System;
using System.Windows.Forms;
using FenviRix.Properties;
using MykonosDjAudioLib;

namespace FenviRix
{
    static class Program
    {
        /// <summary>
        /// Signs the tenant in, then runs the main window. Cancelling the sign-in ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (Settings.Default.SettingsUpgradeRequired)
            {
                Settings.Default.Upgrade();
                Settings.Default.SettingsUpgradeRequired = false;
                Settings.Default.Save();
            }
            InitApplication();

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            using (LoginForm loginForm = new LoginForm())
            {
                if (loginForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            System.Windows.Forms.Application.Run(new MainForm());
        }

        /// <summary>
        /// Sets the web API address, the culture, the player mode, where tracks play from and the
        /// standby playlist, from the settings; called at start and again after the settings dialog has changed them.
        /// </summary>
        public static void InitApplication()
        {
            Globals.Application.WebApiUrl = Settings.Default.WebApiUrl;
            Globals.Application.Culture = "el-GR";
            Globals.Application.PlayerMode = (PlayerMode)Enum.Parse(typeof(PlayerMode), Settings.Default.PlayerMode);
            Audio.RemoteSource = Settings.Default.RemoteAudioSource;
            Audio.OfflineLibraryFolder = Settings.Default.OfflineLibraryFolder;
            Globals.Application.StandbyPlaylist = new MykonosDjDto.StandbyPlaylistDTO { StandbyPlaylistId = Settings.Default.StandbyPlaylistId, StandbyPlaylistName = Settings.Default.StandbyPlaylistName };
        }
    }
}
