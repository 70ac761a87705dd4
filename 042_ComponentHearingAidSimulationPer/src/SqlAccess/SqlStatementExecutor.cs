/*
 * Turns one prepared statement into a query result. The constructor prepares the statement and
 * caches its column count. Execute then runs the first step on a thread-pool thread, and the
 * connection calls back into either the table collector or the change-count collector. The table
 * collector reads the column names once and then builds one object array per row, choosing the
 * accessor for each column from its declared type. Disposing the executor finalizes the statement.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Persistency.Core;

namespace Component.HearingAidSimulation.Persistency.SqlAccess
{
    internal sealed class SqlStatementExecutor : ISqlStatementExecutor
    {
        private readonly INativeSqlConnection _connection;
        private readonly int _columnCount;

        /// <summary>
        /// Preparing happens here, so an SQL error shows up while the executor is being built. The
        /// column count is known before any step, so it is cached once for every row.
        /// </summary>
        public SqlStatementExecutor(INativeSqlConnection connection, string sqlStatement)
        {
            _connection = connection;

            _connection.Prepare(sqlStatement);
            _columnCount = _connection.ColumnCount;
        }

        /// <summary>
        /// Task.Run keeps the blocking native step off the caller's thread. The token only cancels
        /// the work if it has not started yet, and it does not stop a step that is already running.
        /// </summary>
        public async Task<ISqlQueryResult> Execute(CancellationToken cancellationToken)
        {
            return await Task.Run(ExecuteInternal, cancellationToken);
        }

        private ISqlQueryResult ExecuteInternal()
        => _connection.Execute(CollectQueryResult, CollectNonQueryResult);

        private ISqlQueryResult CollectNonQueryResult()
        => new NonQueryResult(_connection.NumberOfChangesInDatabase);

        /// <summary>
        /// This runs only after the first step returned Row, so the first row is already current
        /// when ReadTableRows starts.
        /// </summary>
        private ISqlQueryResult CollectQueryResult()
        {
            TableQueryResult tableQueryResult = new TableQueryResult(GetColumnHeader());

            foreach (object[] row in _connection.ReadTableRows(ExtractRowData))
            {
                tableQueryResult.AddRow(row);
            }

            return tableQueryResult;
        }

        /// <summary>
        /// Every row array has exactly _columnCount entries, each set by index in column order.
        /// </summary>
        private object[] ExtractRowData()
        {
            object[] row = new object[_columnCount];
            for (int i = 0; i < _columnCount; i++)
            {
                row[i] = GetColumnValue(i);
            }

            return row;
        }

        private object GetColumnValue(int i)
        {
            string columnType = GetColumnType(i);

            // Types such as "bigint" or "boolean" match no case and come back as the value's text.
            switch (columnType)
            {
                case "text":
                case "varchar":
                {
                    return _connection.GetColumnString(i);

                }
                case "integer":
                case "int":
                {
                    return _connection.GetColumnInt(i);
                }
                case "real":
                case "float":
                {
                    return _connection.GetColumnDouble(i);
                }
                case "blob":
                {
                    return _connection.GetColumnBlob(i);
                }
                case "null":
                {
                    return null;
                }
                default:
                {
                    return _connection.GetColumnString(i);
                }
            }
        }

        /// <summary>
        /// The declared type is lower-cased and anything from the first parenthesis onwards is cut
        /// off, so "VARCHAR(255)" becomes "varchar". A missing type becomes empty text, which then
        /// falls to the default string accessor.
        /// </summary>
        private string GetColumnType(int i)
        {
            string result = (_connection.GetNativeColumnType(i) ?? string.Empty).ToLower();
            if (result.Contains("("))
            {
                result = result.Substring(0, result.IndexOf('('));
            }

            return result;
        }

        public void Dispose()
        {
            _connection.Dispose();
        }

        /// <summary>
        /// These names become the JSON keys of every row, so TableQueryResult rejects the header if
        /// any two names match.
        /// </summary>
        private string[] GetColumnHeader()
        {
            string[] columnNames = new string[_columnCount];

            for (int i = 0; i < _columnCount; i++)
            {
                columnNames[i] = _connection.GetColumnName(i);
            }

            return columnNames;
        }
    }
}
