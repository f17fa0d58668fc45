// Stands in for Dropbox (the DropBox.DropBoxManager client of the Dropbox store): files are kept in
// one folder on this machine, named by appSettings "DropBoxRoot" of the host's config, else the
// DROPBOX_ROOT environment variable. A temporary link is appSettings/env "DropBoxLinkBase" plus the
// path (a URL this machine serves). The token is not used; no outside address is called.
using System;
using System.Configuration;
using System.IO;

namespace DropBox
{
    public class DropBoxManager
    {
        public DropBoxManager(string token)
        {
        }

        private static string Root
        {
            get { return Setting("DropBoxRoot"); }
        }

        private static string Setting(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(value))
            {
                value = Environment.GetEnvironmentVariable(key == "DropBoxRoot" ? "DROPBOX_ROOT" : key);
            }
            return string.IsNullOrEmpty(value) ? null : value;
        }

        // A store path such as "/Tracks/42.mp3" or folder "Advertisements" plus name, as a local path.
        private static string LocalPath(string path)
        {
            return Path.Combine(Root, path.Replace('\\', '/').Trim('/').Replace('/', Path.DirectorySeparatorChar));
        }

        private static string Join(string folder, string name)
        {
            return (folder ?? "").Trim('/', '\\') + "/" + name;
        }

        /// <summary>
        /// Copies a local file into the store under folder/name, replacing any file there.
        /// </summary>
        public void UploadSynchronously(string localFile, string folder, string name)
        {
            string target = LocalPath(Join(folder, name));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(localFile, target, true);
        }

        /// <summary>
        /// Removes folder/name from the store.
        /// </summary>
        public void DeleteFile(string folder, string name)
        {
            File.Delete(LocalPath(Join(folder, name)));
        }

        /// <summary>
        /// Returns a URL for the stored file at path; fails like the service when no file is there.
        /// </summary>
        public string GetTemporaryLink(string path)
        {
            string local = LocalPath(path);
            if (!File.Exists(local))
            {
                throw new FileNotFoundException("path/not_found/: " + path, local);
            }
            return Setting("DropBoxLinkBase").TrimEnd('/') + "/" + path.Replace('\\', '/').TrimStart('/');
        }
    }
}
