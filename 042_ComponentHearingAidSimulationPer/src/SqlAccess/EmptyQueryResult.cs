/*
 * A single shared result that stands for a statement with nothing to report, and it always
 * serializes to the text "{ }".
 */
using Component.HearingAidSimulation.Persistency.Core;

namespace Component.HearingAidSimulation.Persistency.SqlAccess
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class EmptyQueryResult : ISqlQueryResult
    {
        private static EmptyQueryResult _emptyResult;

        /// <summary>
        /// The instance is created on first access and reused after that, which the private
        /// constructor enforces.
        /// </summary>
        public static ISqlQueryResult EmptyResult => _emptyResult ??= new EmptyQueryResult();

        private EmptyQueryResult()
        { }

        public string Serialize() => "{ }";
    }
}
