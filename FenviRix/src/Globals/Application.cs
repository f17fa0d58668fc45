/*
 * Holds process-wide settings and paths as static members of one class, read and written from
 * anywhere in the program. The web API url, culture, player mode, standby playlist and offline
 * data set are plain static slots with no validation, so whoever sets them last decides what later
 * readers see. The library folder, its Tracks subfolder and its XML file are recomputed on every
 * read. They are built from the local application data folder plus the assembly's company and
 * product attributes, which the assembly-info properties read through reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace FenviRix.Globals
{
    class Application
    {

        #region Fields (3) 

        /// <summary>
        /// The main offline data set
        /// </summary>
        static OnlineStandbyDataSet onlineStandbyDataSet = new OnlineStandbyDataSet();
        /// <summary>
        /// Null until AppGuid is first read; from then on it keeps the same value for the rest of
        /// the process.
        /// </summary>
        static Guid? appGuid = null;
        /// <summary>
        /// Holds the enum's default value until PlayerMode is first set.
        /// </summary>
        static PlayerMode playerMode;
        #endregion Fields 

        #region Properties (15) 
        /// <summary>
        /// Creates a new GUID on the first read and returns that same value on every later read.
        /// Because it lives only in a static field, each run of the process gets a different one.
        /// </summary>
        public static Guid AppGuid
        {
            get
            {
                if (appGuid == null)
                {
                    appGuid = Guid.NewGuid();
                }
                return appGuid.Value;
            }
        }

        /// <summary>
        /// Gets or sets the web api url
        /// </summary>
        public static string WebApiUrl
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the online standby library folder
        /// </summary>
        public static string OnlineStandbyLibraryFolder
        {
            // Rebuilt on every read as LocalApplicationData\Company\Product\OnlineStandby Library.
            // When a company or product attribute is absent, its segment is an empty string. The
            // Tracks and XML paths below extend this folder, so all three move together if it
            // changes.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + AssemblyCompany + "\\" + AssemblyProduct + "\\OnlineStandby Library"; }
        }
        /// <summary>
        /// Online Standby Library Tracks Folder
        /// </summary>
        public static string OnlineStandbyLibraryTracksFolder
        {
            get { return OnlineStandbyLibraryFolder + "\\Tracks"; }
        }
        /// <summary>
        /// Online Standby Library Xml File
        /// </summary>
        public static string OnlineStandbyLibraryXmlFile
        {
            get { return OnlineStandbyLibraryFolder + "\\OnlineStandbyLibrary.xml"; }
        }


        /// <summary>
        /// Gets or sets the culture
        /// </summary>
        public static string Culture
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the offline dataset
        /// </summary>
        public static OnlineStandbyDataSet OnlineStandbyDataSet
        {
            get
            {
                return onlineStandbyDataSet;
            }
            set
            {
                // Replaces the shared instance outright; code still holding the previous reference
                // keeps working on the previous data set.
                onlineStandbyDataSet = value;
            }
        }

        public static PlayerMode PlayerMode
        {
            get { return playerMode; }
            set { playerMode = value; }
        }

        /// <summary>
        /// Gets or sets the playlist whose tracks make the online standby library
        /// </summary>
        public static MykonosDjDto.StandbyPlaylistDTO StandbyPlaylist
        {
            get;
            set;
        }

        /// <summary>
        /// Reads the executing assembly's title attribute. When it is missing or empty, falls back
        /// to the code base's file name without extension, so a code base ending in App.exe yields
        /// App.
        /// </summary>
        public static string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public static string AssemblyVersion
        {
            get
            {
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                return version.Major + "." + version.Minor + "." + version.Build;
            }
        }

        public static string FullAssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public static string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public static string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        /// <summary>
        /// Feeds the library folder path, so a different company attribute changes where the
        /// standby library is stored on disk.
        /// </summary>
        public static string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion Properties 
    }
}
