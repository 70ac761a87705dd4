/*
 * Implements the member-free file reader contract; it has no state or members.
 */
namespace DRALADEX.Core.Services.Utilities
{
    public class FileReader : IFileReader
    {
    }
}
