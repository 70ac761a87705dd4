/*
 * Describes the Datalogging service, number 7, for release 2.1 in three parallel forms.
 * Parameters_2_1 holds one static FapiParameter per value, pairing its numeric address with a
 * named one. Commands_2_1 builds command ID and argument tuples for four commands.
 * Communication_2_1 turns Get and Set calls into read and write calls on an IFapiRequestBuilder.
 * The three forms share no state and never refer to one another; they agree only because the same
 * service number and indices are written out as literals in each. Every Communication_2_1 method
 * returns its own instance, so calls chain and the builder receives them in call order.
 */
namespace FapiAccessLayer.ProductFapiService
{
using System;
using System.CodeDom.Compiler;
using System.Numerics;
using System.Linq.Expressions;
using FapiAccessLayer.ProductFapiService;
using FapiAccessLayer.ProductFapiConfiguration;

	public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
	{



		/// <summary>
		/// Sets no state; the other members declared beside it are static fields and nested types.
		/// </summary>
		public Datalogging(){}

		/// <summary>
		/// The 7 here is the service number that every parameter, command and request below also
		/// carries. Those sites write 7 as a literal rather than reading it from Service, so
		/// changing it here alone would leave them on the old number.
		/// </summary>
		public static readonly FapiServiceVersion Service = new
			FapiServiceVersion("Datalogging", 7, new System.Version(@"17.0"));


		#region Parameters 2.1

		/// <summary>
		/// Datalogging for release 2.1.
		/// </summary>
		public static class Parameters_2_1
		{
			/// <summary>
			/// Each field pairs two addresses for one value: a numeric ID made of service 7, an
			/// index and a parameter type, and a named ID made of the service name and a string
			/// equal to the field name. Renaming a field without its string makes the two addresses
			/// name different things. Fields are created once, when the class is first used, and
			/// are listed by name rather than by index.
			/// </summary>
			public static readonly FapiParameter BsohCellCapacity =
				new FapiParameter(new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohCellCapacity"));
			/// <summary>
			/// The Bsoh values fill output indices 60 to 71 with no gaps but are listed by name, so
			/// this one sits at 65 while the field above it is 69; take each index from its own
			/// field.
			/// </summary>
			public static readonly FapiParameter BsohChargingCycle =
				new FapiParameter(new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohChargingCycle"));
			public static readonly FapiParameter BsohConnectionErrorCount =
				new FapiParameter(new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohConnectionErrorCount"));
			public static readonly FapiParameter BsohLastCycleCount =
				new FapiParameter(new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohLastCycleCount"));
			public static readonly FapiParameter BsohMemo =
				new FapiParameter(new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohMemo"));
			public static readonly FapiParameter BsohPmicErrorCount =
				new FapiParameter(new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohPmicErrorCount"));
			public static readonly FapiParameter BsohRiskErrorCount =
				new FapiParameter(new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohRiskErrorCount"));
			public static readonly FapiParameter BsohStatusFlags =
				new FapiParameter(new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohStatusFlags"));
			public static readonly FapiParameter BsohTemperature =
				new FapiParameter(new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohTemperature"));
			public static readonly FapiParameter BsohTemperatureErrorCount =
				new FapiParameter(new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohTemperatureErrorCount"));
			public static readonly FapiParameter BsohVoltageAfterCharge =
				new FapiParameter(new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohVoltageAfterCharge"));
			public static readonly FapiParameter BsohVoltageBeforeCharge =
				new FapiParameter(new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "BsohVoltageBeforeCharge"));
			/// <summary>
			/// One of five ClientInput parameters, at indices 0 to 4. Output status parameters
			/// restart their numbering at 0, so index 3 also belongs to DataLoggingScChanges and
			/// only the parameter type tells the two apart.
			/// </summary>
			public static readonly FapiParameter DataAnalysisUsageLevel =
				new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientInput), 
					new NamedFapiParameterID("Datalogging", "DataAnalysisUsageLevel"));
			public static readonly FapiParameter DataLoggingBatteryOk =
				new FapiParameter(new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingBatteryOk"));
			/// <summary>
			/// Input index 0. DataLoggingOverallTime also uses index 0, with type
			/// ClientOutputStatus, so any lookup keyed on service and index alone would confuse the
			/// two. Communication_2_1 reads and writes this one with the same 0 and ClientInput.
			/// </summary>
			public static readonly FapiParameter DataLoggingEnable =
				new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), 
					new NamedFapiParameterID("Datalogging", "DataLoggingEnable"));
			public static readonly FapiParameter DataLoggingFbcActive =
				new FapiParameter(new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingFbcActive"));
			public static readonly FapiParameter DataLoggingFbcFrequencyLocation =
				new FapiParameter(new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingFbcFrequencyLocation"));
			public static readonly FapiParameter DataLoggingHistogramNfc =
				new FapiParameter(new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingHistogramNfc"));
			public static readonly FapiParameter DataLoggingHistogramSnr =
				new FapiParameter(new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingHistogramSnr"));
			public static readonly FapiParameter DataLoggingHistogramVc =
				new FapiParameter(new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingHistogramVc"));
			/// <summary>
			/// Output index 1, the same number as the input DataLoggingResetTimestamp; the type
			/// keeps them apart.
			/// </summary>
			public static readonly FapiParameter DataLoggingHpChanges =
				new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingHpChanges"));
			/// <summary>
			/// The IntelliZoom values are not contiguous. Left, Right and Step sit at 7, 8 and 9,
			/// and Back sits at 34, so an index cannot be counted from a neighbouring field.
			/// </summary>
			public static readonly FapiParameter DataLoggingIntelliZoomBack =
				new FapiParameter(new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomBack"));
			public static readonly FapiParameter DataLoggingIntelliZoomLeft =
				new FapiParameter(new NumericFapiParameterID(7, 7, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomLeft"));
			public static readonly FapiParameter DataLoggingIntelliZoomRight =
				new FapiParameter(new NumericFapiParameterID(7, 8, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomRight"));
			public static readonly FapiParameter DataLoggingIntelliZoomStep =
				new FapiParameter(new NumericFapiParameterID(7, 9, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingIntelliZoomStep"));
			public static readonly FapiParameter DataLoggingIPhoneRequests =
				new FapiParameter(new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingIPhoneRequests"));
			public static readonly FapiParameter DataLoggingLevel =
				new FapiParameter(new NumericFapiParameterID(7, 5, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingLevel"));
			public static readonly FapiParameter DataLoggingMaxStreamTime =
				new FapiParameter(new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingMaxStreamTime"));
			public static readonly FapiParameter DataLoggingMiAudioLinkActive =
				new FapiParameter(new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLinkActive"));
			public static readonly FapiParameter DataLoggingMiAudioLinkAvailable =
				new FapiParameter(new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingMiAudioLinkAvailable"));
			public static readonly FapiParameter DataLoggingMiLinkDown =
				new FapiParameter(new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkDown"));
			public static readonly FapiParameter DataLoggingMiLinkRequestFail =
				new FapiParameter(new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingMiLinkRequestFail"));
			public static readonly FapiParameter DataLoggingMiSyncLinkActive =
				new FapiParameter(new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingMiSyncLinkActive"));
			public static readonly FapiParameter DataLoggingMiSyncLinkAvailable =
				new FapiParameter(new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingMiSyncLinkAvailable"));
			/// <summary>
			/// Output index 35. FitPacketMobilityClass and SnapshotMobilityClass use separate
			/// indices, 15 and 21, so the three are distinct parameters.
			/// </summary>
			public static readonly FapiParameter DataLoggingMobilityClass =
				new FapiParameter(new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingMobilityClass"));
			public static readonly FapiParameter DataLoggingNfcRequests =
				new FapiParameter(new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingNfcRequests"));
			/// <summary>
			/// Output index 0, the lowest of the output status indices. Checked field by field,
			/// each number from 0 to 71 is used exactly once on the output side.
			/// </summary>
			public static readonly FapiParameter DataLoggingOverallTime =
				new FapiParameter(new NumericFapiParameterID(7, 0, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingOverallTime"));
			public static readonly FapiParameter DataLoggingPhoneClipHandsFreeRequests =
				new FapiParameter(new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipHandsFreeRequests"));
			public static readonly FapiParameter DataLoggingPhoneClipMicRequests =
				new FapiParameter(new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipMicRequests"));
			public static readonly FapiParameter DataLoggingPhoneClipStreamRequests =
				new FapiParameter(new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingPhoneClipStreamRequests"));
			/// <summary>
			/// Input index 2, shared with the output DataLoggingVcChanges.
			/// </summary>
			public static readonly FapiParameter DataLoggingReadOutTimestamp =
				new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientInput), 
					new NamedFapiParameterID("Datalogging", "DataLoggingReadOutTimestamp"));
			/// <summary>
			/// Input index 1, shared with the output DataLoggingHpChanges.
			/// </summary>
			public static readonly FapiParameter DataLoggingResetTimestamp =
				new FapiParameter(new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), 
					new NamedFapiParameterID("Datalogging", "DataLoggingResetTimestamp"));
			public static readonly FapiParameter DataLoggingRfLinkIdle =
				new FapiParameter(new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingRfLinkIdle"));
			public static readonly FapiParameter DataLoggingRfOff =
				new FapiParameter(new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingRfOff"));
			public static readonly FapiParameter DataLoggingRfReboot =
				new FapiParameter(new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingRfReboot"));
			/// <summary>
			/// Output index 3, shared with the input DataAnalysisUsageLevel.
			/// </summary>
			public static readonly FapiParameter DataLoggingScChanges =
				new FapiParameter(new NumericFapiParameterID(7, 3, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingScChanges"));
			public static readonly FapiParameter DataLoggingSlkRequests =
				new FapiParameter(new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingSlkRequests"));
			public static readonly FapiParameter DataLoggingStreaming =
				new FapiParameter(new NumericFapiParameterID(7, 6, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingStreaming"));
			public static readonly FapiParameter DataLoggingTime =
				new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingTime"));
			public static readonly FapiParameter DataLoggingTinVcChanges =
				new FapiParameter(new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingTinVcChanges"));
			public static readonly FapiParameter DataLoggingTvboxRequests =
				new FapiParameter(new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingTvboxRequests"));
			public static readonly FapiParameter DataLoggingVcChanges =
				new FapiParameter(new NumericFapiParameterID(7, 2, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingVcChanges"));
			public static readonly FapiParameter DataLoggingWatchdogResets =
				new FapiParameter(new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingWatchdogResets"));
			public static readonly FapiParameter DataLoggingWncRequests =
				new FapiParameter(new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "DataLoggingWncRequests"));
			/// <summary>
			/// High is at 32 and Low at 33. They are two separate parameters with consecutive
			/// indices, each with its own named ID.
			/// </summary>
			public static readonly FapiParameter EdcUniqueHiIdentifierHigh =
				new FapiParameter(new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierHigh"));
			public static readonly FapiParameter EdcUniqueHiIdentifierLow =
				new FapiParameter(new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierLow"));
			/// <summary>
			/// The FitPacket values take indices 13 to 19, directly after LatestFitPacket at 12.
			/// Their numbers do not follow the listing order: FitPacketClasses is 18 while
			/// FitPacketHp, listed after it, is 14.
			/// </summary>
			public static readonly FapiParameter FitPacketClasses =
				new FapiParameter(new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "FitPacketClasses"));
			public static readonly FapiParameter FitPacketHp =
				new FapiParameter(new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "FitPacketHp"));
			public static readonly FapiParameter FitPacketLevels =
				new FapiParameter(new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "FitPacketLevels"));
			public static readonly FapiParameter FitPacketMobilityClass =
				new FapiParameter(new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "FitPacketMobilityClass"));
			public static readonly FapiParameter FitPacketNumber =
				new FapiParameter(new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "FitPacketNumber"));
			public static readonly FapiParameter FitPacketOwnVoice =
				new FapiParameter(new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "FitPacketOwnVoice"));
			public static readonly FapiParameter FitPacketWindActivity =
				new FapiParameter(new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "FitPacketWindActivity"));
			/// <summary>
			/// Input index 4, the highest input index. DataLoggingTime uses 4 on the output side.
			/// </summary>
			public static readonly FapiParameter IsLoggedDataModifiedByProgramHandling =
				new FapiParameter(new NumericFapiParameterID(7, 4, FapiParameterType.ClientInput), 
					new NamedFapiParameterID("Datalogging", "IsLoggedDataModifiedByProgramHandling"));
			public static readonly FapiParameter LatestFitPacket =
				new FapiParameter(new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "LatestFitPacket"));
			/// <summary>
			/// Snapshot values fill indices 20 to 31; this one is 26.
			/// </summary>
			public static readonly FapiParameter SnapshotBinauralAdaption =
				new FapiParameter(new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotBinauralAdaption"));
			public static readonly FapiParameter SnapshotClasses =
				new FapiParameter(new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotClasses"));
			public static readonly FapiParameter SnapshotClassifierNoiseLevel =
				new FapiParameter(new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotClassifierNoiseLevel"));
			public static readonly FapiParameter SnapshotEstimatedSnr =
				new FapiParameter(new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotEstimatedSnr"));
			public static readonly FapiParameter SnapshotHp =
				new FapiParameter(new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotHp"));
			public static readonly FapiParameter SnapshotLevel =
				new FapiParameter(new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotLevel"));
			public static readonly FapiParameter SnapshotMiLinkStatus =
				new FapiParameter(new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotMiLinkStatus"));
			public static readonly FapiParameter SnapshotMobilityClass =
				new FapiParameter(new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotMobilityClass"));
			public static readonly FapiParameter SnapshotNarrowFocusEffect =
				new FapiParameter(new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotNarrowFocusEffect"));
			public static readonly FapiParameter SnapshotOwnVoice =
				new FapiParameter(new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotOwnVoice"));
			public static readonly FapiParameter SnapshotWalkingDecision =
				new FapiParameter(new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotWalkingDecision"));
			/// <summary>
			/// Listed last because the fields are sorted by name, yet its index is 22, not the
			/// highest; the highest output index is 71, used by BsohVoltageAfterCharge.
			/// </summary>
			public static readonly FapiParameter SnapshotWindActivity =
				new FapiParameter(new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), 
					new NamedFapiParameterID("Datalogging", "SnapshotWindActivity"));
		}


		#endregion Parameters 2.1

		#region Commands 2.1

		/// <summary>
		/// Datalogging for release 2.1.
		/// </summary>
		public static class Commands_2_1
		{
			/// <summary>
			/// Builds command 0 of service 7 with an empty argument list. A new tuple and a new
			/// FapiCommandParameters are made on every call, so no instance is shared between
			/// callers.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> DataLoggingResetCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7,
					0), new FapiCommandParameters());
			}

			/// <summary>
			/// Command 1, also without arguments. The four commands use numbers 0 to 3, which are
			/// separate from the parameter indices above.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> FitDataResetCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7,
					1), new FapiCommandParameters());
			}

			/// <summary>
			/// Command 2 is the only command that carries an argument. packetNumberOffset is turned
			/// into a raw value through the ufix&lt;24,0&gt; format and wrapped as a BinaryArgument
			/// of width 24. That 24 matches the 24 in the format string, so changing only one would
			/// leave the argument width and its format disagreeing. What a fractional or negative
			/// offset becomes is decided inside ConvertDoubleToRawValue, not here.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateFitPacketCommand(Double packetNumberOffset)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7,
					2), new FapiCommandParameters(new BinaryArgument(
					new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)));
			}

			/// <summary>
			/// Command 3, without arguments.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7,
					3), new FapiCommandParameters());
			}
		}

		#endregion Commands_2.1

		#region Communication 2.1

		/// <summary>
		/// Datalogging for release 2.1.
		/// </summary>
		[ImplementsService(
			Name = "Datalogging",
			ID = 7,
			Version = "2.1",
			IsReleased = true
			)]
		public partial class Communication_2_1
			: FapiRequestGenerator
		{
			/// <summary>
			/// The builder is handed to FapiRequestGenerator and reached afterwards through
			/// RequestBuilder. Each method below makes exactly one call on it and then returns
			/// this.
			/// </summary>
			public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}

			/// <summary>
			/// Reads BsohCellCapacity, output index 69, as a whole vector. The element overload
			/// below passes the same 16 and 6 around its vectorID, so both describe one layout;
			/// change the numbers in both together.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetBsohCellCapacity()
			{
				RequestBuilder.ReadVector(7, 69, 16, 6,  FapiParameterType.ClientOutputStatus);
				// Returning this rather than a value lets calls be chained. The method itself
				// yields no read result.
				return this;
			}

			/// <summary>
			/// Reads a single element of the same vector. vectorID goes to the builder exactly as
			/// given, placed between the 16 and the 6.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetBsohCellCapacity(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 69, 16, vectorID, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Uses 12 as its third argument where CellCapacity uses 16, with the same 6 after it.
			/// Each Bsoh vector has its own third value, so copy the numbers from the matching
			/// parameter, not from the method beside it.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetBsohChargingCycle()
			{
				RequestBuilder.ReadVector(7, 65, 12, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohChargingCycle(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 65, 12, vectorID, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Connection, Pmic, Risk, Temperature error count and LastCycleCount are scalar reads.
			/// They pass 12 as the third argument and have no vectorID overload.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetBsohConnectionErrorCount()
			{
				RequestBuilder.ReadScalar(7, 62, 12,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohLastCycleCount()
			{
				RequestBuilder.ReadScalar(7, 60, 12,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// BsohMemo passes 4 as its third argument, the smallest value among the Bsoh vector
			/// reads.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetBsohMemo()
			{
				RequestBuilder.ReadVector(7, 68, 4, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohMemo(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 68, 4, vectorID, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohPmicErrorCount()
			{
				RequestBuilder.ReadScalar(7, 61, 12,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohRiskErrorCount()
			{
				RequestBuilder.ReadScalar(7, 63, 12,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// StatusFlags passes 15. Every Bsoh vector here is followed by the same 6.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetBsohStatusFlags()
			{
				RequestBuilder.ReadVector(7, 67, 15, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohStatusFlags(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 67, 15, vectorID, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohTemperature()
			{
				RequestBuilder.ReadVector(7, 66, 12, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohTemperature(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 66, 12, vectorID, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohTemperatureErrorCount()
			{
				RequestBuilder.ReadScalar(7, 64, 12,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// VoltageAfterCharge is index 71 and VoltageBeforeCharge is 70. The listing puts After
			/// first, so do not infer an index from method order.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetBsohVoltageAfterCharge()
			{
				RequestBuilder.ReadVector(7, 71, 12, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohVoltageAfterCharge(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 71, 12, vectorID, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohVoltageBeforeCharge()
			{
				RequestBuilder.ReadVector(7, 70, 12, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetBsohVoltageBeforeCharge(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 70, 12, vectorID, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Reads input index 3 with type ClientInput. It therefore addresses
			/// DataAnalysisUsageLevel and not the output DataLoggingScChanges that shares index 3.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetDataAnalysisUsageLevel()
			{
				RequestBuilder.ReadScalar(7, 3, 2,  FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Writes the same address the getter reads, with 2 as the third argument in both. The
			/// value is typed as DataAnalysisUsageLevelStep_2_1 from the base configuration class,
			/// so only values of that type can be passed.
			/// </summary>
			public virtual Datalogging.Communication_2_1
				SetDataAnalysisUsageLevel(global::FapiAccessLayer.ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_2_1 dataAnalysisUsageLevel)
			{
				RequestBuilder.WriteScalar(7, 3, 2,  FapiParameterType.ClientInput, dataAnalysisUsageLevel);
				return this;
			}

			/// <summary>
			/// BatteryOk is a scalar output read with 20 as its third argument.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetDataLoggingBatteryOk()
			{
				RequestBuilder.ReadScalar(7, 42, 20,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Reads input index 0 with 1 as the third argument. These are the same numbers the
			/// setter below writes with.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetDataLoggingEnable()
			{
				RequestBuilder.ReadScalar(7, 0, 1,  FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Writes an OnOffLowercaseStep value to input index 0.
			/// SetDataLoggingEnable(x).GetDataLoggingEnable() hands the builder the write first and
			/// the read second, because each call reaches the builder when it is made.
			/// </summary>
			public virtual Datalogging.Communication_2_1 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)
			{
				RequestBuilder.WriteScalar(7, 0, 1,  FapiParameterType.ClientInput, dataLoggingEnable);
				return this;
			}

			/// <summary>
			/// FbcActive is a scalar read with 32 as its third argument. The vector read of
			/// FbcFrequencyLocation at index 11 uses the same 32.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetDataLoggingFbcActive()
			{
				RequestBuilder.ReadScalar(7, 10, 32,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Whole-vector read of index 11 with 32 and 6. The vectorID overload below repeats
			/// these numbers.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetDataLoggingFbcFrequencyLocation()
			{
				RequestBuilder.ReadVector(7, 11, 32, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetDataLoggingFbcFrequencyLocation(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 11, 32, vectorID, 6,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The histogram reads all pass 14 as the third argument. Nfc, at 59, and Snr, at 58,
			/// are followed by 3.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramNfc()
			{
				RequestBuilder.ReadVector(7, 59, 14, 3,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramNfc(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 59, 14, vectorID, 3,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Snr is index 58. Its element overload repeats the 14 and 3 around vectorID.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramSnr()
			{
				RequestBuilder.ReadVector(7, 58, 14, 3,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramSnr(UInt32 vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 58, 14, vectorID, 3,  FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Vc, at index 57, passes 4 where Nfc and Snr pass 3, with the same 14 before it. Copy
			/// these numbers per parameter rather than from the neighbouring histogram.
			/// </summary>
			public virtual Datalogging.Communication_2_1 GetDataLoggingHistogramVc()
			{
				RequestBuilder.ReadVector(7, 57, 14, 4,  FapiParameterType.ClientOutputStatus);
				return this;
			}
		}

		#endregion Communication_2.1
	}
}
