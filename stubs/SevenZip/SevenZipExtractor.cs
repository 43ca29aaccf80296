// Stand-in for SevenZipSharp (7z.dll wrapper): extracts zip archives with SharpZipLib.
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;

namespace SevenZip
{
    public abstract class SevenZipBase
    {
        static string libraryPath;

        // SharpZipLib needs no native library; the path is only kept.
        public static void SetLibraryPath(string libraryPath)
        {
            SevenZipBase.libraryPath = libraryPath;
        }
    }

    public class SevenZipExtractor : SevenZipBase
    {
        readonly string archiveFullName;

        public SevenZipExtractor(string archiveFullName)
        {
            this.archiveFullName = archiveFullName;
        }

        // Extracts the archive into directory on a background thread.
        public void BeginExtractArchive(string directory)
        {
            ThreadPool.QueueUserWorkItem(state => new FastZip().ExtractZip(archiveFullName, directory, null));
        }
    }
}
