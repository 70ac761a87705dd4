/*
 * Carries the number of rows changed by a statement that returned no rows, and serializes it as
 * plain digits, for example "3".
 */
using Component.HearingAidSimulation.Persistency.Core;

namespace Component.HearingAidSimulation.Persistency.SqlAccess
{
    internal class NonQueryResult : ISqlQueryResult
    {
        private readonly int _affectedRows;

        public NonQueryResult(int affectedRows)
        {
            _affectedRows = affectedRows;
        }

        public string Serialize() => _affectedRows.ToString();
    }
}
