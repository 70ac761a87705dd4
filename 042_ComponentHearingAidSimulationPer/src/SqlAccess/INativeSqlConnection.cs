/*
 * Describes a disposable SQL connection that prepares one statement, runs it and then reads column
 * names, native types and typed values by zero-or-more column index, or enumerates whole rows,
 * through two callbacks that build results.
 */
using System.Collections.Generic;

namespace Component.HearingAidSimulation.Persistency.SqlAccess
{
    internal interface INativeSqlConnection : System.IDisposable
    {
        public int ColumnCount { get; }
        public int NumberOfChangesInDatabase { get; }

        void Prepare(string sqlStatement);

        string GetNativeColumnType(int columnIndex);

        Component.HearingAidSimulation.Persistency.Core.ISqlQueryResult Execute(System.Func<Core.ISqlQueryResult> collectQueryResult, System.Func<Core.ISqlQueryResult> collectNonQueryResult);

        string GetColumnName(int columnIndex);

        string GetColumnString(int columnIndex);
        int GetColumnInt(int columnIndex);
        double GetColumnDouble(int columnIndex);
        object GetColumnBlob(int columnIndex);

        /// <summary>
        /// The caller supplies the function that builds each row's object array.
        /// </summary>
        IEnumerable<object[]> ReadTableRows(System.Func<object[]> rowBuilderFunc);
    }
}
