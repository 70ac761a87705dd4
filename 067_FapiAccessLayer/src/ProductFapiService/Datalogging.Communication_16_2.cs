/*
 * Builds FAPI requests for one datalogging parameter group by appending work to the inherited
 * RequestBuilder. Each method adds exactly one scalar read, vector read, element read, vector
 * write, element write or command, then returns this so calls can be chained. All reads and writes
 * pass 7 first, a per-value number second and a bit width third, and vector forms add an element
 * count. Reads use ClientOutputStatus except the UniquePatientId accessors, which use ClientInput.
 * The class keeps no fields, so all accumulated state lives in the builder.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FapiAccessLayer.Abstractions;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService;

public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
{
	public partial class Communication_16_2 : FapiRequestGenerator
	{
		/// <summary>
		/// Scalar read of number 69 with width 24. Among the ClientOutputStatus getters in this
		/// class no two share a second number. A new getter must keep that, or two methods would
		/// address the same value.
		/// </summary>
		public virtual Datalogging.Communication_16_2 GetLTDBtcHaUcCallStreamVolChanges()
		{
			base.RequestBuilder.ReadScalar(7u, 69u, 24u, FapiParameterType.ClientOutputStatus);
			// Returning the same instance keeps chaining on one object, so every chained call adds
			// to the same RequestBuilder.
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDBtcHaUcMediaStreamVolChanges()
		{
			base.RequestBuilder.ReadScalar(7u, 72u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDBtcMediaStreamingRequests()
		{
			base.RequestBuilder.ReadScalar(7u, 70u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDBtcMediaStreamingTime()
		{
			base.RequestBuilder.ReadScalar(7u, 71u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDBtcPairingSuccessful()
		{
			// Widths differ per value: 12 here, 14, 18, 20 and 32 elsewhere, and 24 for most. Each
			// call's width must be kept as given rather than normalised to the common 24.
			base.RequestBuilder.ReadScalar(7u, 75u, 12u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDE2eFreqErr()
		{
			base.RequestBuilder.ReadScalar(7u, 51u, 20u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDFbcActive()
		{
			base.RequestBuilder.ReadScalar(7u, 10u, 32u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDFbcFrequencyLocation()
		{
			// Whole-vector read where the fourth argument, 6, is the element count. The overload
			// below reads one element of the same value with the same number, width and count, so
			// both must change together.
			base.RequestBuilder.ReadVector(7u, 11u, 32u, 6u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDFbcFrequencyLocation(uint vectorID)
		{
			// vectorID is forwarded unchanged to the builder together with the count 6. No range
			// check on it happens in this class, so the caller is responsible for passing a valid
			// element index.
			base.RequestBuilder.ReadVectorElement(7u, 11u, 32u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDHistBer()
		{
			base.RequestBuilder.ReadVector(7u, 52u, 24u, 9u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDHistBer(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 52u, 24u, vectorID, 9u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDHistogramNfc()
		{
			base.RequestBuilder.ReadVector(7u, 58u, 24u, 3u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDHistogramNfc(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 58u, 24u, vectorID, 3u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDHistSnrLevel()
		{
			base.RequestBuilder.ReadVector(7u, 57u, 24u, 12u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDHistSnrLevel(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 57u, 24u, vectorID, 12u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDHistVcChangesExtended()
		{
			base.RequestBuilder.ReadVector(7u, 56u, 24u, 5u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDHistVcChangesExtended(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 56u, 24u, vectorID, 5u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDHpChanges()
		{
			// Numbers 1, 2 and 3 (this getter, GetLTDVcChanges and GetLTDScChanges) all use width
			// 14 rather than the 24 common to most LTD scalars.
			base.RequestBuilder.ReadScalar(7u, 1u, 14u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDLevel()
		{
			// GetLTDLevel and GetLTDTime are the largest vectors here, 36 elements of 24 bits
			// each, at numbers 5 and 4.
			base.RequestBuilder.ReadVector(7u, 5u, 24u, 36u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDLevel(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 5u, 24u, vectorID, 36u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDMiAudioHiLinkActive()
		{
			base.RequestBuilder.ReadScalar(7u, 34u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDMiAudioLoLinkActive()
		{
			base.RequestBuilder.ReadScalar(7u, 36u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDMicMatching()
		{
			base.RequestBuilder.ReadScalar(7u, 26u, 7u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDMiDataLinkActive()
		{
			base.RequestBuilder.ReadScalar(7u, 53u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDMiLinkDown()
		{
			base.RequestBuilder.ReadScalar(7u, 45u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDMiLinkRequestFail()
		{
			base.RequestBuilder.ReadScalar(7u, 46u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDMobilityClass()
		{
			base.RequestBuilder.ReadVector(7u, 35u, 24u, 6u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDMobilityClass(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 35u, 24u, vectorID, 6u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDNfcRequests()
		{
			base.RequestBuilder.ReadScalar(7u, 54u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDOverallTime()
		{
			base.RequestBuilder.ReadScalar(7u, 0u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDPmicStuckCount()
		{
			base.RequestBuilder.ReadScalar(7u, 77u, 8u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDRfLinkIdle()
		{
			base.RequestBuilder.ReadScalar(7u, 40u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDRfOff()
		{
			base.RequestBuilder.ReadScalar(7u, 41u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDRfReboot()
		{
			base.RequestBuilder.ReadScalar(7u, 44u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDScChanges()
		{
			base.RequestBuilder.ReadScalar(7u, 3u, 14u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDSlkRequests()
		{
			base.RequestBuilder.ReadScalar(7u, 55u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDTime()
		{
			base.RequestBuilder.ReadVector(7u, 4u, 24u, 36u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDTime(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 4u, 24u, vectorID, 36u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDTVStreamerCount()
		{
			base.RequestBuilder.ReadScalar(7u, 63u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDTVStreamerPairingSuccessful()
		{
			base.RequestBuilder.ReadScalar(7u, 47u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDTVStreamerRequestsFailed()
		{
			base.RequestBuilder.ReadScalar(7u, 61u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDTVStreamerRequestsSuccessful()
		{
			base.RequestBuilder.ReadScalar(7u, 31u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDTVStreamingTime()
		{
			base.RequestBuilder.ReadScalar(7u, 62u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDVcChanges()
		{
			base.RequestBuilder.ReadScalar(7u, 2u, 14u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetLTDWatchdogResets()
		{
			// Width 18 appears only here among the getters, another case where the width is
			// specific to one value.
			base.RequestBuilder.ReadScalar(7u, 43u, 18u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDClasses()
		{
			base.RequestBuilder.ReadScalar(7u, 24u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDEstimatedSnr()
		{
			// Among the SND scalars the widths are 3, 4, 5, 16, 21 and 24. Each call carries its
			// own width, and no shared constant could replace them.
			base.RequestBuilder.ReadScalar(7u, 27u, 21u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDLevel()
		{
			base.RequestBuilder.ReadScalar(7u, 25u, 16u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDMobilityClass()
		{
			base.RequestBuilder.ReadScalar(7u, 21u, 3u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDRegionBeamConv()
		{
			base.RequestBuilder.ReadScalar(7u, 37u, 5u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDRegionBeamFrontal()
		{
			base.RequestBuilder.ReadScalar(7u, 38u, 5u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDRegionBeamLateral()
		{
			base.RequestBuilder.ReadScalar(7u, 39u, 5u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDRegionBeamLinkStatusLis()
		{
			// Numbers 78 and 79 are the highest used by any read here. This getter takes 79 and
			// the Sca getter below takes 78, both 4 bits wide.
			base.RequestBuilder.ReadScalar(7u, 79u, 4u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDRegionBeamLinkStatusSca()
		{
			base.RequestBuilder.ReadScalar(7u, 78u, 4u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDStepCounter()
		{
			base.RequestBuilder.ReadScalar(7u, 50u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSNDWindActivity()
		{
			base.RequestBuilder.ReadScalar(7u, 22u, 4u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDClasses()
		{
			// Every STD vector has 15 elements (numbers 7 and 14 to 19), but their widths run from
			// 3 to 24. The count is the same across them while the width is not.
			base.RequestBuilder.ReadVector(7u, 18u, 24u, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDClasses(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 18u, 24u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDHp()
		{
			base.RequestBuilder.ReadVector(7u, 14u, 3u, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDHp(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 14u, 3u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDID()
		{
			// A 32-bit scalar; only this getter, GetLTDFbcActive and the
			// GetLTDFbcFrequencyLocation pair use 32 bits.
			base.RequestBuilder.ReadScalar(7u, 6u, 32u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDLatest()
		{
			base.RequestBuilder.ReadScalar(7u, 12u, 24u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDLatestCalculatedMinute()
		{
			base.RequestBuilder.ReadScalar(7u, 9u, 4u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDLevels()
		{
			base.RequestBuilder.ReadVector(7u, 19u, 16u, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDLevels(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 19u, 16u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDMobilityClass()
		{
			base.RequestBuilder.ReadVector(7u, 15u, 3u, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDMobilityClass(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 15u, 3u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDNumber()
		{
			base.RequestBuilder.ReadScalar(7u, 13u, 8u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDOwnVoice()
		{
			base.RequestBuilder.ReadVector(7u, 17u, 4u, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDOwnVoice(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 17u, 4u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDStepCounter()
		{
			base.RequestBuilder.ReadVector(7u, 7u, 24u, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDStepCounter(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 7u, 24u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDWindActivity()
		{
			base.RequestBuilder.ReadVector(7u, 16u, 4u, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetSTDWindActivity(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 16u, 4u, vectorID, 15u, FapiParameterType.ClientOutputStatus);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetUniquePatientId()
		{
			// The only reads using ClientInput: 16 elements of 8 bits at number 5. GetLTDLevel
			// also uses number 5, and the two are told apart solely by the parameter type
			// argument.
			base.RequestBuilder.ReadVector(7u, 5u, 8u, 16u, FapiParameterType.ClientInput);
			return this;
		}

		public virtual Datalogging.Communication_16_2 GetUniquePatientId(uint vectorID)
		{
			base.RequestBuilder.ReadVectorElement(7u, 5u, 8u, vectorID, 16u, FapiParameterType.ClientInput);
			return this;
		}

		public virtual Datalogging.Communication_16_2 SetUniquePatientId(IEnumerable<double> uniquePatientId)
		{
			// Whole-vector write where each double is converted through "ufix<8,0>", whose 8
			// matches the width argument. Unlike the element write and the reads, no element count
			// is passed, so the number of values written follows from the sequence supplied. With
			// 8 bits and no fraction bits, whole values 0 to 255 fit. Fractional or out-of-range
			// input is handled by the format class, not here.
			base.RequestBuilder.WriteVector(7u, 5u, 8u, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), uniquePatientId);
			return this;
		}

		public virtual Datalogging.Communication_16_2 SetUniquePatientId(uint vectorID, double uniquePatientId)
		{
			// Element write that passes vectorID and the count 16 alongside the same format,
			// matching GetUniquePatientId(uint). For example, 42.0 at vectorID 3 becomes an 8-bit
			// raw 42 written to element 3.
			base.RequestBuilder.WriteVectorElement(7u, 5u, 8u, vectorID, 16u, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), uniquePatientId);
			return this;
		}

		public virtual Datalogging.Communication_16_2 SetRawUniquePatientId(IEnumerable<uint> uniquePatientId)
		{
			// Raw variant that takes uint values and passes no FormatParameter, so no
			// double-to-raw conversion happens. The caller must already hold each value in its
			// 8-bit raw form.
			base.RequestBuilder.WriteRawVector(7u, 5u, 8u, FapiParameterType.ClientInput, uniquePatientId);
			return this;
		}

		public virtual Datalogging.Communication_16_2 SetRawUniquePatientId(uint vectorID, uint uniquePatientId)
		{
			// Single-element raw write with the same number, width and count 16 as the formatted
			// element write. The uint is handed over unconverted.
			base.RequestBuilder.WriteRawVectorElement(7u, 5u, 8u, vectorID, 16u, FapiParameterType.ClientInput, uniquePatientId);
			return this;
		}

		public virtual Datalogging.Communication_16_2 SendLTDResetCommand()
		{
			// Command 0 with an empty argument array. Commands 0, 1, 3 and 5 carry no arguments,
			// while 2 and 4 each carry one packed value.
			base.RequestBuilder.SendCommand(7u, 0u, new FapiCommandParameters(new BinaryArgument[0]));
			return this;
		}

		public virtual Datalogging.Communication_16_2 SendSTDResetCommand()
		{
			base.RequestBuilder.SendCommand(7u, 1u, new FapiCommandParameters(new BinaryArgument[0]));
			return this;
		}

		public virtual Datalogging.Communication_16_2 SendUpdateSTDCommand(double packetNumberOffset)
		{
			// The offset is converted through "ufix<24,0>" to a raw integer and wrapped in a
			// BinaryArgument of width 24, which must match the format's bit count. With no
			// fraction bits, an offset of 1000 becomes raw 1000, and 24 bits hold up to
			// 16,777,215.
			base.RequestBuilder.SendCommand(7u, 2u, new FapiCommandParameters(new BinaryArgument[1]
			{
				new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24u)
			}));
			return this;
		}

		public virtual Datalogging.Communication_16_2 SendPmicBsohResetCommand()
		{
			base.RequestBuilder.SendCommand(7u, 3u, new FapiCommandParameters(new BinaryArgument[0]));
			return this;
		}

		public virtual Datalogging.Communication_16_2 SendSetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
		{
			// Same packing as SendUpdateSTDCommand but with 12 bits, so the format "ufix<12,0>"
			// and the BinaryArgument width 12 must change together. Twelve bits hold 0 to 4095, so
			// an initial count of 300 packs as raw 300.
			base.RequestBuilder.SendCommand(7u, 4u, new FapiCommandParameters(new BinaryArgument[1]
			{
				new BinaryArgument(new FormatParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12u)
			}));
			return this;
		}

		public virtual Datalogging.Communication_16_2 SendUpdateSTDCurrentCommand()
		{
			// Command 5, with no arguments like commands 0, 1 and 3. Each of the command numbers 0
			// to 5 is used exactly once in this class.
			base.RequestBuilder.SendCommand(7u, 5u, new FapiCommandParameters(new BinaryArgument[0]));
			return this;
		}
	}
}
