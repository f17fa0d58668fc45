/*
 * Lets TagLib read, and optionally write, tags on a file given by its local path. A single stream
 * is opened at construction and serves as both the read and the write stream.
 */
using System.IO;
using File = TagLib.File;

namespace LorvaRen
{
    public class LocalFileAbstraction : File.IFileAbstraction
    {
        public LocalFileAbstraction(string path, bool openForWrite = false)
        {
            Name = Path.GetFileName(path);

            // Both modes require the file to exist; only write mode opens it for writing.
            Stream fileStream = openForWrite ? System.IO.File.Open(path, FileMode.Open, FileAccess.ReadWrite) : System.IO.File.OpenRead(path);

            // Since both properties share one stream, closing either one closes the other.
            ReadStream = WriteStream = fileStream;
        }

        public string Name { get; private set; }

        public Stream ReadStream { get; private set; }

        public Stream WriteStream { get; private set; }

        public void CloseStream(Stream stream)
        {
            if (stream != null)
            {
                stream.Close();
            }
        }
    }
}
