/*
 * Implements IFileOperationWrapper by passing each call straight to Directory, File and ZipFile,
 * adding no checks of its own.
 */
using System.IO;
using System.IO.Compression;

namespace Konverter.Core
{
    /// <summary>
    /// A fájl- és zip műveletek a System.IO és a System.IO.Compression osztályaival.
    /// </summary>
    public class FileOperationWrapper : IFileOperationWrapper
    {
        public DirectoryInfo CreateDirectory(string path)
        {
            // Returns the existing directory without error when it is already there.
            return Directory.CreateDirectory(path);
        }

        public void CreateZipFileFromDirectory(string sourceDirectoryName, string destinationArchiveFileName)
        {
            ZipFile.CreateFromDirectory(sourceDirectoryName, destinationArchiveFileName);
        }

        public void WriteAllTextToFile(string path, string contents)
        {
            File.WriteAllText(path, contents);
        }

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public void AddFileToZip(string archiveFileName, string sourceFileName, string entryName)
        {
            // Update mode edits the archive in place. The entry is written when the archive is
            // disposed, and an entry with the same name is added alongside rather than replaced.
            using (var archivum = ZipFile.Open(archiveFileName, ZipArchiveMode.Update))
            {
                archivum.CreateEntryFromFile(sourceFileName, entryName);
            }
        }
    }
}
