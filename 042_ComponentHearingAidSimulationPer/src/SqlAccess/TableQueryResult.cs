/*
 * Collects the rows of a query as column-name-to-value maps and serializes them as an indented
 * JSON array of objects. The column names are fixed in the constructor, and each row's values are
 * matched to them by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component.HearingAidSimulation.Persistency.Core;
using Newtonsoft.Json;

namespace Component.HearingAidSimulation.Persistency.SqlAccess
{
    internal class TableQueryResult : ISqlQueryResult
    {
        private readonly List<Dictionary<string, object>> _rows;
        private readonly Dictionary<int, string> _columnMapping;

        /// <summary>
        /// Duplicate names, for example from "SELECT a, a", throw ArgumentException. Inside the
        /// executor, that exception ends up caught by SqlDatabaseAccess and returned as an
        /// ErrorQueryResult.
        /// </summary>
        public TableQueryResult(IReadOnlyList<string> columnNames)
        {
            if (columnNames.Distinct().Count() != columnNames.Count)
            {
                throw new ArgumentException("column names must not have duplicates", nameof(columnNames));
            }

            _rows = new List<Dictionary<string, object>>();
            _columnMapping = new Dictionary<int, string>();
            for (int i = 0; i < columnNames.Count; i++)
            {
                _columnMapping.Add(i, columnNames[i]);
            }
        }

        /// <summary>
        /// The value at index i is stored under the name of column i. A row longer than the header
        /// fails the dictionary lookup, and a shorter row simply leaves the remaining keys out.
        /// </summary>
        public void AddRow(IReadOnlyList<object> rowContent)
        {
            Dictionary<string, object> row = new Dictionary<string, object>();
            for (int i = 0; i < rowContent.Count; i++)
            {
                row.Add(_columnMapping[i], rowContent[i]);
            }
            _rows.Add(row);
        }

        /// <summary>
        /// For example, a header of Id and Name with one row gives [{"Id": 1, "Name": "x"}],
        /// written across several indented lines.
        /// </summary>
        public string Serialize() => JsonConvert.SerializeObject(_rows, Formatting.Indented);
    }
}
