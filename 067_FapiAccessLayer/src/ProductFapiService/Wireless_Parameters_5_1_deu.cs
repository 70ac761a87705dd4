/*
 * Defines the Wireless parameter table for the 5_1 layout as static readonly FapiParameter fields.
 * Each field pairs a numeric ID (group 38, an index and a FapiParameterType) with a named ID under
 * the "Wireless" group. Group 38 is the same first number the Commands_5_1 builders use. An index
 * alone does not identify a parameter: several indexes recur under different types, and no two
 * entries here share both type and index. Fields are listed alphabetically rather than by index,
 * so a new entry's index must be checked against every entry of its type.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

// ReSharper disable once CheckNamespace

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless
    {
		/// <summary>
		/// Not partial, unlike Commands_5_1, so every parameter of this table lives in this one
		/// class. Each field is set once by static initialization and cannot be reassigned.
		/// </summary>
		public static class Parameters_5_1
        {
			/// <summary>
			/// The master and slave variants share a name stem but not neighbouring indexes: this
			/// one is at 22, the slave at 14, both ProductInput.
			/// </summary>
			public static readonly FapiParameter AcceptableBerMaster = new FapiParameter(new NumericFapiParameterID(38, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBerMaster"));
			public static readonly FapiParameter AcceptableBerSlave = new FapiParameter(new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBerSlave"));
			/// <summary>
			/// The name strings of this pair start with a lowercase e while the field names start
			/// with E, so name-based references must use the string as written. Enable is
			/// ClientInput 19; IsActive is ClientOutput 9, an index RfDeviceNameString also uses
			/// under ClientInput.
			/// </summary>
			public static readonly FapiParameter E2eLightModeEnable = new FapiParameter(new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "e2eLightModeEnable"));
			public static readonly FapiParameter E2eLightModeIsActive = new FapiParameter(new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "e2eLightModeIsActive"));
			public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter(new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset"));
			/// <summary>
			/// IsRfAvailable (ClientOutput 1) and RfAvailable (ProductInput 2) are separate
			/// parameters. Index 1 under ProductInput is WirelessProgrammingMiEnable, so only the
			/// type tells these apart.
			/// </summary>
			public static readonly FapiParameter IsRfAvailable = new FapiParameter(new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "IsRfAvailable"));
			public static readonly FapiParameter IsWlsTrimmed = new FapiParameter(new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "IsWlsTrimmed"));
			public static readonly FapiParameter MiWlsReceiverFilterCoeff = new FapiParameter(new NumericFapiParameterID(38, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "MiWlsReceiverFilterCoeff"));
			public static readonly FapiParameter MiWlsTransmitterFilterCoeff = new FapiParameter(new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "MiWlsTransmitterFilterCoeff"));
			/// <summary>
			/// The three bank entries take consecutive ProductInput indexes 23, 24 and 25, matching
			/// the bank number in each name.
			/// </summary>
			public static readonly FapiParameter RafBank0TxPower = new FapiParameter(new NumericFapiParameterID(38, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafBank0TxPower"));
			public static readonly FapiParameter RafBank1TxPower = new FapiParameter(new NumericFapiParameterID(38, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafBank1TxPower"));
			public static readonly FapiParameter RafBank2TxPower = new FapiParameter(new NumericFapiParameterID(38, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafBank2TxPower"));
			/// <summary>
			/// The power-level entries occupy ProductInput indexes 26 to 31. Because of
			/// alphabetical order, PairingInAdData (31) is listed before Scan (30).
			/// </summary>
			public static readonly FapiParameter RafTxPowerLevelAshaStream = new FapiParameter(new NumericFapiParameterID(38, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelAshaStream"));
			public static readonly FapiParameter RafTxPowerLevelConnection = new FapiParameter(new NumericFapiParameterID(38, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelConnection"));
			public static readonly FapiParameter RafTxPowerLevelNonPairing = new FapiParameter(new NumericFapiParameterID(38, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelNonPairing"));
			public static readonly FapiParameter RafTxPowerLevelPairing = new FapiParameter(new NumericFapiParameterID(38, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairing"));
			public static readonly FapiParameter RafTxPowerLevelPairingInAdData = new FapiParameter(new NumericFapiParameterID(38, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairingInAdData"));
			public static readonly FapiParameter RafTxPowerLevelScan = new FapiParameter(new NumericFapiParameterID(38, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RafTxPowerLevelScan"));
			public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter(new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality"));
			/// <summary>
			/// Index 2 here is ProductInput; the same index under ClientOutputStatus is
			/// RfMacAddressHigh.
			/// </summary>
			public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfAvailable"));
			/// <summary>
			/// The ClientOutputStatus entries use index 0 and indexes 2 through 8, each once:
			/// WirelessMiSyncState 0, MAC high 2, MAC low 3, RfOperatingMode 4, RfBootState 5,
			/// production test output 6 and status 7, WirelessMiTrimSuccess 8.
			/// </summary>
			public static readonly FapiParameter RfBootState = new FapiParameter(new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfBootState"));
			public static readonly FapiParameter RfDeviceNameString = new FapiParameter(new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfDeviceNameString"));
			public static readonly FapiParameter RfHiIdOverride = new FapiParameter(new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfHiIdOverride"));
			/// <summary>
			/// By name, the MAC address is split into a high part at status index 2 and a low part
			/// at status index 3.
			/// </summary>
			public static readonly FapiParameter RfMacAddressHigh = new FapiParameter(new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressHigh"));
			public static readonly FapiParameter RfMacAddressLow = new FapiParameter(new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressLow"));
			public static readonly FapiParameter RfManufacturerString = new FapiParameter(new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfManufacturerString"));
			public static readonly FapiParameter RfModelNumberString = new FapiParameter(new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfModelNumberString"));
			/// <summary>
			/// Only a status entry for the mode is in this table;
			/// Commands_5_1.RfOperationModeCommand sends the mode as command (38, 1) instead.
			/// </summary>
			public static readonly FapiParameter RfOperatingMode = new FapiParameter(new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfOperatingMode"));
			public static readonly FapiParameter RfPartnerId = new FapiParameter(new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfPartnerId"));
			public static readonly FapiParameter RfProductionTestOutput = new FapiParameter(new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestOutput"));
			public static readonly FapiParameter RfProductionTestStatus = new FapiParameter(new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestStatus"));
			public static readonly FapiParameter SyncPulseTreshold = new FapiParameter(new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "SyncPulseTreshold"));
			public static readonly FapiParameter TinnitusVcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization"));
			public static readonly FapiParameter VcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "VcBinauralSynchronization"));
			/// <summary>
			/// WirelessEnable (ClientInput 0) and WirelessMiSyncState (ClientOutputStatus 0) share
			/// index 0 and differ only by type.
			/// </summary>
			public static readonly FapiParameter WirelessEnable = new FapiParameter(new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WirelessEnable"));
			public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiSyncState"));
			/// <summary>
			/// Status result at ClientOutputStatus 8. The separate IsWlsTrimmed entry is
			/// ClientInput 15, and ClientInput 8 is RfHiIdOverride.
			/// </summary>
			public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess"));
			public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable"));
			public static readonly FapiParameter WlsBinauralSyncAvailable = new FapiParameter(new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable"));
			public static readonly FapiParameter WlsBinauralSyncEnable = new FapiParameter(new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable"));
			public static readonly FapiParameter WlsMasterSlaveConfigOverride = new FapiParameter(new NumericFapiParameterID(38, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride"));
			/// <summary>
			/// ClientInput indexes here run from 0 to 19, with 1, 2, 3, 12, 13, 14 and 16 unused
			/// under that type; this entry takes 6.
			/// </summary>
			public static readonly FapiParameter WlsTestMode = new FapiParameter(new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsTestMode"));
        }
	}
}
