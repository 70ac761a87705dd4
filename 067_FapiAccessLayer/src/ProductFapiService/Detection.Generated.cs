/*
 * Describes the Detection service, numeric service 200, for version 7.0 and adds a read-only
 * viewer for version 6.2. Parameters_7_0 is a fixed table that pairs each parameter's numeric
 * address (service, index and parameter type) with its name under the "Detection" group.
 * Commands_7_0 builds pairs of command ID and packed arguments for six service commands.
 * Communication_7_0 turns parameter reads and writes into calls on an IFapiRequestBuilder, using
 * the same service, index and type plus a bit width, and returns itself so calls chain. The index
 * and type literals are repeated between the table and the request methods, so moving a parameter
 * means editing both places.
 */
using System;
using FapiAccessLayer;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class Detection : FapiAccessLayer.ProductFapiConfiguration.Detection
	{
		/// <summary>
		/// Holds one FapiParameter per Detection parameter for version 7.0. Each object carries
		/// both a numeric and a named ID, so callers can refer to a parameter either by its address
		/// or by its group and name.
		/// </summary>
		public static class Parameters_7_0
		{
			/// <summary>
			/// A static constructor runs once, before the first access to any field of this class,
			/// so all forty-four fields are filled together. Because the fields are readonly, they
			/// cannot be reassigned afterwards.
			/// </summary>
			static Parameters_7_0()
			{
				// Each entry builds its numeric ID from service 200, an index and a parameter
				// type; ActiveFapiRuleset, for example, is index 32 of the ClientOutputStatus
				// parameters. The name string is typed out separately from the field name, so the
				// two can drift apart if only one is edited.
				ActiveFapiRuleset = new FapiParameter(new NumericFapiParameterID(200u, 32u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "ActiveFapiRuleset"));
				AnalogChipSerialNumberPart1 = new FapiParameter(new NumericFapiParameterID(200u, 10u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "AnalogChipSerialNumberPart1"));
				AnalogChipSerialNumberPart2 = new FapiParameter(new NumericFapiParameterID(200u, 11u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "AnalogChipSerialNumberPart2"));
				AnalogChipSubVersion = new FapiParameter(new NumericFapiParameterID(200u, 14u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "AnalogChipSubVersion"));
				AnalogChipSystemID = new FapiParameter(new NumericFapiParameterID(200u, 12u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "AnalogChipSystemID"));
				AnalogChipVersion = new FapiParameter(new NumericFapiParameterID(200u, 13u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "AnalogChipVersion"));
				BatteryVoltage = new FapiParameter(new NumericFapiParameterID(200u, 28u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "BatteryVoltage"));
				// Index 1 appears twice in this table: here with ClientOutputStatus and again for
				// IdentifiedCompanyCode with ClientInput. The index alone does not pick out a
				// parameter; index and type together do. The same pairing of indices happens at 0,
				// 2, 3, 4 and 5.
				BatteryVoltageState = new FapiParameter(new NumericFapiParameterID(200u, 1u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "BatteryVoltageState"));
				CurrentFirmwareMode = new FapiParameter(new NumericFapiParameterID(200u, 0u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "CurrentFirmwareMode"));
				CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(200u, 9u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "CurrentPwmMode"));
				DigitalChipSubversion = new FapiParameter(new NumericFapiParameterID(200u, 16u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DigitalChipSubversion"));
				DigitalChipVersion = new FapiParameter(new NumericFapiParameterID(200u, 15u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "DigitalChipVersion"));
				// The four ruleset number entries, at indices 34 to 37, use ClientOutput rather
				// than ClientOutputStatus. The matching reads in Communication_7_0 also pass
				// ClientOutput, and the two must stay in agreement.
				FapiRulesetBuildNumber = new FapiParameter(new NumericFapiParameterID(200u, 36u, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetBuildNumber"));
				FapiRulesetMajorNumber = new FapiParameter(new NumericFapiParameterID(200u, 34u, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetMajorNumber"));
				FapiRulesetMinorNumber = new FapiParameter(new NumericFapiParameterID(200u, 35u, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetMinorNumber"));
				FapiRulesetPlatformNumber = new FapiParameter(new NumericFapiParameterID(200u, 37u, FapiParameterType.ClientOutput), new NamedFapiParameterID("Detection", "FapiRulesetPlatformNumber"));
				FapiRulesetType = new FapiParameter(new NumericFapiParameterID(200u, 29u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FapiRulesetType"));
				FapiTransactionCounter = new FapiParameter(new NumericFapiParameterID(200u, 31u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FapiTransactionCounter"));
				FirmwareApiVersionMajor = new FapiParameter(new NumericFapiParameterID(200u, 23u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareApiVersionMajor"));
				FirmwareApiVersionMinor = new FapiParameter(new NumericFapiParameterID(200u, 24u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareApiVersionMinor"));
				FirmwareBootloaderVersionMajor = new FapiParameter(new NumericFapiParameterID(200u, 17u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareBootloaderVersionMajor"));
				FirmwareBootloaderVersionMinor = new FapiParameter(new NumericFapiParameterID(200u, 18u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareBootloaderVersionMinor"));
				FirmwareSystemId = new FapiParameter(new NumericFapiParameterID(200u, 8u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareSystemId"));
				FirmwareVersionBranch = new FapiParameter(new NumericFapiParameterID(200u, 21u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionBranch"));
				FirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(200u, 22u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionBuild"));
				FirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(200u, 19u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionMajor"));
				FirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(200u, 20u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FirmwareVersionMinor"));
				FwProgrammingMode = new FapiParameter(new NumericFapiParameterID(200u, 4u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "FwProgrammingMode"));
				HardwareSystemId = new FapiParameter(new NumericFapiParameterID(200u, 7u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "HardwareSystemId"));
				// The ClientInput entries occupy indices 0 to 5. The setters in Communication_7_0
				// all target parameters of this type, with the same index as their table entry.
				IdentifiedCompanyCode = new FapiParameter(new NumericFapiParameterID(200u, 1u, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedCompanyCode"));
				IdentifiedHiTypeHigh = new FapiParameter(new NumericFapiParameterID(200u, 4u, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedHiTypeHigh"));
				IdentifiedHiTypeLow = new FapiParameter(new NumericFapiParameterID(200u, 5u, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "IdentifiedHiTypeLow"));
				LoadCfgSectionOk = new FapiParameter(new NumericFapiParameterID(200u, 33u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadCfgSectionOk"));
				LoadHpSectionOk = new FapiParameter(new NumericFapiParameterID(200u, 2u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadHpSectionOk"));
				LoadTrimSectionOk = new FapiParameter(new NumericFapiParameterID(200u, 6u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "LoadTrimSectionOk"));
				RfChipVersion = new FapiParameter(new NumericFapiParameterID(200u, 5u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfChipVersion"));
				RfFirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(200u, 27u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionBuild"));
				RfFirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(200u, 25u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionMajor"));
				RfFirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(200u, 26u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "RfFirmwareVersionMinor"));
				SerialNumberHigh = new FapiParameter(new NumericFapiParameterID(200u, 2u, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SerialNumberHigh"));
				SerialNumberLow = new FapiParameter(new NumericFapiParameterID(200u, 3u, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SerialNumberLow"));
				SignalProcessingEngineVersion = new FapiParameter(new NumericFapiParameterID(200u, 3u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "SignalProcessingEngineVersion"));
				SystemOperationTime = new FapiParameter(new NumericFapiParameterID(200u, 30u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Detection", "SystemOperationTime"));
				SystemSide = new FapiParameter(new NumericFapiParameterID(200u, 0u, FapiParameterType.ClientInput), new NamedFapiParameterID("Detection", "SystemSide"));
			}
			/// <summary>
			/// Fields are declared in alphabetical order, not index order. Nothing depends on that
			/// order, because the static constructor assigns each field by name.
			/// </summary>
			public static readonly FapiParameter ActiveFapiRuleset;
			public static readonly FapiParameter AnalogChipSerialNumberPart1;
			public static readonly FapiParameter AnalogChipSerialNumberPart2;
			public static readonly FapiParameter AnalogChipSubVersion;
			public static readonly FapiParameter AnalogChipSystemID;
			public static readonly FapiParameter AnalogChipVersion;
			public static readonly FapiParameter BatteryVoltage;
			public static readonly FapiParameter BatteryVoltageState;
			public static readonly FapiParameter CurrentFirmwareMode;
			public static readonly FapiParameter CurrentPwmMode;
			public static readonly FapiParameter DigitalChipSubversion;
			public static readonly FapiParameter DigitalChipVersion;
			public static readonly FapiParameter FapiRulesetBuildNumber;
			public static readonly FapiParameter FapiRulesetMajorNumber;
			public static readonly FapiParameter FapiRulesetMinorNumber;
			public static readonly FapiParameter FapiRulesetPlatformNumber;
			public static readonly FapiParameter FapiRulesetType;
			public static readonly FapiParameter FapiTransactionCounter;
			public static readonly FapiParameter FirmwareApiVersionMajor;
			public static readonly FapiParameter FirmwareApiVersionMinor;
			public static readonly FapiParameter FirmwareBootloaderVersionMajor;
			public static readonly FapiParameter FirmwareBootloaderVersionMinor;
			public static readonly FapiParameter FirmwareSystemId;
			public static readonly FapiParameter FirmwareVersionBranch;
			public static readonly FapiParameter FirmwareVersionBuild;
			public static readonly FapiParameter FirmwareVersionMajor;
			public static readonly FapiParameter FirmwareVersionMinor;
			public static readonly FapiParameter FwProgrammingMode;
			public static readonly FapiParameter HardwareSystemId;
			public static readonly FapiParameter IdentifiedCompanyCode;
			public static readonly FapiParameter IdentifiedHiTypeHigh;
			public static readonly FapiParameter IdentifiedHiTypeLow;
			public static readonly FapiParameter LoadCfgSectionOk;
			public static readonly FapiParameter LoadHpSectionOk;
			public static readonly FapiParameter LoadTrimSectionOk;
			public static readonly FapiParameter RfChipVersion;
			public static readonly FapiParameter RfFirmwareVersionBuild;
			public static readonly FapiParameter RfFirmwareVersionMajor;
			public static readonly FapiParameter RfFirmwareVersionMinor;
			public static readonly FapiParameter SerialNumberHigh;
			public static readonly FapiParameter SerialNumberLow;
			public static readonly FapiParameter SignalProcessingEngineVersion;
			public static readonly FapiParameter SystemOperationTime;
			public static readonly FapiParameter SystemSide;
		}
		/// <summary>
		/// Builds command descriptions for service 200, version 7.0. Each method returns the
		/// numeric command ID, made of service 200 and a command index from 0 to 5, together with
		/// the command's packed arguments. Each call creates new objects, so results are not shared
		/// between calls.
		/// </summary>
		public static class Commands_7_0
		{
			/// <summary>
			/// Command index 0 takes no arguments, so its argument array is empty.
			/// ResetSystemOperationTime (index 1) and ErrorLogReset (index 2) follow the same
			/// shape.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> FapiRulesetApplyAllCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200u, 0u), new FapiCommandParameters(new BinaryArgument[]
				{
				}));
			}

			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ResetSystemOperationTimeCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200u, 1u), new FapiCommandParameters(new BinaryArgument[]
				{
				}));
			}

			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ErrorLogResetCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200u, 2u), new FapiCommandParameters(new BinaryArgument[]
				{
				}));
			}

			/// <summary>
			/// Sends the chosen step's ID as a single argument of width 2, which holds only 0 to 3.
			/// The cast to uint passes the ID as it is; this method does no range check.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetActiveFwCommand(FapiAccessLayer.ProductFapiConfiguration.Detection.CommandInput_FwExchangeRegionStep_7_0 fwExchangeRegion)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200u, 3u), new FapiCommandParameters(new BinaryArgument[]
				{
					new BinaryArgument((uint)fwExchangeRegion.ID, 2u)
				}));
			}

			/// <summary>
			/// Packs two arguments in parameter order: fwId first with width 8, then fileVersion
			/// with width 2.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> DeleteFwFileCommand(double fwId, double fileVersion)
			{
				// Each double goes through an unsigned fixed-point format whose width equals the
				// argument width and which has zero fractional bits, so whole numbers map to the
				// same raw integer. For example, fwId 5.0 becomes raw 5 within 0 to 255, and
				// fileVersion 2.0 becomes raw 2 within 0 to 3.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200u, 4u), new FapiCommandParameters(new BinaryArgument[]
				{
					new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(fwId), 8u),
					new BinaryArgument(new FormatParameter("ufix<2,0>").ConvertDoubleToRawValue(fileVersion), 2u)
				}));
			}

			/// <summary>
			/// Has the same shape as SetActiveFwCommand but uses command index 5 and a
			/// programming-mode step. Its width of 2 matches the 2-bit read of FwProgrammingMode in
			/// Communication_7_0.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureFwProgrammingModeCommand(FapiAccessLayer.ProductFapiConfiguration.Detection.CommandInput_FwProgrammingModeStep_7_0 fwProgrammingMode)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(200u, 5u), new FapiCommandParameters(new BinaryArgument[]
				{
					new BinaryArgument((uint)fwProgrammingMode.ID, 2u)
				}));
			}
		}
		public partial class SettingViewer_6_2 : FapiSettingViewer
		{
			/// <summary>
			/// Read-only view of the Detection settings for version 6.2, with one accessor per
			/// parameter and one per command. Enumerated values use step accessors typed with a 6.2
			/// step set, flags use YesNoStep, and the rest use number accessors. Each property is a
			/// virtual get-only auto-property, so only a constructor or initializer of this class
			/// can assign it, and subclasses may override it.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Detection.ActiveFapiRulesetStep_6_2> ActiveFapiRuleset
			{
				get;
			}
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Detection.BatteryVoltageStep_6_2> BatteryVoltage
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor BatteryVoltageSecondarySide
			{
				get;
			}
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Detection.CurrentFirmwareModeStep_6_2> CurrentFirmwareMode
			{
				get;
			}
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Detection.CurrentPwmModeStep_6_2> CurrentPwmMode
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor DianaChipRevision
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor DianaChipSubversion
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FapiRulesetRevisionNumber
			{
				get;
			}
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Detection.FapiRulesetTypeStep_6_2> FapiRulesetType
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FapiTransactionCounter
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FelixChipNumber
			{
				get;
			}
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Detection.FelixChipRevisionStep_6_2> FelixChipRevision
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FelixSerialNumberPart1
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FelixSerialNumberPart2
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FelixSubVersion
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FirmwareSystemId
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBranch
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBuild
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMajor
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMinor
			{
				get;
			}
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Detection.FwProgrammingModeStep_6_2> FwProgrammingMode
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor HardwareSystemId
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor IdentifiedCompanyCode
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow
			{
				get;
			}
			/// <summary>
			/// The three load-section flags use YesNoStep. Communication_7_0 reads the flags of the
			/// same names as 1-bit values, which fits a two-valued step.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadCfgSectionOk
			{
				get;
			}
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadHpSectionOk
			{
				get;
			}
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadTrimSectionOk
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor RfChipVersion
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor SerialNumberHigh
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor SerialNumberLow
			{
				get;
			}
			public virtual ReadOnlyNumberParameterAccessor SystemOperationTime
			{
				get;
			}
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Detection.SystemSideStep_6_2> SystemSide
			{
				get;
			}
			/// <summary>
			/// These six command accessors carry the same names as the Commands_7_0 factories, such
			/// as DeleteFwFile and SetActiveFw. Here they are typed as read-only number command
			/// accessors rather than command builders.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor ConfigureFwProgrammingMode
			{
				get;
			}
			public virtual ReadOnlyNumberCommandParameterAccessor DeleteFwFile
			{
				get;
			}
			public virtual ReadOnlyNumberCommandParameterAccessor ErrorLogReset
			{
				get;
			}
			public virtual ReadOnlyNumberCommandParameterAccessor FapiRulesetApplyAll
			{
				get;
			}
			public virtual ReadOnlyNumberCommandParameterAccessor ResetSystemOperationTime
			{
				get;
			}
			public virtual ReadOnlyNumberCommandParameterAccessor SetActiveFw
			{
				get;
			}
		}
		[ImplementsService(Name = "Detection", ID = 200, Version = "7.0", IsReleased = false)]
		public partial class Communication_7_0 : FapiRequestGenerator
		{
			/// <summary>
			/// Hands the request builder to the base class. Every method below calls RequestBuilder
			/// and returns this instance, so requests are composed by chaining, as in
			/// GetFirmwareVersionMajor().GetFirmwareVersionMinor(). The attribute ties the class to
			/// service "Detection", ID 200, version 7.0, marked as not released, and each call here
			/// uses service 200 to match.
			/// </summary>
			public Communication_7_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			/// <summary>
			/// Reads pass service, index, bit width and parameter type, and the index and type must
			/// equal those of the same-named Parameters_7_0 entry. ActiveFapiRuleset is 2 bits
			/// wide, so its raw value lies between 0 and 3.
			/// </summary>
			public virtual Communication_7_0 GetActiveFapiRuleset()
			{
				RequestBuilder.ReadScalar(200u, 32u, 2u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetAnalogChipSerialNumberPart1()
			{
				// The analog chip serial number is read as two separate 32-bit values at indices
				// 10 and 11, each with a raw range of 0 to 4294967295.
				RequestBuilder.ReadScalar(200u, 10u, 32u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetAnalogChipSerialNumberPart2()
			{
				RequestBuilder.ReadScalar(200u, 11u, 32u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetAnalogChipSubVersion()
			{
				// The analog chip ID and version values at indices 12 to 14 are 8 bits wide,
				// giving raw values from 0 to 255.
				RequestBuilder.ReadScalar(200u, 14u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetAnalogChipSystemID()
			{
				RequestBuilder.ReadScalar(200u, 12u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetAnalogChipVersion()
			{
				RequestBuilder.ReadScalar(200u, 13u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetBatteryVoltage()
			{
				// BatteryVoltage is read as a 32-bit raw value. BatteryVoltageState below is a
				// separate 4-bit parameter at index 1, with raw values from 0 to 15.
				RequestBuilder.ReadScalar(200u, 28u, 32u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetBatteryVoltageState()
			{
				RequestBuilder.ReadScalar(200u, 1u, 4u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetCurrentFirmwareMode()
			{
				// CurrentFirmwareMode here and CurrentPwmMode below are 3 bits wide, so their raw
				// values run from 0 to 7.
				RequestBuilder.ReadScalar(200u, 0u, 3u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetCurrentPwmMode()
			{
				RequestBuilder.ReadScalar(200u, 9u, 3u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetDigitalChipSubversion()
			{
				RequestBuilder.ReadScalar(200u, 16u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetDigitalChipVersion()
			{
				RequestBuilder.ReadScalar(200u, 15u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFapiRulesetBuildNumber()
			{
				// The type is part of the address, so it must stay ClientOutput to match the table
				// entry. The build number is 16 bits wide (0 to 65535), while the major, minor and
				// platform numbers below are 8 bits wide.
				RequestBuilder.ReadScalar(200u, 36u, 16u, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_7_0 GetFapiRulesetMajorNumber()
			{
				RequestBuilder.ReadScalar(200u, 34u, 8u, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_7_0 GetFapiRulesetMinorNumber()
			{
				RequestBuilder.ReadScalar(200u, 35u, 8u, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_7_0 GetFapiRulesetPlatformNumber()
			{
				RequestBuilder.ReadScalar(200u, 37u, 8u, FapiParameterType.ClientOutput);
				return this;
			}

			public virtual Communication_7_0 GetFapiRulesetType()
			{
				// FapiRulesetType is 2 bits wide, the same as ActiveFapiRuleset, so it carries raw
				// values from 0 to 3.
				RequestBuilder.ReadScalar(200u, 29u, 2u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFapiTransactionCounter()
			{
				// The transaction counter is 16 bits wide, so its raw value stays within 0 to
				// 65535.
				RequestBuilder.ReadScalar(200u, 31u, 16u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFirmwareApiVersionMajor()
			{
				RequestBuilder.ReadScalar(200u, 23u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFirmwareApiVersionMinor()
			{
				RequestBuilder.ReadScalar(200u, 24u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFirmwareBootloaderVersionMajor()
			{
				RequestBuilder.ReadScalar(200u, 17u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFirmwareBootloaderVersionMinor()
			{
				RequestBuilder.ReadScalar(200u, 18u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFirmwareSystemId()
			{
				// FirmwareSystemId is the only 12-bit read in this class, giving raw values from 0
				// to 4095. HardwareSystemId below is 8 bits wide.
				RequestBuilder.ReadScalar(200u, 8u, 12u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFirmwareVersionBranch()
			{
				RequestBuilder.ReadScalar(200u, 21u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFirmwareVersionBuild()
			{
				// FirmwareVersionBuild is 32 bits wide, while the branch, major and minor parts
				// around it are 8 bits each.
				RequestBuilder.ReadScalar(200u, 22u, 32u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFirmwareVersionMajor()
			{
				RequestBuilder.ReadScalar(200u, 19u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFirmwareVersionMinor()
			{
				RequestBuilder.ReadScalar(200u, 20u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetFwProgrammingMode()
			{
				RequestBuilder.ReadScalar(200u, 4u, 2u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetHardwareSystemId()
			{
				RequestBuilder.ReadScalar(200u, 7u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetIdentifiedCompanyCode()
			{
				// IdentifiedCompanyCode is a ClientInput parameter, so this class can write it as
				// well as read it. Its width is 6 bits, so values run from 0 to 63.
				RequestBuilder.ReadScalar(200u, 1u, 6u, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_7_0 SetIdentifiedCompanyCode(double identifiedCompanyCode)
			{
				// Writes a double through the ufix<6,0> format; with zero fractional bits, 12.0
				// becomes raw 12. Index, width and type must equal those in
				// GetIdentifiedCompanyCode so that the write and the read reach the same
				// parameter.
				RequestBuilder.WriteScalar(200u, 1u, 6u, FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), identifiedCompanyCode);
				return this;
			}

			public virtual Communication_7_0 SetRawIdentifiedCompanyCode(uint identifiedCompanyCode)
			{
				// Passes the uint to WriteRawScalar unchanged, without the format conversion. This
				// method does not check the value against the 6-bit width, so callers must keep it
				// within 0 to 63.
				RequestBuilder.WriteRawScalar(200u, 1u, 6u, FapiParameterType.ClientInput, identifiedCompanyCode);
				return this;
			}

			public virtual Communication_7_0 GetIdentifiedHiTypeHigh()
			{
				// IdentifiedHiTypeHigh is 32 bits wide and IdentifiedHiTypeLow is 16 bits wide.
				// They are separate parameters at indices 4 and 5, read and written independently.
				RequestBuilder.ReadScalar(200u, 4u, 32u, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_7_0 SetIdentifiedHiTypeHigh(double identifiedHiTypeHigh)
			{
				// The ufix<32,0> format spans the full 32-bit width, so whole values from 0 to
				// 4294967295 map to the same raw number.
				RequestBuilder.WriteScalar(200u, 4u, 32u, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), identifiedHiTypeHigh);
				return this;
			}

			public virtual Communication_7_0 SetRawIdentifiedHiTypeHigh(uint identifiedHiTypeHigh)
			{
				RequestBuilder.WriteRawScalar(200u, 4u, 32u, FapiParameterType.ClientInput, identifiedHiTypeHigh);
				return this;
			}

			public virtual Communication_7_0 GetIdentifiedHiTypeLow()
			{
				RequestBuilder.ReadScalar(200u, 5u, 16u, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_7_0 SetIdentifiedHiTypeLow(double identifiedHiTypeLow)
			{
				// The 16-bit variant uses ufix<16,0>, which covers 0 to 65535; 1000.0, for
				// example, is written as raw 1000.
				RequestBuilder.WriteScalar(200u, 5u, 16u, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), identifiedHiTypeLow);
				return this;
			}

			public virtual Communication_7_0 SetRawIdentifiedHiTypeLow(uint identifiedHiTypeLow)
			{
				// The raw counterpart writes the uint at width 16, so only values up to 65535 fit
				// the field.
				RequestBuilder.WriteRawScalar(200u, 5u, 16u, FapiParameterType.ClientInput, identifiedHiTypeLow);
				return this;
			}

			public virtual Communication_7_0 GetLoadCfgSectionOk()
			{
				// The three load-section flags are 1-bit reads with raw values of 0 or 1. They sit
				// at indices 33, 2 and 6 of the ClientOutputStatus parameters.
				RequestBuilder.ReadScalar(200u, 33u, 1u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetLoadHpSectionOk()
			{
				RequestBuilder.ReadScalar(200u, 2u, 1u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetLoadTrimSectionOk()
			{
				RequestBuilder.ReadScalar(200u, 6u, 1u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetRfChipVersion()
			{
				// RfChipVersion shares index 5 with IdentifiedHiTypeLow, but its
				// ClientOutputStatus type keeps the two apart. It is read as 32 bits.
				RequestBuilder.ReadScalar(200u, 5u, 32u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetRfFirmwareVersionBuild()
			{
				// The RF firmware build is 16 bits wide (0 to 65535), and the major and minor
				// parts below are 8 bits each.
				RequestBuilder.ReadScalar(200u, 27u, 16u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetRfFirmwareVersionMajor()
			{
				RequestBuilder.ReadScalar(200u, 25u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetRfFirmwareVersionMinor()
			{
				RequestBuilder.ReadScalar(200u, 26u, 8u, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Communication_7_0 GetSerialNumberHigh()
			{
				// SerialNumberHigh and SerialNumberLow are two 32-bit ClientInput parameters at
				// indices 2 and 3, and each is handled by its own calls.
				RequestBuilder.ReadScalar(200u, 2u, 32u, FapiParameterType.ClientInput);
				return this;
			}

			public virtual Communication_7_0 SetSerialNumberHigh(double serialNumberHigh)
			{
				// Uses the same double-to-raw path as the other setters. With ufix<32,0>, whole
				// values from 0 to 4294967295 map to the same raw number.
				RequestBuilder.WriteScalar(200u, 2u, 32u, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), serialNumberHigh);
				return this;
			}

			public virtual Communication_7_0 SetRawSerialNumberHigh(uint serialNumberHigh)
			{
				// A uint already spans 32 bits, so any value fits this field's width without
				// conversion.
				RequestBuilder.WriteRawScalar(200u, 2u, 32u, FapiParameterType.ClientInput, serialNumberHigh);
				return this;
			}

			public virtual Communication_7_0 GetSerialNumberLow()
			{
				// Reads SerialNumberLow at index 3 with the same 32-bit width and ClientInput type
				// as SerialNumberHigh.
				RequestBuilder.ReadScalar(200u, 3u, 32u, FapiParameterType.ClientInput);
				return this;
			}
		}
	}
}
