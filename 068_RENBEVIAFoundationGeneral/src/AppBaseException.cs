/*
 * Exception base type whose only constructor passes the message straight to Exception.
 */
using System;

namespace RENBEVIA.Foundation.General
{
    public class AppBaseException : Exception
    {
        public AppBaseException (string message) : base(message)
        {
        }
    }
}
