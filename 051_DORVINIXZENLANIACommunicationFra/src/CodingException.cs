using System;

namespace DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Common
{
    /// <summary>
    ///     Represents coding/decoding exceptions.
    /// </summary>
    /// <seealso cref="Exception" />
    public class CodingException : Exception
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="CodingException" /> class.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="message">The message.</param>
        public CodingException(CoderCommon.ErrorCode errorCode, string message) : base(message)
        {
            // The code is kept separately from the message text, so callers can tell failures
            // apart by ErrorCode without parsing the message.
            ErrorCode = errorCode;
        }

        /// <summary>
        ///     Gets the error code.
        /// </summary>
        public CoderCommon.ErrorCode ErrorCode { get; }
    }
}
