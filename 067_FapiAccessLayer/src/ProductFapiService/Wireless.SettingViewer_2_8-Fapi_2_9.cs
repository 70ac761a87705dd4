using FapiAccessLayer.ProductFapiConfiguration;
using System;
using System.Linq;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : ProductFapiConfiguration.Wireless
    {
        /// <summary>
        /// Binds this viewer to service 38 at version 2.8. Every parameter and command number below
        /// is only meaningful within this service and version.
        /// </summary>
        [ImplementsService(Name = "Wireless", ID = 38, Version = "2.8", IsReleased = true)]
        public class SettingViewer_2_8: FapiSettingViewer
        {
            #region Constructor 

            /// <summary>
            /// The base constructor takes the request first and the callback second, the reverse of
            /// this constructor's order. Keep that in mind when adding overloads. All accessors
            /// share this one request, so they read from the same set of values.
            /// </summary>
            public SettingViewer_2_8(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // The 24 in the format must stay in step with the width passed to ReadScalar and
                // WriteScalar in Communication_2_9. If the second number counts fraction bits, a
                // raw value of 4194304 (2^22) stands for 0.5, and the largest raw value is just
                // under 2.
                this.AcceptableBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                // Program dependent accessors keep a value per hearing program rather than one per
                // device. Do not swap this for a plain step accessor.
                this.E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Number 9 is also used by RfDeviceNameString, but as ClientInput. The parameter
                // type is part of the identity, so numbers must never be compared without it.
                this.E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                // This is a signed fix format, unlike the ufix used elsewhere, so the value can be
                // negative. Reading it as unsigned would give wrong numbers.
                this.FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
                // Step accessors receive unknownStepCallback so that a raw value with no matching
                // step can be reported. Number accessors get no callback and have no such path.
                this.IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                this.IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                this.ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_2_8.Steps), unknownStepCallback);
                this.RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), RfAvailableStep_2_8.Steps), unknownStepCallback);
                // Numbers 0 to 8 of ClientOutputStatus are spread over several properties here.
                // Check the whole list for a clash before reusing a number.
                this.RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), RfBootStateStep_2_8.Steps), unknownStepCallback);
                // The string is held as a vector of numbers. Element width is 16 bits here and in
                // RfModelNumberString, but 8 bits in RfManufacturerString, so decoding must use
                // each parameter's own width.
                this.RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                this.RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // The MAC address comes as two 24-bit parts, 48 bits in all. If High holds the
                // upper bits, the whole value is High * 2^24 + Low. For example, High 0x001122 and
                // Low 0x334455 give 0x001122334455.
                this.RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                this.RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // This one uses 8-bit elements, unlike the other two strings, which use 16-bit
                // elements.
                this.RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                this.RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                this.RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), RfOperatingModeStep_2_8.Steps), unknownStepCallback);
                this.RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // This is the only 32-bit value in the service. Any code that copies it must keep
                // all 32 bits.
                this.RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                this.RfProductionTestStatus = new ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), RfProductionTestStatusStep_2_8.Steps), unknownStepCallback);
                this.SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), SyncPulseTresholdStep_2_8.Steps), unknownStepCallback);
                this.TcoilMuteE2eLightEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                this.TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                this.VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                this.WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                this.WirelessMiSyncState = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), WirelessMiSyncStateStep_2_8.Steps), unknownStepCallback);
                this.WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), WirelessMiTrimSuccessStep_2_8.Steps), unknownStepCallback);
                this.WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                this.WlsAudioTransmissionScheme = new ReadOnlyStepParameterAccessor<WlsAudioTransmissionSchemeStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput), WlsAudioTransmissionSchemeStep_2_8.Steps), unknownStepCallback);
                this.WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                this.WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                this.WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 21, FapiParameterType.ClientInput), WlsMasterSlaveConfigOverrideStep_2_8.Steps), unknownStepCallback);
                this.WlsTestMode = new ReadOnlyStepParameterAccessor<WlsTestModeStep_2_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), WlsTestModeStep_2_8.Steps), unknownStepCallback);
                // Command numbers 0 to 5 are a separate set from the parameter numbers. They must
                // match the numbers used by the Send methods and by Commands_2_9.
                this.ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.Command)));
                this.RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.Command)));
                this.RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.Command)));
                this.RfOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.Command)));
                this.RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.Command)));
                this.RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.Command)));
            }
            #endregion
            #region Public Properties

            /// <summary>
            /// Acceptable BER ratio
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBer { get; }

            /// <summary>
            /// Enable/ Disable Program Dependent 
            /// True - Disable Program Dependent E2E Light. If load EWP with clientInput.e2eLightModeEnable = 1 (AlwaysE2eLight), 
            ///  Programmer will load EWP with 0 (DisabledE2eLight).                False - As offline Program Dependent
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }

            /// <summary>
            /// This reads back the same per-program e2e light state that E2eLightModeEnable
            /// configures, but as ClientOutput number 9.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }

            /// <summary>
            /// Read from EEPROM
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; }

            /// <summary>
            /// Only the mute coil is calibrated yet. High performance can be achieved only if preCalib==yes. 
            /// When cal is no，only low performance can be achieved.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }

            public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_2_8> ResonanceCircuitQuality { get; }

            /// <summary>
            /// This token presupposes nothing about the physical link media, 
            /// because even though single-chip devices will tie RfInterfaceFlagsAllowed.enableRfMfi to 0, 
            /// MFi accessory functionality could possibly utilize the SPI intra-chip bus.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_2_8> RfAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_2_8> RfBootState { get; }

            /// <summary>
            /// The three string vectors share ClientInput numbers 9, 10 and 18. The other
            /// ClientInput entries fill the numbers around them.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }
            public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }
            public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_2_8> RfOperatingMode { get; }

            /// <summary>
            /// Bonding table slot 0 partner identifier
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }

            public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; }

            public virtual ReadOnlyStepParameterAccessor<RfProductionTestStatusStep_2_8> RfProductionTestStatus { get; }

            /// <summary>
            /// Selects the L-SYNC pulse detection threshold voltage amplitude representing a Logic Level 1
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_2_8> SyncPulseTreshold { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> TcoilMuteE2eLightEnable { get; }

            /// <summary>
            /// Synch Mode。 
            /// Off: VC and TC will Off late, at the time when ear plug and transmit plug is disconnect >=10ms. 
            /// On：VC and TC Off at the same, at the time when ear plug and transmit plug is disconnect >=10ms.
            ///  Telecoil mode
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }

            /// <summary>
            /// Sync Mode。 
            /// Off: VC and TC will Off late, at the time when ear plug and transmit plug is disconnect >=10ms. 
            /// On：VC and TC Off at the same, at the time when ear plug and transmit plug is disconnect >=10ms. 
            /// VC Mode
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }

            /// <summary>
            /// Final determination of whether wireless is functional or not
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }

            /// <summary>
            /// Sync mode激活状态
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_2_8> WirelessMiSyncState { get; }

            public virtual ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_2_8> WirelessMiTrimSuccess { get; }

            /// <summary>
            /// Manual override. Indicates whether wireless programming mi commands are needed. 
            /// Note that WirelessEnable==(1==WirelessProgrammingMiEnable ? OFF : DeviceProvided)
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<WlsAudioTransmissionSchemeStep_2_8> WlsAudioTransmissionScheme { get; }

            /// <summary>
            /// Binaural sync capability. If false, than programmer should prompt to press reset on both left and right devices on entering WirelessMenu.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }

            /// <summary>
            /// Enable only if pre-calibration is done and this audio path is calibrated. 
            /// However, if this audio path is not calibrated then this could indicate wireless syncronize is not activated.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<WlsMasterSlaveConfigOverrideStep_2_8> WlsMasterSlaveConfigOverride { get; }

            /// <summary>
            /// Enables Wireless Link quality tests. 
            /// This sequence will test the Left hearing aid for RF and magnetic field link quality. 
            /// The result is a report code and a pass/pail status in addition to Link quality strength numbers. 
            /// Upon successful programming completion the programmer will send this code to restart the HA and load the results.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<WlsTestModeStep_2_8> WlsTestMode { get; }
            #region Commands

            /// <summary>
            /// The accessor for command 0 is exposed here, but the payload for that command is only
            /// built in Commands_2_9.ConfigureRfKeepAliveCommand, using a 4-bit argument.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor RfOff { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
            #endregion
            #endregion
        } 

        public partial class Communication_2_8: FapiRequestGenerator
        {
            #region Commands

            /// <summary>
            /// The step ID is packed into a 3-bit argument, so only IDs 0 to 7 can be sent. A step
            /// whose ID needs more bits would not fit the field.
            /// </summary>
            public virtual Wireless.Communication_2_8 SendRfOperationModeCommand(ProductFapiConfiguration.Wireless.CommandInput_RfOpModeStep_2_8 rfOpMode)
            {
                // Command number 1 must stay equal to the one used by the RfOperationMode accessor
                // and by Commands_2_9.RfOperationModeCommand.
                this.RequestBuilder.SendCommand(38, 1,new FapiCommandParameters(new BinaryArgument[] {
					new BinaryArgument((uint)rfOpMode.ID, 3)
				}));
                // Returning the same generator lets calls be chained. Each call hands its step to
                // the shared RequestBuilder in the order the chain is written.
                return this;
            }

            /// <summary>
            /// This command carries no payload. An empty argument array is still passed, so the
            /// parameters object is never null.
            /// </summary>
            public virtual Wireless.Communication_2_8 SendRfClearBondingTableCommand()
            {
                this.RequestBuilder.SendCommand(38, 2,new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Wireless.Communication_2_8 SendRfRebootCommand()
            {
                this.RequestBuilder.SendCommand(38, 3,new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Wireless.Communication_2_8 SendRfClearBondingTableEepromSectionCommand()
            {
                this.RequestBuilder.SendCommand(38, 4,new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Wireless.Communication_2_8 SendRfOffCommand()
            {
                this.RequestBuilder.SendCommand(38, 5,new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
            #endregion
        }

        /// <summary>
        /// This table pairs each numeric ID with the name used for lookup by name. The names must
        /// be kept exactly as written, including the lowercase first letter of e2eLightModeEnable
        /// and e2eLightModeIsActive.
        /// </summary>
        public static class Parameters_2_9
        {
            /// <summary>
            /// Acceptable BER ratio
            /// </summary>
            public static readonly FapiParameter AcceptableBer = new FapiParameter(new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBer"));

            /// <summary>
            /// Enable/ Disable Program Dependent 
            /// True - Disable Program Dependent E2E Light. If load EWP with clientInput.e2eLightModeEnable = 1 (AlwaysE2eLight), 
            ///  Programmer will load EWP with 0 (DisabledE2eLight).                False - As offline Program Dependent
            /// </summary>
            public static readonly FapiParameter E2eLightModeEnable = new FapiParameter(new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "e2eLightModeEnable"));

            /// <summary>
            /// Number 9 appears again here. It is ClientOutput, distinct from the ClientInput
            /// number 9 of RfDeviceNameString.
            /// </summary>
            public static readonly FapiParameter E2eLightModeIsActive = new FapiParameter(new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "e2eLightModeIsActive"));

            public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter(new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset"));

            public static readonly FapiParameter IsRfAvailable = new FapiParameter(new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "IsRfAvailable"));

            /// <summary>
            /// Only the mute coil is calibrated yet. High performance can be achieved only if preCalib==yes. 
            /// When cal is no，only low performance can be achieved.
            /// </summary>
            public static readonly FapiParameter IsWlsTrimmed = new FapiParameter(new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "IsWlsTrimmed"));

            public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter(new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality"));

            /// <summary>
            /// This token presupposes nothing about the physical link media,
            /// because even though single-chip devices will tie RfInterfaceFlagsAllowed.enableRfMfi to 0, 
            /// MFi accessory functionality could possibly utilize the SPI intra-chip bus.
            /// </summary>
            public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfAvailable"));

            public static readonly FapiParameter RfBootState = new FapiParameter(new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfBootState"));

            /// <summary>
            /// Only the IDs are listed here. Each element's width is given by the format in the
            /// viewer, not by this table.
            /// </summary>
            public static readonly FapiParameter RfDeviceNameString = new FapiParameter(new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfDeviceNameString"));
            public static readonly FapiParameter RfHiIdOverride = new FapiParameter(new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfHiIdOverride"));
            public static readonly FapiParameter RfMacAddressHigh = new FapiParameter(new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressHigh"));
            public static readonly FapiParameter RfMacAddressLow = new FapiParameter(new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressLow"));
            public static readonly FapiParameter RfManufacturerString = new FapiParameter(new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfManufacturerString"));
            /// <summary>
            /// These two parameters are listed only in this table. SettingViewer_2_8 does not
            /// expose them.
            /// </summary>
            public static readonly FapiParameter RfMfiAndRfAccessoriesAllowed = new FapiParameter(new NumericFapiParameterID(38, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfMfiAndRfAccessoriesAllowed"));
            public static readonly FapiParameter RfMfiAndRfAccessoriesAvailable = new FapiParameter(new NumericFapiParameterID(38, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "RfMfiAndRfAccessoriesAvailable"));
            public static readonly FapiParameter RfModelNumberString = new FapiParameter(new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfModelNumberString"));
            public static readonly FapiParameter RfOperatingMode = new FapiParameter(new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfOperatingMode"));

            /// <summary>
            /// Bonding table slot 0 partner identifier
            /// </summary>
            public static readonly FapiParameter RfPartnerId = new FapiParameter(new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfPartnerId"));
            public static readonly FapiParameter RfProductionTestOutput = new FapiParameter(new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestOutput"));
            public static readonly FapiParameter RfProductionTestStatus = new FapiParameter(new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestStatus"));

            /// <summary>
            /// Selects the L-SYNC pulse detection threshold voltage amplitude representing a Logic Level 1
            /// </summary>
            public static readonly FapiParameter SyncPulseTreshold = new FapiParameter(new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "SyncPulseTreshold"));

            public static readonly FapiParameter TcoilMuteE2eLightEnable = new FapiParameter(new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "TcoilMuteE2eLightEnable"));

            /// <summary>
            /// Synch Mode。 
            /// Off: VC and TC will Off late, at the time when ear plug and transmit plug is disconnect >=10ms. 
            /// On：VC and TC Off at the same, at the time when ear plug and transmit plug is disconnect >=10ms. 
            /// Telecoil mode
            /// </summary>
            public static readonly FapiParameter TinnitusVcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization"));

            /// <summary>
            /// Sync Mode。 
            /// Off: VC and TC will Off late, at the time when ear plug and transmit plug is disconnect >=10ms. 
            /// On：VC and TC Off at the same, at the time when ear plug and transmit plug is disconnect >=10ms. 
            /// VC Mode
            /// </summary>
            public static readonly FapiParameter VcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "VcBinauralSynchronization"));

            /// <summary>
            /// Final determination of whether wireless is functional or not
            /// </summary>
            public static readonly FapiParameter WirelessEnable = new FapiParameter(new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WirelessEnable"));

            /// <summary>
            /// Sync mode激活状态
            /// </summary>
            public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiSyncState"));
            public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess"));

            /// <summary>
            /// Manual override. Indicates whether wireless programming mi commands are needed. 
            /// Note that WirelessEnable==(1==WirelessProgrammingMiEnable ? OFF : DeviceProvided)
            /// </summary>
            public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable"));
            public static readonly FapiParameter WlsAudioTransmissionScheme = new FapiParameter(new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WlsAudioTransmissionScheme"));

            /// <summary>
            /// Binaural sync capability. If false, than programmer should prompt to press reset on both left and right devices on entering WirelessMenu.
            /// </summary>
            public static readonly FapiParameter WlsBinauralSyncAvailable = new FapiParameter(new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable"));

            /// <summary>
            /// Enable only if pre-calibration is done and this audio path is calibrated. 
            /// However, if this audio path is not calibrated then this could indicate wireless syncronize is not activated.
            /// </summary>
            public static readonly FapiParameter WlsBinauralSyncEnable = new FapiParameter(new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable"));

            /// <summary>
            /// ClientInput number 21 is the highest ClientInput number in use. New ClientInput
            /// entries must avoid every number already taken.
            /// </summary>
            public static readonly FapiParameter WlsMasterSlaveConfigOverride = new FapiParameter(new NumericFapiParameterID(38, 21, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride"));

            /// <summary>
            /// Enables Wireless Link quality tests. 
            /// This sequence will test the Left hearing aid for RF and magnetic field link quality. 
            /// The result is a report code and a pass/pail status in addition to Link quality strength numbers. 
            /// Upon successful programming completion the programmer will send this code to restart the HA and load the results.
            /// </summary>
            public static readonly FapiParameter WlsTestMode = new FapiParameter(new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsTestMode"));
        }

        /// <summary>
        /// These methods only build the command ID and its arguments and send nothing. The caller
        /// decides when and through which request the pair is sent. The numbering must match
        /// Communication_2_8.
        /// </summary>
        public static class Commands_2_9
        {
            #region Public Methods

            /// <summary>
            /// The interval step ID is packed into 4 bits, so IDs 0 to 15 can be sent.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_2_9 keepAliveSendInterval)
            {
                // Command 0 is the only command here with a 4-bit argument. The operating mode
                // command uses 3 bits.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 0),
					new FapiCommandParameters(new BinaryArgument[]
					{
						new BinaryArgument((uint)keepAliveSendInterval.ID, 4)
					})
				);
            }

            /// <summary>
            /// This builds the same command and 3-bit layout as
            /// Communication_2_8.SendRfOperationModeCommand, but takes the 2.9 step type. Both must
            /// keep the same width.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(CommandInput_RfOpModeStep_2_9 rfOpMode)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 1),
					new FapiCommandParameters(new BinaryArgument[]
					{
						new BinaryArgument((uint)rfOpMode.ID, 3)
					})
				);
            }

            /// <summary>
            /// Commands 2, 3, 4 and 5 take no arguments. Only the command number tells them apart,
            /// so the numbers must not be reordered.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 2),
					new FapiCommandParameters(new BinaryArgument[0])
				);
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 3),
					new FapiCommandParameters(new BinaryArgument[0])
				);
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 4),
					new FapiCommandParameters(new BinaryArgument[0])
				);
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOffCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(38, 5),
					new FapiCommandParameters(new BinaryArgument[0])
				);
            }

            #endregion
        }

        [ImplementsService(Name = "Wireless", ID = 38, Version = "2.9", IsReleased = true)]
        public partial class Communication_2_9 : FapiRequestGenerator
        {
            #region Constructor

            /// <summary>
            /// All reads and writes go through the builder passed in here. This class keeps no
            /// values of its own.
            /// </summary>
            public Communication_2_9(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #endregion

            #region Public Methods

            /// <summary>
            /// Acceptable BER ratio
            /// </summary>
            public virtual Wireless.Communication_2_9 GetAcceptableBer()
            {
                // This reads the raw 24-bit field. The width must equal the 24 in the ufix<24,23>
                // format, or the value will be split at the wrong place.
                this.RequestBuilder.ReadScalar(38, 14, 24, FapiParameterType.ProductInput);

                return this;
            }

            /// <summary>
            /// Acceptable BER ratio
            /// </summary>
            public virtual Wireless.Communication_2_9 SetAcceptableBer(double acceptableBer)
            {
                // The double is converted through the ufix<24,23> format before writing. It must
                // be 0 or greater and fit the format's range. With 23 fraction bits, 0.25 is
                // written as 2097152.
                this.RequestBuilder.WriteScalar(38, 14, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBer);

                return this;
            }

            /// <summary>
            /// Acceptable BER ratio
            /// </summary>
            public virtual Wireless.Communication_2_9 SetRawAcceptableBer(uint acceptableBer)
            {
                // The value is written as given, without scaling. The caller must pass the
                // already-scaled raw number within 24 bits: for 0.5 that is 4194304, not 0 or 1.
                this.RequestBuilder.WriteRawScalar(38, 14, 24, FapiParameterType.ProductInput, acceptableBer);

                return this;
            }
            #endregion
        }

    }
}
