/*
 * Wraps one sqlite-net connection and a single prepared statement, and uses the SQLite3 and raw
 * native calls to step through it and read typed column values. Prepare must be called first.
 * Every reader except Execute and ReadTableRows checks that a statement exists and throws
 * InvalidOperationException if not. Execute does the first step, and ReadTableRows then reads the
 * current row and steps on to each following row. Dispose finalizes only the statement, so the
 * connection passed in is not closed here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Component.HearingAidSimulation.Persistency.Core;
using SQLite;
using SQLitePCL;

namespace Component.HearingAidSimulation.Persistency.SqlAccess
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal class NativeSqlConnection : INativeSqlConnection
    {
        private readonly SQLiteConnection _db;
        /// <summary>
        /// Stays null until Prepare runs. CheckIfPrepareWasCalled and Dispose both rely on that
        /// null.
        /// </summary>
        private sqlite3_stmt _stmt;

        public int ColumnCount
        {
            get
            {
                CheckIfPrepareWasCalled();
                return SQLite3.ColumnCount(_stmt);
            }
        }

        /// <summary>
        /// Reads the change count from the connection handle rather than from the statement. It
        /// gives the rows changed by the most recent INSERT, UPDATE or DELETE on this connection,
        /// and it still requires Prepare.
        /// </summary>
        public int NumberOfChangesInDatabase
        {
            get
            {
                CheckIfPrepareWasCalled();
                return SQLite3.Changes(_db.Handle);
            }
        }


        public NativeSqlConnection(SQLiteConnection db)
        {
            _db = db;
        }

        public void Prepare(string sqlStatement) => _stmt = SQLite3.Prepare2(_db.Handle, sqlStatement);

        /// <summary>
        /// SQLite takes the declared type from the table definition. A computed column such as
        /// COUNT(*) has no declared type, and the executor turns that missing value into empty
        /// text.
        /// </summary>
        public string GetNativeColumnType(int columnIndex)
        {
            CheckIfPrepareWasCalled();
            return raw.sqlite3_column_decltype(_stmt, columnIndex).utf8_to_string();
        }

        /// <summary>
        /// Steps once. Row means the first row is now current. Done means the statement finished
        /// without rows, which also covers a SELECT matching nothing, so that reports a change
        /// count. Any other step result throws a SQLiteException with the connection's error message.
        /// </summary>
        public ISqlQueryResult Execute(Func<ISqlQueryResult> collectQueryResult, Func<ISqlQueryResult> collectNonQueryResult)
        {
            SQLite3.Result result = SQLite3.Step(_stmt);
            if (result == SQLite3.Result.Row)
            {
                return collectQueryResult();
            }
            else if (result == SQLite3.Result.Done)
            {
                return collectNonQueryResult();
            }
            else
            {
                throw SQLiteException.New(result, SQLite3.GetErrmsg(_db.Handle));
            }
        }

        public string GetColumnName(int columnIndex)
        {
            CheckIfPrepareWasCalled();
            return SQLite3.ColumnName(_stmt, columnIndex);
        }

        public string GetColumnString(int columnIndex)
        {
            CheckIfPrepareWasCalled();
            return SQLite3.ColumnString(_stmt, columnIndex);
        }

        public int GetColumnInt(int columnIndex)
        {
            CheckIfPrepareWasCalled();
            return SQLite3.ColumnInt(_stmt, columnIndex);
        }

        public double GetColumnDouble(int columnIndex)
        {
            CheckIfPrepareWasCalled();
            return SQLite3.ColumnDouble(_stmt, columnIndex);
        }

        public object GetColumnBlob(int columnIndex)
        {
            CheckIfPrepareWasCalled();
            return SQLite3.ColumnBlob(_stmt, columnIndex);
        }

        /// <summary>
        /// This is a lazy iterator, so nothing steps until the caller enumerates it. The do-while
        /// builds a row before stepping because Execute has already moved onto the first row. After
        /// that, the loop ends on the first step result that is not Row.
        /// </summary>
        public IEnumerable<object[]> ReadTableRows(Func<object[]> rowBuilderFunc)
        {
            do
            {
                yield return rowBuilderFunc.Invoke();
            }
            while (SQLite3.Step(_stmt) == SQLite3.Result.Row);
        }

        /// <summary>
        /// The shared SQLiteConnection is not closed here because it is passed in from outside and
        /// belongs to the caller.
        /// </summary>
        public void Dispose()
        {
            if (_stmt != null)
            {
                SQLite3.Finalize(_stmt);
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling member's name. Reading ColumnCount too early, for
        /// example, gives "Prepare must be called before calling ColumnCount".
        /// </summary>
        private void CheckIfPrepareWasCalled([CallerMemberName] string caller = null)
        {
            if (_stmt == null)
            {
                throw new InvalidOperationException($"Prepare must be called before calling {caller}");
            }
        }
    }
}
