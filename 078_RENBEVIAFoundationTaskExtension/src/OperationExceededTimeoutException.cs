/*
 * Exception for timed-out work; its message is the member name followed by "exceeded timeout."
 */
using RENBEVIA.Foundation.General;

namespace RENBEVIA.Foundation.TaskExtension
{
    public class OperationExceededTimeoutException : AppBaseException
    {
        public OperationExceededTimeoutException(string member): base(member + " exceeded timeout.")
        {}
    }
}
