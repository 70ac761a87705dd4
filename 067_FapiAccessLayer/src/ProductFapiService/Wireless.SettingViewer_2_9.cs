/*
 * Builds, for Wireless service 38 at version 2.9, one read-only accessor for each device parameter
 * and command, all over the same FapiRequest. The constructor first wraps each (service, index,
 * type) ID in a FapiRequestParameterAccessor, together with its number format or step list. It
 * then wraps that in the typed read-only accessor the property names. Step accessors also share
 * the one unknown-step callback passed in, while number, vector and command accessors get only the
 * request. Every accessor exists once the constructor returns and none is reassigned, so callers
 * may read the properties in any order.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

// ReSharper disable once CheckNamespace

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : ProductFapiConfiguration.Wireless
    {
        /// <summary>
        /// Service ID 38 in this attribute matches the first number of every NumericFapiParameterID
        /// and command ID built below. The attribute marks this viewer as the released 2.9
        /// implementation of the Wireless service.
        /// </summary>
        [ImplementsService(Name="Wireless", ID= 38, Version= "2.9", IsReleased= true)]
        public class SettingViewer_2_9 : FapiSettingViewer
        {
            /// <summary>
            /// The base constructor takes the request first and the callback second, the reverse of
            /// this constructor's parameter order.
            /// </summary>
            public SettingViewer_2_9(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each numeric ID is (service, index, parameter type). The type is part of the
                // key, so one index can name unrelated parameters under different types. For
                // example, index 9 is E2eLightModeIsActive as ClientOutput and RfDeviceNameString
                // as ClientInput. Number accessors take a FormatParameter instead of a step list
                // and are never given the unknown-step callback.
                AcceptableBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
                // This and E2eLightModeIsActive are the only two parameters built with the
                // program-dependent accessor type. Every other step parameter uses the plain step
                // accessor, so keep the property type and the constructed type in step.
                E2eLightModeEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // This is the counterpart of E2eLightModeEnable. That flag is ClientInput index 19
                // and is read with OnOffLowercaseStep, while this state is ClientOutput index 9
                // and is read with YesNoStep, so the two need different step lists.
                E2eLightModeIsActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                // This is the only format in this viewer without the leading u, since every other
                // number format here is ufix, so keep it as it is when copying this line for a new
                // parameter.
                FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
                // IsRfAvailable and RfAvailable are separate parameters. This one is ClientOutput
                // index 1 with YesNoStep, and the other is ProductInput index 2 with a
                // version-specific step list.
                IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                // ClientInput index 15 with YesNoStep. The trim result, WirelessMiTrimSuccess, is
                // a separate ClientOutputStatus parameter at index 8 with its own step type.
                IsWlsTrimmed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // Step types with the _2_9 suffix come from ProductFapiConfiguration.Wireless. The
                // generic argument and the Steps list passed in must name the same type, as they
                // do on every line of this form.
                ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_2_9.Steps), unknownStepCallback);
                // Index 2 appears three times in this constructor: as ProductInput here, as
                // ClientOutputStatus for RfMacAddressHigh and as Command for RfClearBondingTable.
                // Only the parameter type keeps them apart.
                RfAvailable = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.RfAvailableStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), ProductFapiConfiguration.Wireless.RfAvailableStep_2_9.Steps), unknownStepCallback);
                // ClientOutputStatus index 5. The same index is TinnitusVcBinauralSynchronization
                // under ClientInput and RfOff under Command.
                RfBootState = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.RfBootStateStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Wireless.RfBootStateStep_2_9.Steps), unknownStepCallback);
                // Vector accessors use different element formats: "ufix<16,0>" for the device name
                // and model number, and "ufix<8,0>" for the manufacturer string. Each format stays
                // with its own parameter.
                RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                // ufix<24,0> is shared by RfHiIdOverride, RfPartnerId and both address halves.
                RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // The address is split over two ClientOutputStatus parameters, high at index 2 and
                // low at index 3. Both must be read to get the whole value.
                RfMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // Nothing in this viewer combines the two halves, so each property returns only
                // its own part, read with the same ufix<24,0> format.
                RfMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // ClientInput index 10. Under ClientOutput, the same index is
                // RfMfiAndRfAccessoriesAvailable.
                RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // ProductInput index 22 is the highest index used by any setting in this viewer.
                // It pairs with RfMfiAndRfAccessoriesAvailable on the next line, which is a
                // ClientOutput.
                RfMfiAndRfAccessoriesAllowed = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 22, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // Both the Allowed and the Available flag use YesNoStep, so callers convert their
                // values with ToBool in the same way.
                RfMfiAndRfAccessoriesAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 10, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);
                // Uses the same ufix<16,0> element format as RfDeviceNameString, at ClientInput
                // index 18.
                RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                // The setting RfOperatingMode (ClientOutputStatus index 4) and the command
                // RfOperationMode (Command index 1) have almost the same name but have different
                // IDs and different kinds of accessor.
                RfOperatingMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.RfOperatingModeStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Wireless.RfOperatingModeStep_2_9.Steps), unknownStepCallback);
                // ClientInput index 7. RfProductionTestStatus also uses index 7, but under
                // ClientOutputStatus.
                RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
                // This is the only ufix<32,…> format here, so keep it distinct from the ufix<24,0>
                // that the neighbouring numbers use.
                RfProductionTestOutput = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // The test status is a step value, while RfProductionTestOutput is a plain number.
                // They are ClientOutputStatus indices 7 and 6.
                RfProductionTestStatus = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_2_9.Steps), unknownStepCallback);
                // ProductInput index 13 is read as steps rather than as a number, so its values
                // come only from SyncPulseTresholdStep_2_9.Steps.
                SyncPulseTreshold = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_2_9.Steps), unknownStepCallback);
                // Two on/off step sets are in use. OnOffStep serves the enable flags, and
                // OnOffLowercaseStep serves the two synchronization flags and E2eLightModeEnable.
                // The step list passed here must be the one named by the property's generic type.
                TcoilMuteE2eLightEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                // ClientInput index 5. Its sibling VcBinauralSynchronization on the next line is
                // index 4, and both use the lowercase on/off set.
                TinnitusVcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                VcBinauralSynchronization = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Index 0 is used three times: by WirelessEnable as ClientInput, by
                // WirelessMiSyncState as ClientOutputStatus and by ConfigureRfKeepAlive as
                // Command.
                WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                WirelessMiSyncState = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_2_9.Steps), unknownStepCallback);
                WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_2_9.Steps), unknownStepCallback);
                // ProductInput index 1, read with OnOffStep rather than the lowercase set.
                WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                WlsAudioTransmissionScheme = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.WlsAudioTransmissionSchemeStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput), ProductFapiConfiguration.Wireless.WlsAudioTransmissionSchemeStep_2_9.Steps), unknownStepCallback);
                // WlsBinauralSyncAvailable (ProductInput 3, YesNoStep) and WlsBinauralSyncEnable
                // (ClientInput 17, OnOffStep) are separate parameters with separate step lists.
                WlsBinauralSyncAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                WlsBinauralSyncEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // ClientInput index 21. Before adding a parameter, check that its (index, type)
                // pair is not already taken in this constructor, since two properties with the
                // same ID would address the same parameter.
                WlsMasterSlaveConfigOverride = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 21, FapiParameterType.ClientInput), ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_2_9.Steps), unknownStepCallback);
                // ClientInput index 6. The same index under ClientOutputStatus is
                // RfProductionTestOutput.
                WlsTestMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.WlsTestModeStep_2_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), ProductFapiConfiguration.Wireless.WlsTestModeStep_2_9.Steps), unknownStepCallback);
                // Commands have their own Command type with indices 0 to 5. Indices 0, 1 and 2 are
                // the same command numbers that Commands_5_1 builds for keep-alive, operation mode
                // and clearing the bonding table. Command accessors are constructed from the ID
                // alone, with no format or step list.
                ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 0, FapiParameterType.Command)));
                // Commands are assigned in name order, so after keep-alive's 0 their indices run
                // 2, 4, 5, 1, 3. Match properties to commands by ID, not by position.
                RfClearBondingTable = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 2, FapiParameterType.Command)));
                RfClearBondingTableEepromSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 4, FapiParameterType.Command)));
                RfOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 5, FapiParameterType.Command)));
                RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 1, FapiParameterType.Command)));
                // Command index 3 sits between clearing the bonding table (2) and clearing its
                // EEPROM section (4).
                RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(38, 3, FapiParameterType.Command)));
            }
            
            /// <summary>
            /// Every property is get-only and assigned exactly once in the constructor. Because
            /// they are virtual, a derived class can return its own accessor in place of the one
            /// built here.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBer { get; }
            
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> E2eLightModeEnable { get; }
            
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> E2eLightModeIsActive { get; }
            
            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsWlsTrimmed { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_2_9> ResonanceCircuitQuality { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.RfAvailableStep_2_9> RfAvailable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.RfBootStateStep_2_9> RfBootState { get; }
            
            /// <summary>
            /// This is exposed as a number-vector accessor even though the name ends in String. Its
            /// element format is the ufix&lt;16,0&gt; given in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }
            
            public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }
            
            /// <summary>
            /// High half of the address at ClientOutputStatus index 2. RfMacAddressLow holds index
            /// 3.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressHigh { get; }
            
            public virtual ReadOnlyNumberParameterAccessor RfMacAddressLow { get; }
            
            /// <summary>
            /// The element format is ufix&lt;8,0&gt;, unlike the two other vector properties, which
            /// use ufix&lt;16,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAllowed { get; }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RfMfiAndRfAccessoriesAvailable { get; }
            
            public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.RfOperatingModeStep_2_9> RfOperatingMode { get; }
            
            public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }
            
            public virtual ReadOnlyNumberParameterAccessor RfProductionTestOutput { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.RfProductionTestStatusStep_2_9> RfProductionTestStatus { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_2_9> SyncPulseTreshold { get; }
            
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> TcoilMuteE2eLightEnable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TinnitusVcBinauralSynchronization { get; }
            
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> VcBinauralSynchronization { get; }
            
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.WirelessMiSyncStateStep_2_9> WirelessMiSyncState { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.WirelessMiTrimSuccessStep_2_9> WirelessMiTrimSuccess { get; }
            
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.WlsAudioTransmissionSchemeStep_2_9> WlsAudioTransmissionScheme { get; }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> WlsBinauralSyncAvailable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WlsBinauralSyncEnable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_2_9> WlsMasterSlaveConfigOverride { get; }
            
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Wireless.WlsTestModeStep_2_9> WlsTestMode { get; }
            
            /// <summary>
            /// Command accessors are exposed read-only like the settings; they carry only the
            /// command ID given in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; }
            
            /// <summary>
            /// Command index 2. RfClearBondingTableEepromSection is a separate command at index 4.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTable { get; }
            
            public virtual ReadOnlyNumberCommandParameterAccessor RfClearBondingTableEepromSection { get; }
            
            public virtual ReadOnlyNumberCommandParameterAccessor RfOff { get; }
            
            /// <summary>
            /// This is a command at index 1, unlike the RfOperatingMode setting, which is a status
            /// read through steps.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; }
            
            public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }
        }
    }
}
