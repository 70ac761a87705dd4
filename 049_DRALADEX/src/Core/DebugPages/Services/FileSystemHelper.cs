/*
 * Passes each call straight to the File, Directory and StreamWriter APIs with no logic of its own,
 * and is excluded from code coverage.
 */
using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.DebugPages.Contracts;

namespace DRALADEX.Core.DebugPages.Services;

[ExcludeFromCodeCoverage]
public class FileSystemHelper : IFileSystemHelper
{
    public void DeleteFile(string path)
    {
        File.Delete(path);
    }

    public TextWriter CreateStreamWriter(string path)
    {
        return new StreamWriter(path);
    }

    public IEnumerable<string> GetFilesFromDirectory(string path, string searchPattern)
    {
        // Directory.GetFiles searches only the top directory and returns full paths, not bare file
        // names.
        return Directory.GetFiles(path, searchPattern);
    }
}
