/*
 * Builds requests for version 2.9 of the service whose ImplementsService ID is 38. Each method
 * hands one scalar or vector read, one write, or one command to the inherited RequestBuilder, then
 * returns the same instance so calls can be chained. Every read and write passes 38, then a
 * parameter index, a size, and a FapiParameterType. The index and the type together pick the
 * parameter, because several indexes recur under different types. Commands instead pass 38, a
 * command number and an argument list.
 */
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService;

public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
{
    [ImplementsService(Name = "Wireless", ID = 38U, Version = "2.9", IsReleased = true)]
    public partial class Communication_2_9 : FapiRequestGenerator
    {
        
        /// <summary>
        /// Only this pair and Gete2eLightModeIsActive take a program argument, which is forwarded
        /// after the parameter type. The setter below must keep the same index 19, size 1 and
        /// ClientInput type, or the two would address different parameters.
        /// </summary>
        public virtual Communication_2_9 Gete2eLightModeEnable(Int32 program)
        {
            RequestBuilder.ReadScalar(38U, 19U, 1U, FapiParameterType.ClientInput, program);
            // Returning this lets calls chain. For example,
            // Gete2eLightModeEnable(0).GetWirelessEnable() hands two reads to the same
            // RequestBuilder, one after the other.
            return this;
        }


        
        /// <summary>
        /// RequestBuilder receives program before the value, the reverse of this method's own
        /// parameter order.
        /// </summary>
        public virtual Communication_2_9 Sete2eLightModeEnable(OnOffLowercaseStep e2eLightModeEnable, Int32 program)
        {
            RequestBuilder.WriteScalar(38U, 19U, 1U, FapiParameterType.ClientInput, program, e2eLightModeEnable);
            return this;
        }


        
        /// <summary>
        /// Index 9 also names the device-name vector, but under ClientInput. This read is
        /// ClientOutput, so changing only the type here would point at a different parameter.
        /// </summary>
        public virtual Communication_2_9 Gete2eLightModeIsActive(Int32 program)
        {
            RequestBuilder.ReadScalar(38U, 9U, 1U, FapiParameterType.ClientOutput, program);
            return this;
        }


        
        /// <summary>
        /// Index 16, size 6 and ProductInput are shared by the Get, Set and SetRaw methods of this
        /// parameter and must change together.
        /// </summary>
        public virtual Communication_2_9 GetFelixWirelessFrTrimOffset()
        {
            RequestBuilder.ReadScalar(38U, 16U, 6U, FapiParameterType.ProductInput);
            return this;
        }


        
        public virtual Communication_2_9 SetFelixWirelessFrTrimOffset(Double felixWirelessFrTrimOffset)
        {
            // The format string's first field, 6, equals the size argument. This is the only
            // format here with the fix prefix; every other formatted write uses ufix.
            RequestBuilder.WriteScalar(38U, 16U, 6U, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
            return this;
        }


        
        /// <summary>
        /// Raw setters pass no FormatParameter and hand the UInt32 straight to WriteRawScalar, so
        /// the caller supplies the already-encoded value. The Double overload above is the one that
        /// applies the format.
        /// </summary>
        public virtual Communication_2_9 SetRawFelixWirelessFrTrimOffset(UInt32 felixWirelessFrTrimOffset)
        {
            RequestBuilder.WriteRawScalar(38U, 16U, 6U, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
            return this;
        }


        
        /// <summary>
        /// IsRfAvailable is a ClientOutput at index 1 with no setter. RfAvailable below is a
        /// separate ProductInput at index 2 with both Get and Set.
        /// </summary>
        public virtual Communication_2_9 GetIsRfAvailable()
        {
            RequestBuilder.ReadScalar(38U, 1U, 1U, FapiParameterType.ClientOutput);
            return this;
        }


        
        public virtual Communication_2_9 GetIsWlsTrimmed()
        {
            RequestBuilder.ReadScalar(38U, 15U, 1U, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetIsWlsTrimmed(YesNoStep isWlsTrimmed)
        {
            // Step values such as YesNoStep are passed directly as the written value, without a
            // FormatParameter; every step-typed setter here follows this pattern.
            RequestBuilder.WriteScalar(38U, 15U, 1U, FapiParameterType.ClientInput, isWlsTrimmed);
            return this;
        }


        
        public virtual Communication_2_9 GetResonanceCircuitQuality()
        {
            RequestBuilder.ReadScalar(38U, 12U, 2U, FapiParameterType.ProductInput);
            return this;
        }


        
        /// <summary>
        /// The version-suffixed step types in this class are written with size 1 or 2. This one
        /// uses size 2 at ProductInput index 12, the same triple its getter reads.
        /// </summary>
        public virtual Communication_2_9 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_2_9 resonanceCircuitQuality)
        {
            RequestBuilder.WriteScalar(38U, 12U, 2U, FapiParameterType.ProductInput, resonanceCircuitQuality);
            return this;
        }


        
        public virtual Communication_2_9 GetRfAvailable()
        {
            RequestBuilder.ReadScalar(38U, 2U, 1U, FapiParameterType.ProductInput);
            return this;
        }


        
        public virtual Communication_2_9 SetRfAvailable(RfAvailableStep_2_9 rfAvailable)
        {
            RequestBuilder.WriteScalar(38U, 2U, 1U, FapiParameterType.ProductInput, rfAvailable);
            return this;
        }


        
        public virtual Communication_2_9 GetRfBootState()
        {
            // ClientOutputStatus parameters like this one at index 5 are only read. Neither this
            // type nor ClientOutput is ever written by any method in this class.
            RequestBuilder.ReadScalar(38U, 5U, 3U, FapiParameterType.ClientOutputStatus);
            return this;
        }


        
        public virtual Communication_2_9 GetRfDeviceNameString()
        {
            // Reads the whole vector at index 9 with size 16. The count 22 goes to ReadVector and
            // reappears in the element-level read and write, while the whole-vector writes omit
            // it.
            RequestBuilder.ReadVector(38U, 9U, 16U, 22, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 GetRfDeviceNameString(UInt32 vectorID)
        {
            // vectorID is passed through without any check against the count 22 in this method, so
            // bounds are left to RequestBuilder.
            RequestBuilder.ReadVectorElement(38U, 9U, 16U, vectorID, 22, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetRfDeviceNameString(IEnumerable<Double> rfDeviceNameString)
        {
            // Each Double in the sequence is encoded with ufix<16,0>, matching size 16. The
            // sequence is handed over as given, with no count argument.
            RequestBuilder.WriteVector(38U, 9U, 16U, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
            return this;
        }


        
        public virtual Communication_2_9 SetRfDeviceNameString(UInt32 vectorID, Double rfDeviceNameString)
        {
            // Arguments run index, size, vectorID, count, type, format, value. The element read
            // above uses the same order up to the type.
            RequestBuilder.WriteVectorElement(38U, 9U, 16U, vectorID, 22, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
            return this;
        }


        
        public virtual Communication_2_9 SetRawRfDeviceNameString(IEnumerable<UInt32> rfDeviceNameString)
        {
            // Raw vector values go unformatted, so each UInt32 should already be in the encoding
            // the formatted overloads would produce for size 16.
            RequestBuilder.WriteRawVector(38U, 9U, 16U, FapiParameterType.ClientInput, rfDeviceNameString);
            return this;
        }


        
        public virtual Communication_2_9 SetRawRfDeviceNameString(UInt32 vectorID, UInt32 rfDeviceNameString)
        {
            RequestBuilder.WriteRawVectorElement(38U, 9U, 16U, vectorID, 22, FapiParameterType.ClientInput, rfDeviceNameString);
            return this;
        }


        
        public virtual Communication_2_9 GetRfHiIdOverride()
        {
            // Index 8 under ClientInput. WirelessMiTrimSuccess also uses index 8, but under
            // ClientOutputStatus, so it is a different parameter.
            RequestBuilder.ReadScalar(38U, 8U, 24U, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetRfHiIdOverride(Double rfHiIdOverride)
        {
            // ufix<24,0> matches the size 24 used by the getter and the raw setter.
            RequestBuilder.WriteScalar(38U, 8U, 24U, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfHiIdOverride);
            return this;
        }


        
        public virtual Communication_2_9 SetRawRfHiIdOverride(UInt32 rfHiIdOverride)
        {
            RequestBuilder.WriteRawScalar(38U, 8U, 24U, FapiParameterType.ClientInput, rfHiIdOverride);
            return this;
        }


        
        public virtual Communication_2_9 GetRfMacAddressHigh()
        {
            // The high and low parts are separate 24-sized reads at ClientOutputStatus indexes 2
            // and 3. Getting both takes two calls.
            RequestBuilder.ReadScalar(38U, 2U, 24U, FapiParameterType.ClientOutputStatus);
            return this;
        }


        
        public virtual Communication_2_9 GetRfMacAddressLow()
        {
            RequestBuilder.ReadScalar(38U, 3U, 24U, FapiParameterType.ClientOutputStatus);
            return this;
        }


        
        public virtual Communication_2_9 GetRfManufacturerString()
        {
            // Follows the device-name pattern, but at index 10 with size 8, count 18 and format
            // ufix<8,0>.
            RequestBuilder.ReadVector(38U, 10U, 8U, 18, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 GetRfManufacturerString(UInt32 vectorID)
        {
            RequestBuilder.ReadVectorElement(38U, 10U, 8U, vectorID, 18, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetRfManufacturerString(IEnumerable<Double> rfManufacturerString)
        {
            RequestBuilder.WriteVector(38U, 10U, 8U, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
            return this;
        }


        
        public virtual Communication_2_9 SetRfManufacturerString(UInt32 vectorID, Double rfManufacturerString)
        {
            RequestBuilder.WriteVectorElement(38U, 10U, 8U, vectorID, 18, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
            return this;
        }


        
        public virtual Communication_2_9 SetRawRfManufacturerString(IEnumerable<UInt32> rfManufacturerString)
        {
            RequestBuilder.WriteRawVector(38U, 10U, 8U, FapiParameterType.ClientInput, rfManufacturerString);
            return this;
        }


        
        public virtual Communication_2_9 SetRawRfManufacturerString(UInt32 vectorID, UInt32 rfManufacturerString)
        {
            RequestBuilder.WriteRawVectorElement(38U, 10U, 8U, vectorID, 18, FapiParameterType.ClientInput, rfManufacturerString);
            return this;
        }


        
        public virtual Communication_2_9 GetRfMfiAndRfAccessoriesAllowed()
        {
            // Index 22 is ProductInput here. The read-only counterpart that reports availability
            // is a ClientOutput at index 10.
            RequestBuilder.ReadScalar(38U, 22U, 1U, FapiParameterType.ProductInput);
            return this;
        }


        
        public virtual Communication_2_9 SetRfMfiAndRfAccessoriesAllowed(YesNoStep rfMfiAndRfAccessoriesAllowed)
        {
            RequestBuilder.WriteScalar(38U, 22U, 1U, FapiParameterType.ProductInput, rfMfiAndRfAccessoriesAllowed);
            return this;
        }


        
        public virtual Communication_2_9 GetRfMfiAndRfAccessoriesAvailable()
        {
            RequestBuilder.ReadScalar(38U, 10U, 1U, FapiParameterType.ClientOutput);
            return this;
        }


        
        public virtual Communication_2_9 GetRfModelNumberString()
        {
            // Same vector pattern at index 18 with size 16 and count 20, and these numbers repeat
            // in all six accessors of this parameter.
            RequestBuilder.ReadVector(38U, 18U, 16U, 20, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 GetRfModelNumberString(UInt32 vectorID)
        {
            RequestBuilder.ReadVectorElement(38U, 18U, 16U, vectorID, 20, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetRfModelNumberString(IEnumerable<Double> rfModelNumberString)
        {
            RequestBuilder.WriteVector(38U, 18U, 16U, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
            return this;
        }


        
        public virtual Communication_2_9 SetRfModelNumberString(UInt32 vectorID, Double rfModelNumberString)
        {
            RequestBuilder.WriteVectorElement(38U, 18U, 16U, vectorID, 20, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
            return this;
        }


        
        public virtual Communication_2_9 SetRawRfModelNumberString(IEnumerable<UInt32> rfModelNumberString)
        {
            RequestBuilder.WriteRawVector(38U, 18U, 16U, FapiParameterType.ClientInput, rfModelNumberString);
            return this;
        }


        
        public virtual Communication_2_9 SetRawRfModelNumberString(UInt32 vectorID, UInt32 rfModelNumberString)
        {
            RequestBuilder.WriteRawVectorElement(38U, 18U, 16U, vectorID, 20, FapiParameterType.ClientInput, rfModelNumberString);
            return this;
        }


        
        public virtual Communication_2_9 GetRfOperatingMode()
        {
            // A read-only 3-sized status. SendRfOperationModeCommand encodes its argument with the
            // same size 3.
            RequestBuilder.ReadScalar(38U, 4U, 3U, FapiParameterType.ClientOutputStatus);
            return this;
        }


        
        public virtual Communication_2_9 GetRfPartnerId()
        {
            // Index 7 under ClientInput. GetRfProductionTestStatus also uses index 7, but under
            // ClientOutputStatus.
            RequestBuilder.ReadScalar(38U, 7U, 24U, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetRfPartnerId(Double rfPartnerId)
        {
            RequestBuilder.WriteScalar(38U, 7U, 24U, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfPartnerId);
            return this;
        }


        
        public virtual Communication_2_9 SetRawRfPartnerId(UInt32 rfPartnerId)
        {
            RequestBuilder.WriteRawScalar(38U, 7U, 24U, FapiParameterType.ClientInput, rfPartnerId);
            return this;
        }


        
        public virtual Communication_2_9 GetRfProductionTestOutput()
        {
            // Size 32 is the largest size used in this class, and this value has no setter.
            RequestBuilder.ReadScalar(38U, 6U, 32U, FapiParameterType.ClientOutputStatus);
            return this;
        }


        
        public virtual Communication_2_9 GetRfProductionTestStatus()
        {
            RequestBuilder.ReadScalar(38U, 7U, 3U, FapiParameterType.ClientOutputStatus);
            return this;
        }


        
        public virtual Communication_2_9 GetSyncPulseTreshold()
        {
            // ProductInput index 13 with size 2; the setter takes the matching version-suffixed
            // step type.
            RequestBuilder.ReadScalar(38U, 13U, 2U, FapiParameterType.ProductInput);
            return this;
        }


        
        public virtual Communication_2_9 SetSyncPulseTreshold(SyncPulseTresholdStep_2_9 syncPulseTreshold)
        {
            RequestBuilder.WriteScalar(38U, 13U, 2U, FapiParameterType.ProductInput, syncPulseTreshold);
            return this;
        }


        
        public virtual Communication_2_9 GetTcoilMuteE2eLightEnable()
        {
            RequestBuilder.ReadScalar(38U, 20U, 1U, FapiParameterType.ProductInput);
            return this;
        }


        
        /// <summary>
        /// Takes OnOffStep, while the ClientInput e2e light mode and VC synchronization setters
        /// take OnOffLowercaseStep. Each setter accepts only its own step type.
        /// </summary>
        public virtual Communication_2_9 SetTcoilMuteE2eLightEnable(OnOffStep tcoilMuteE2eLightEnable)
        {
            RequestBuilder.WriteScalar(38U, 20U, 1U, FapiParameterType.ProductInput, tcoilMuteE2eLightEnable);
            return this;
        }


        
        public virtual Communication_2_9 GetTinnitusVcBinauralSynchronization()
        {
            // ClientInput index 5 is separate from GetRfBootState, which reads index 5 under
            // ClientOutputStatus.
            RequestBuilder.ReadScalar(38U, 5U, 1U, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization)
        {
            RequestBuilder.WriteScalar(38U, 5U, 1U, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
            return this;
        }


        
        public virtual Communication_2_9 GetVcBinauralSynchronization()
        {
            // ClientInput index 4 is separate from GetRfOperatingMode, which reads index 4 under
            // ClientOutputStatus.
            RequestBuilder.ReadScalar(38U, 4U, 1U, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization)
        {
            RequestBuilder.WriteScalar(38U, 4U, 1U, FapiParameterType.ClientInput, vcBinauralSynchronization);
            return this;
        }


        
        public virtual Communication_2_9 GetWirelessEnable()
        {
            // ClientInput index 0, the same index GetWirelessMiSyncState reads under
            // ClientOutputStatus.
            RequestBuilder.ReadScalar(38U, 0U, 1U, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetWirelessEnable(OnOffStep wirelessEnable)
        {
            RequestBuilder.WriteScalar(38U, 0U, 1U, FapiParameterType.ClientInput, wirelessEnable);
            return this;
        }


        
        public virtual Communication_2_9 GetWirelessMiSyncState()
        {
            // The same index 0 as GetWirelessEnable, but a different type, so this reads a status
            // rather than the enable setting.
            RequestBuilder.ReadScalar(38U, 0U, 1U, FapiParameterType.ClientOutputStatus);
            return this;
        }


        
        public virtual Communication_2_9 GetWirelessMiTrimSuccess()
        {
            RequestBuilder.ReadScalar(38U, 8U, 1U, FapiParameterType.ClientOutputStatus);
            return this;
        }


        
        public virtual Communication_2_9 GetWirelessProgrammingMiEnable()
        {
            // ProductInput index 1 is distinct from IsRfAvailable, which is ClientOutput index 1.
            RequestBuilder.ReadScalar(38U, 1U, 1U, FapiParameterType.ProductInput);
            return this;
        }


        
        public virtual Communication_2_9 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
        {
            RequestBuilder.WriteScalar(38U, 1U, 1U, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
            return this;
        }


        
        public virtual Communication_2_9 GetWlsAudioTransmissionScheme()
        {
            // A version-suffixed step type written with size 1, unlike the size-2 step types
            // elsewhere in this class.
            RequestBuilder.ReadScalar(38U, 11U, 1U, FapiParameterType.ProductInput);
            return this;
        }


        
        public virtual Communication_2_9 SetWlsAudioTransmissionScheme(WlsAudioTransmissionSchemeStep_2_9 wlsAudioTransmissionScheme)
        {
            RequestBuilder.WriteScalar(38U, 11U, 1U, FapiParameterType.ProductInput, wlsAudioTransmissionScheme);
            return this;
        }


        
        public virtual Communication_2_9 GetWlsBinauralSyncAvailable()
        {
            RequestBuilder.ReadScalar(38U, 3U, 1U, FapiParameterType.ProductInput);
            return this;
        }


        
        public virtual Communication_2_9 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable)
        {
            RequestBuilder.WriteScalar(38U, 3U, 1U, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
            return this;
        }


        
        public virtual Communication_2_9 GetWlsBinauralSyncEnable()
        {
            RequestBuilder.ReadScalar(38U, 17U, 1U, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable)
        {
            RequestBuilder.WriteScalar(38U, 17U, 1U, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
            return this;
        }


        
        public virtual Communication_2_9 GetWlsMasterSlaveConfigOverride()
        {
            // ClientInput index 21 with size 2, read and written with the matching step type.
            RequestBuilder.ReadScalar(38U, 21U, 2U, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetWlsMasterSlaveConfigOverride(WlsMasterSlaveConfigOverrideStep_2_9 wlsMasterSlaveConfigOverride)
        {
            RequestBuilder.WriteScalar(38U, 21U, 2U, FapiParameterType.ClientInput, wlsMasterSlaveConfigOverride);
            return this;
        }


        
        public virtual Communication_2_9 GetWlsTestMode()
        {
            RequestBuilder.ReadScalar(38U, 6U, 2U, FapiParameterType.ClientInput);
            return this;
        }


        
        public virtual Communication_2_9 SetWlsTestMode(WlsTestModeStep_2_9 wlsTestMode)
        {
            RequestBuilder.WriteScalar(38U, 6U, 2U, FapiParameterType.ClientInput, wlsTestMode);
            return this;
        }


        
        public virtual Communication_2_9 SendConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_2_9 keepAliveSendInterval)
        {
            // Commands use a command number, 0 through 5 here, in place of an index and type. The
            // argument list holds one BinaryArgument built from the step's ID cast to UInt32 and
            // the size 4. For example, a step whose ID is 3 is sent as BinaryArgument(3, 4).
            RequestBuilder.SendCommand(38U, 0U, new(new BinaryArgument((UInt32)keepAliveSendInterval.ID, 4U)));
            return this;
        }


        
        public virtual Communication_2_9 SendRfOperationModeCommand(CommandInput_RfOpModeStep_2_9 rfOpMode)
        {
            // Command 1 sends the op-mode ID with size 3, the same size GetRfOperatingMode reads.
            RequestBuilder.SendCommand(38U, 1U, new(new BinaryArgument((UInt32)rfOpMode.ID, 3U)));
            return this;
        }


        
        public virtual Communication_2_9 SendRfClearBondingTableCommand()
        {
            // Commands without input pass an empty argument list through target-typed new().
            // Command numbers 2, 3, 4 and 5 all use this form.
            RequestBuilder.SendCommand(38U, 2U, new());
            return this;
        }


        
        public virtual Communication_2_9 SendRfRebootCommand()
        {
            RequestBuilder.SendCommand(38U, 3U, new());
            return this;
        }


        
        public virtual Communication_2_9 SendRfClearBondingTableEepromSectionCommand()
        {
            RequestBuilder.SendCommand(38U, 4U, new());
            return this;
        }


        
        public virtual Communication_2_9 SendRfOffCommand()
        {
            // Command 5 also takes no argument, and like every other method here it returns this
            // so further requests can follow.
            RequestBuilder.SendCommand(38U, 5U, new());
            return this;
        }
    }
}
