/*
 * Puts directory creation, zipping, text writing, an existence check and adding to a zip behind an
 * interface, so an implementation can be substituted.
 */
using System.IO;

namespace Konverter.Core
{
    public interface IFileOperationWrapper
    {
        DirectoryInfo CreateDirectory(string path);
        void CreateZipFileFromDirectory(string sourceDirectoryName, string destinationArchiveFileName);
        void WriteAllTextToFile(string path, string contents);
        bool FileExists(string path);
        void AddFileToZip(string archiveFileName, string sourceFileName, string entryName);
    }
}
