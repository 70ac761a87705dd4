/*
 * Wraps an exception raised while running a statement as a query result, so that serializing the
 * result returns only the exception message.
 */
using System;
using Component.HearingAidSimulation.Persistency.Core;

namespace Component.HearingAidSimulation.Persistency.SqlAccess
{
    public sealed class ErrorQueryResult : ISqlQueryResult
    {
        public Exception Exception { get; }

        public ErrorQueryResult(Exception exception)
        {
            Exception = exception;
        }

        public string Serialize()
        { return Exception.Message; }
    }
}
