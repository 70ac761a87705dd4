/*
 * Stores each device value as a row keyed by its property name, so renaming a property orphans the
 * values already saved under the old name.
 */
using DRALADEX.Core.Services.TableOperations;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB
{
    /// <summary>
    /// Keeps each device information value as one row of the device information table.
    /// </summary>
    public class DeviceInformationManager : IDeviceInformationManager
    {
        private readonly DeviceInfoTable _table;

        public DeviceInformationManager(DeviceInfoTable table)
        {
            _table = table;
        }

        public string SerialNumberLeft
        {
            get => Get(nameof(SerialNumberLeft));
            // Setters pass the value straight to the table, with no trimming or validation.
            set => _table.Set(nameof(SerialNumberLeft), value);
        }

        public string SerialNumberRight
        {
            get => Get(nameof(SerialNumberRight));
            set => _table.Set(nameof(SerialNumberRight), value);
        }

        public string ModelNumberLeft
        {
            get => Get(nameof(ModelNumberLeft));
            set => _table.Set(nameof(ModelNumberLeft), value);
        }

        public string ModelNumberRight
        {
            get => Get(nameof(ModelNumberRight));
            set => _table.Set(nameof(ModelNumberRight), value);
        }

        public string ManufacturerName
        {
            get => Get(nameof(ManufacturerName));
            set => _table.Set(nameof(ManufacturerName), value);
        }

        /// <summary>
        /// Turns a missing row into an empty string, so callers never get null but cannot tell an
        /// unset value from a stored empty one.
        /// </summary>
        private string Get(string key) => _table.Get(key) ?? string.Empty;
    }
}
