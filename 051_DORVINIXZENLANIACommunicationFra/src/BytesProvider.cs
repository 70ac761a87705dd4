using System.IO;

namespace DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Common
{
    /// <summary>
    ///     A common utility class for helping to process bytes.
    /// </summary>
    public class BytesProvider
    {
        private readonly string _fileName;

        /// <summary>
        ///     Initializes a new instance of the <see cref="BytesProvider" /> class.
        /// </summary>
        /// <param name="rootPath">The root path.</param>
        /// <param name="fileName">Name of the file.</param>
        public BytesProvider(string rootPath, string fileName)
            : this(Path.Combine(rootPath, fileName))
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="BytesProvider" /> class.
        /// </summary>
        /// <param name="fileNameWithPath">The file name with path.</param>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        public BytesProvider(string fileNameWithPath)
        {
            // The existence check happens only here; if the file is removed or locked later,
            // GetAllBytes fails with the usual file I/O exceptions instead.
            if (!File.Exists(fileNameWithPath))
            {
                throw new FileNotFoundException(fileNameWithPath + " does not exist.");
            }

            _fileName = fileNameWithPath;
        }

        /// <summary>
        ///     Gets all bytes.
        /// </summary>
        public byte[] GetAllBytes()
        {
            // The whole file is read again on every call, so each caller gets its own array and
            // sees the current contents of the file.
            return File.ReadAllBytes(_fileName);
        }
    }
}
