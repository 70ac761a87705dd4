namespace FapiAccessLayer.ProductFapiService
{
/// <summary>FAPI access layer plugin, that provides access functionality for FAPI service: Detection.</summary>
/// <remarks>
/// This class provides access to the following FAPI services:
/// <list type="bullet">
/// <item>Detection 7.0</item>
/// </list>
/// </remarks>
    public partial class Detection : ProductFapiConfiguration.Detection
    {
        public partial class Communication_7_0 : FapiRequestGenerator
        {

            /// <summary>Sets the {SerialNumberLow} parameter to write the value given as a double precision floating point number.</summary>
            /// <param name="serialNumberLow">The value to write to the {SerialNumberLow} parameter.</param>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            public virtual Detection.Communication_7_0 SetSerialNumberLow(double serialNumberLow)
            {
                // The value is converted through the unsigned 32-bit integer format "ufix<32,0>"
                // before it is written, so it only fits whole numbers from 0 to 4294967295. The
                // target is parameter 3 of service 200 of type ClientInput, the same parameter
                // that SettingViewer_7_0.SerialNumberLow reads back. Changing the ID, the type or
                // the 32-bit width here without changing the viewer would make the two point at
                // different parameters.
                RequestBuilder.WriteScalar(200, 3, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), serialNumberLow);
                return this;
            }
            /// <summary>Sets the {SerialNumberLow} parameter to write the value given as a raw value.</summary>
            /// <param name="serialNumberLow">The value to write to the {SerialNumberLow} parameter.</param>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            public virtual Detection.Communication_7_0 SetRawSerialNumberLow(uint serialNumberLow)
            {
                // The raw overload skips the format conversion and writes the uint bits unchanged.
                // The 32-bit width matches the full range of uint, so every uint value fits. It
                // must stay on the same service, ID and type as SetSerialNumberLow(double) so that
                // both overloads write the same field.
                RequestBuilder.WriteRawScalar(200, 3, 32, FapiParameterType.ClientInput, serialNumberLow);
                return this;
            }


            /// <summary>Adds a request to read the parameter {SignalProcessingEngineVersion}.</summary>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            public virtual Detection.Communication_7_0 GetSignalProcessingEngineVersion()
            {
                // Parameter ID 3 is used here with type ClientOutputStatus. That is a different
                // parameter from SerialNumberLow, which also uses ID 3 but with type ClientInput.
                // The ID alone does not identify a parameter: service, ID and type together do.
                // The 8-bit width matches the "ufix<8,0>" format the viewer decodes it with.
                RequestBuilder.ReadScalar(200, 3, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>Adds a request to read the parameter {SystemOperationTime}.</summary>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            public virtual Detection.Communication_7_0 GetSystemOperationTime()
            {
                // This request reads the raw 32-bit count. The viewer's SystemOperationTime
                // accessor multiplies it by 15 through its formula, so a raw 4 is reported as 60.
                // The scaling is applied only on the viewer side, and this request does not change
                // it.
                RequestBuilder.ReadScalar(200, 30, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }


            /// <summary>Adds a request to read the parameter {SystemSide}.</summary>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            public virtual Detection.Communication_7_0 GetSystemSide()
            {
                // This is a 2-bit ClientInput field, so it can hold at most four distinct step
                // values. It is the same parameter that SetSystemSide writes and that the viewer's
                // SystemSide accessor reads with SystemSideStep_7_0.Steps.
                RequestBuilder.ReadScalar(200, 0, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>Adds a request to set the parameter {SystemSide} with a predefined step.</summary>
            /// <param name="systemSide">The predefined step.</param>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            public virtual Detection.Communication_7_0 SetSystemSide(ProductFapiConfiguration.Detection.SystemSideStep_7_0 systemSide)
            {
                // The step object is passed without a FormatParameter, unlike the numeric setters.
                // Only values defined in SystemSideStep_7_0 can be written this way, and each must
                // fit in the 2-bit width.
                RequestBuilder.WriteScalar(200, 0, 2, FapiParameterType.ClientInput, systemSide);
                return this;
            }


            /// <summary>Sends the {FapiRulesetApplyAll} command to the device.</summary>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            /// <remarks>
            /// Command with no parameters.
            /// </remarks>
            public virtual Detection.Communication_7_0 SendFapiRulesetApplyAllCommand()
            {
                // Command IDs 0 to 5 of service 200 must match the IDs the viewer uses for its
                // Command-type accessors: FapiRulesetApplyAll is 0, ResetSystemOperationTime is 1,
                // ErrorLogReset is 2, SetActiveFw is 3, DeleteFwFile is 4 and
                // ConfigureFwProgrammingMode is 5. This command takes an empty argument list.
                RequestBuilder.SendCommand(200, 0, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>Sends the {ResetSystemOperationTime} command to the device.</summary>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            /// <remarks>
            /// Command with no parameters.
            /// </remarks>
            public virtual Detection.Communication_7_0 SendResetSystemOperationTimeCommand()
            {
                // Command 1 is sent with no arguments. The viewer's ResetSystemOperationTime
                // accessor uses the same ID 1 to tell whether this command was part of the
                // transaction.
                RequestBuilder.SendCommand(200, 1, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>Sends the {ErrorLogReset} command to the device.</summary>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            /// <remarks>
            /// Command with no parameters.
            /// </remarks>
            public virtual Detection.Communication_7_0 SendErrorLogResetCommand()
            {
                // Command 2 is sent with no arguments. It must keep the same ID as the viewer's
                // ErrorLogReset accessor.
                RequestBuilder.SendCommand(200, 2, new FapiCommandParameters(
                ));
                return this;
            }

            /// <summary>Sends the {SetActiveFw} command to the device.</summary>
            /// <param name="fwExchangeRegion">The argument to be used for the command invocation.</param>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            public virtual Detection.Communication_7_0 SendSetActiveFwCommand(ProductFapiConfiguration.Detection.CommandInput_FwExchangeRegionStep_7_0 fwExchangeRegion)
            {
                // Only the step's ID is sent, as a 2-bit binary argument, so the step IDs of
                // CommandInput_FwExchangeRegionStep_7_0 must fit in 0 to 3 to be carried intact.
                RequestBuilder.SendCommand(200, 3, new FapiCommandParameters(
                    new BinaryArgument(fwExchangeRegion.ID, 2)
                ));
                return this;
            }

            /// <summary>Sends the {DeleteFwFile} command to the device.</summary>
            /// <param name="fwId">The argument to be used for the command invocation.</param>
            /// <param name="fileVersion">The argument to be used for the command invocation.</param>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            public virtual Detection.Communication_7_0 SendDeleteFwFileCommand(double fwId, double fileVersion)
            {
                // The two arguments are passed in this fixed order with their own widths: fwId
                // uses 8 bits (0 to 255) and fileVersion uses 2 bits (0 to 3). Each double goes
                // through its own format before packing. Swapping the arguments or their widths
                // would pair the values with the wrong fields of the command.
                RequestBuilder.SendCommand(200, 4, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(fwId), 8),
                    new BinaryArgument(new FormatParameter("ufix<2,0>").ConvertDoubleToRawValue(fileVersion), 2)
                ));
                return this;
            }

            /// <summary>Sends the {ConfigureFwProgrammingMode} command to the device.</summary>
            /// <param name="fwProgrammingMode">The argument to be used for the command invocation.</param>
            /// <returns>The same <see cref="Detection.Communication_7_0"/> request generator instance.</returns>
            public virtual Detection.Communication_7_0 SendConfigureFwProgrammingModeCommand(ProductFapiConfiguration.Detection.CommandInput_FwProgrammingModeStep_7_0 fwProgrammingMode)
            {
                // As with SetActiveFw, only the step's ID is sent, in 2 bits. Step IDs of
                // CommandInput_FwProgrammingModeStep_7_0 must therefore fit in 0 to 3.
                RequestBuilder.SendCommand(200, 5, new FapiCommandParameters(
                    new BinaryArgument(fwProgrammingMode.ID, 2)
                ));
                return this;
            }
        }

        /// <summary>Provides read-only access to FAPI service: Detection (version 7.0).</summary> 
        /// <remarks>
        /// <b>Service API version:</b> 7.0<br/>
        /// <b>Service unique ID:</b> 200
        /// </remarks>
        [ImplementsService(Name = "Detection", ID = 200, Version = "7.0",  IsReleased = false)]
        public class SettingViewer_7_0 : FapiSettingViewer
        {
            /// <summary>Constructs a new instance of the <see cref="Detection.SettingViewer_7_0"/> class.</summary>
            /// <param name="unknownStepCallback">
            /// A callback that is used to report the case when an unknown step is received from a device that is not known to the current version of the FAPI access layer plug-in.
            /// </param>
            /// <param name="fapiRequest">The FAPI request that provides access to the settings in the FAPI transaction.</param>
            public SettingViewer_7_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each accessor is bound to the (service 200, ID, type) key of one parameter, and
                // to either a format or a step list used to decode it. The keys must match the
                // ones Communication_7_0 uses for reads and writes, or the viewer will look up
                // different parameters from the ones that were requested. Step accessors report
                // values missing from their Steps list through unknownStepCallback.
                ActiveFapiRuleset = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.ActiveFapiRulesetStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 32, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Detection.ActiveFapiRulesetStep_7_0.Steps), unknownStepCallback);
                AnalogChipSerialNumberPart1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 10, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                AnalogChipSerialNumberPart2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 11, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                AnalogChipSubVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 14, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                AnalogChipSystemID = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 12, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                AnalogChipVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 13, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                BatteryVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 28, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                // BatteryVoltageState uses ID 1 of type ClientOutputStatus. IdentifiedCompanyCode
                // uses ID 1 of type ClientInput, which is a different parameter because the type
                // is part of the key.
                BatteryVoltageState = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.BatteryVoltageStateStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Detection.BatteryVoltageStateStep_7_0.Steps), unknownStepCallback);
                CurrentFirmwareMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.CurrentFirmwareModeStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Detection.CurrentFirmwareModeStep_7_0.Steps), unknownStepCallback);
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.CurrentPwmModeStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 9, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Detection.CurrentPwmModeStep_7_0.Steps), unknownStepCallback);
                DigitalChipSubversion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 16, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                DigitalChipVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 15, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // The FapiRuleset number fields (IDs 34 to 37) use type ClientOutput, not
                // ClientOutputStatus like most of the other read-only fields here. The type is
                // part of the key, so changing it points the accessor at a different parameter.
                FapiRulesetBuildNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 36, FapiParameterType.ClientOutput), new FormatParameter("ufix<16,0>")));
                FapiRulesetMajorNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 34, FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                FapiRulesetMinorNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 35, FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                FapiRulesetPlatformNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 37, FapiParameterType.ClientOutput), new FormatParameter("ufix<8,0>")));
                FapiRulesetType = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.FapiRulesetTypeStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 29, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Detection.FapiRulesetTypeStep_7_0.Steps), unknownStepCallback);
                FapiTransactionCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 31, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                FirmwareApiVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 23, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareApiVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 24, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 17, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareBootloaderVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 18, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // This field is 12 bits wide ("ufix<12,0>"), so it decodes to values 0 to 4095.
                // That is wider than the 8-bit HardwareSystemId.
                FirmwareSystemId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                FirmwareVersionBranch = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 21, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 22, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                FirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 19, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 20, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FwProgrammingMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.FwProgrammingModeStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.Detection.FwProgrammingModeStep_7_0.Steps), unknownStepCallback);
                HardwareSystemId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // The 6-bit format limits the decoded value to 0 to 63.
                IdentifiedCompanyCode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
                // HiTypeHigh (32 bits) and HiTypeLow (16 bits) are read as two separate parameters
                // with different widths. Any combined value has to be assembled by the caller.
                IdentifiedHiTypeHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
                IdentifiedHiTypeLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                LoadCfgSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 33, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                LoadHpSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                LoadTrimSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 6, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                RfChipVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>")));
                RfFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 27, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                RfFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 25, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                RfFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 26, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // SerialNumberHigh and SerialNumberLow are separate 32-bit ClientInput parameters.
                // Communication_7_0 writes only the Low half.
                SerialNumberHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
                SerialNumberLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
                SignalProcessingEngineVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                // The formula scales the raw value by 15, so a raw 100 is reported as 1500. The
                // raw field is 32 bits wide, so the reported value can reach 4294967295 × 15.
                SystemOperationTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 30, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>"), new FormulaParameter("<value> * 15")));
                SystemSide = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.SystemSideStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.ClientInput), ProductFapiConfiguration.Detection.SystemSideStep_7_0.Steps), unknownStepCallback);
                // Command accessors take no format, because they only show whether the command
                // with that ID was executed in the transaction. Their IDs must match the ones
                // passed to SendCommand.
                ConfigureFwProgrammingMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 5, FapiParameterType.Command)));
                DeleteFwFile = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 4, FapiParameterType.Command)));
                ErrorLogReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 2, FapiParameterType.Command)));
                FapiRulesetApplyAll = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 0, FapiParameterType.Command)));
                ResetSystemOperationTime = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 1, FapiParameterType.Command)));
                SetActiveFw = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(200, 3, FapiParameterType.Command)));
            }

            /// <summary>Provides read-only access to the parameter {ActiveFapiRuleset} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.ActiveFapiRulesetStep_7_0> ActiveFapiRuleset { get; }

            /// <summary>Provides read-only access to the parameter {AnalogChipSerialNumberPart1} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor AnalogChipSerialNumberPart1 { get; }

            /// <summary>Provides read-only access to the parameter {AnalogChipSerialNumberPart2} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor AnalogChipSerialNumberPart2 { get; }

            /// <summary>Provides read-only access to the parameter {AnalogChipSubVersion} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor AnalogChipSubVersion { get; }

            /// <summary>Provides read-only access to the parameter {AnalogChipSystemID} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor AnalogChipSystemID { get; }

            /// <summary>Provides read-only access to the parameter {AnalogChipVersion} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor AnalogChipVersion { get; }

            /// <summary>Provides read-only access to the parameter {BatteryVoltage} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor BatteryVoltage { get; }

            /// <summary>Provides read-only access to the parameter {BatteryVoltageState} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.BatteryVoltageStateStep_7_0> BatteryVoltageState { get; }

            /// <summary>Provides read-only access to the parameter {CurrentFirmwareMode} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.CurrentFirmwareModeStep_7_0> CurrentFirmwareMode { get; }

            /// <summary>Provides read-only access to the parameter {CurrentPwmMode} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.CurrentPwmModeStep_7_0> CurrentPwmMode { get; }

            /// <summary>Provides read-only access to the parameter {DigitalChipSubversion} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor DigitalChipSubversion { get; }

            /// <summary>Provides read-only access to the parameter {DigitalChipVersion} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor DigitalChipVersion { get; }

            /// <summary>Provides read-only access to the parameter {FapiRulesetBuildNumber} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetBuildNumber { get; }

            /// <summary>Provides read-only access to the parameter {FapiRulesetMajorNumber} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMajorNumber { get; }

            /// <summary>Provides read-only access to the parameter {FapiRulesetMinorNumber} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetMinorNumber { get; }

            /// <summary>Provides read-only access to the parameter {FapiRulesetPlatformNumber} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FapiRulesetPlatformNumber { get; }

            /// <summary>Provides read-only access to the parameter {FapiRulesetType} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.FapiRulesetTypeStep_7_0> FapiRulesetType { get; }

            /// <summary>Provides read-only access to the parameter {FapiTransactionCounter} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FapiTransactionCounter { get; }

            /// <summary>Provides read-only access to the parameter {FirmwareApiVersionMajor} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMajor { get; }

            /// <summary>Provides read-only access to the parameter {FirmwareApiVersionMinor} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FirmwareApiVersionMinor { get; }

            /// <summary>Provides read-only access to the parameter {FirmwareBootloaderVersionMajor} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMajor { get; }

            /// <summary>Provides read-only access to the parameter {FirmwareBootloaderVersionMinor} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FirmwareBootloaderVersionMinor { get; }

            /// <summary>Provides read-only access to the parameter {FirmwareSystemId} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FirmwareSystemId { get; }

            /// <summary>Provides read-only access to the parameter {FirmwareVersionBranch} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBranch { get; }

            /// <summary>Provides read-only access to the parameter {FirmwareVersionBuild} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionBuild { get; }

            /// <summary>Provides read-only access to the parameter {FirmwareVersionMajor} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMajor { get; }

            /// <summary>Provides read-only access to the parameter {FirmwareVersionMinor} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor FirmwareVersionMinor { get; }

            /// <summary>Provides read-only access to the parameter {FwProgrammingMode} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.FwProgrammingModeStep_7_0> FwProgrammingMode { get; }

            /// <summary>Provides read-only access to the parameter {HardwareSystemId} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor HardwareSystemId { get; }

            /// <summary>Provides read-only access to the parameter {IdentifiedCompanyCode} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor IdentifiedCompanyCode { get; }

            /// <summary>Provides read-only access to the parameter {IdentifiedHiTypeHigh} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh { get; }

            /// <summary>Provides read-only access to the parameter {IdentifiedHiTypeLow} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow { get; }

            /// <summary>Provides read-only access to the parameter {LoadCfgSectionOk} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadCfgSectionOk { get; }

            /// <summary>Provides read-only access to the parameter {LoadHpSectionOk} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadHpSectionOk { get; }

            /// <summary>Provides read-only access to the parameter {LoadTrimSectionOk} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadTrimSectionOk { get; }

            /// <summary>Provides read-only access to the parameter {RfChipVersion} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor RfChipVersion { get; }

            /// <summary>Provides read-only access to the parameter {RfFirmwareVersionBuild} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionBuild { get; }

            /// <summary>Provides read-only access to the parameter {RfFirmwareVersionMajor} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMajor { get; }

            /// <summary>Provides read-only access to the parameter {RfFirmwareVersionMinor} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor RfFirmwareVersionMinor { get; }

            /// <summary>Provides read-only access to the parameter {SerialNumberHigh} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor SerialNumberHigh { get; }

            /// <summary>Provides read-only access to the parameter {SerialNumberLow} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor SerialNumberLow { get; }

            /// <summary>Provides read-only access to the parameter {SignalProcessingEngineVersion} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor SignalProcessingEngineVersion { get; }

            /// <summary>Provides read-only access to the parameter {SystemOperationTime} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyNumberParameterAccessor SystemOperationTime { get; }

            /// <summary>Provides read-only access to the parameter {SystemSide} for reading it from the FAPI transaction.</summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.Detection.SystemSideStep_7_0> SystemSide { get; }

            /// <summary>Gives read-only access to check whether the command {ConfigureFwProgrammingMode} was executed in the FAPI transaction.</summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ConfigureFwProgrammingMode { get; }

            /// <summary>Gives read-only access to check whether the command {DeleteFwFile} was executed in the FAPI transaction.</summary>
            public virtual ReadOnlyNumberCommandParameterAccessor DeleteFwFile { get; }

            /// <summary>Gives read-only access to check whether the command {ErrorLogReset} was executed in the FAPI transaction.</summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ErrorLogReset { get; }

            /// <summary>Gives read-only access to check whether the command {FapiRulesetApplyAll} was executed in the FAPI transaction.</summary>
            public virtual ReadOnlyNumberCommandParameterAccessor FapiRulesetApplyAll { get; }

            /// <summary>Gives read-only access to check whether the command {ResetSystemOperationTime} was executed in the FAPI transaction.</summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ResetSystemOperationTime { get; }

            /// <summary>Gives read-only access to check whether the command {SetActiveFw} was executed in the FAPI transaction.</summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetActiveFw { get; }
        }
    }
}
