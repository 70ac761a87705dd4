/*
 * Gathers the thirteen key-value tables into one fixed list that GetTables returns, so callers can
 * go through every table without naming each one. The tables arrive as constructor arguments, so
 * adding a table takes both a new parameter and a new array entry.
 */
using System.Collections.Generic;

namespace DRALADEX.Core.Services.TableOperations
{
    /// <summary>
    /// Hands out every table of the app database, so the update can create the ones missing.
    /// </summary>
    public class TableFactory : ITableFactory
    {
        private readonly IReadOnlyList<KeyValueTable> _tables;

        public TableFactory(
            ConfigurationTable configurationTable,
            HcpInformationTable hcpInformationTable,
            UserCredentialsTable userCredentialsTable,
            DailySatisfactionTable dailySatisfactionTable,
            HearingProductRawTable hearingProductRawTable,
            ChatInformationTable chatInformationTable,
            FoundationConfigurationTable foundationConfigurationTable,
            ProgramTable programTable,
            ConfigTable configTable,
            DeviceInfoTable deviceInfoTable,
            Fb4HCalculationDetailsTable fb4HCalculationDetailsTable,
            Fb4HSummaryTable fb4HSummaryTable,
            HearingLessonDetailTable hearingLessonDetailTable)
        {
            // The array keeps the constructor's order, and GetTables returns the tables in that
            // order. A table given a parameter but no entry here is left out of the list.
            _tables = new KeyValueTable[]
            {
                configurationTable, hcpInformationTable, userCredentialsTable, dailySatisfactionTable,
                hearingProductRawTable, chatInformationTable, foundationConfigurationTable, programTable,
                configTable, deviceInfoTable, fb4HCalculationDetailsTable, fb4HSummaryTable, hearingLessonDetailTable
            };
        }

        /// <summary>
        /// Returns the same stored list on every call; the list never changes after construction.
        /// </summary>
        public IEnumerable<KeyValueTable> GetTables() => _tables;
    }
}
