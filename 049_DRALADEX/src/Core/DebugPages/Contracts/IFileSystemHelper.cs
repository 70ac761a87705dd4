/*
 * Wraps file deletion, text-writer creation and pattern-based file listing behind a replaceable
 * interface.
 */
namespace DRALADEX.Core.DebugPages.Contracts;

public interface IFileSystemHelper
{
    void DeleteFile(string path);

    TextWriter CreateStreamWriter(string path);

    IEnumerable<string> GetFilesFromDirectory(string path, string searchPattern);
}
