/*
 * Defines SelfCheck service 45 at version 3.0, both for building requests to a device and for
 * reading values out of a finished request. Commands_3_0 returns command IDs with empty argument
 * lists. Parameters_3_0 pairs each numeric parameter ID with its named ID. Communication_3_0 turns
 * method calls into reads, writes and commands on an IFapiRequestBuilder, and SettingViewer_3_0
 * decodes a FapiRequest into typed read-only accessors. IDs, widths and formats are written out by
 * hand in each of these classes, so a change to one parameter has to be repeated everywhere it
 * appears. A numeric ID is unique only together with its FapiParameterType: ID 0, for example, is
 * FbcCoefficientScaling under ClientOutput, RicOutputAttenuation under ProductInput and the enter
 * command under Command.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.Abstractions;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SelfCheck : FapiAccessLayer.ProductFapiConfiguration.SelfCheck
    {
        /// <summary>
        /// Identifies the service by the name "SelfCheck" and the numeric ID 45. Every command and
        /// parameter ID in this partial class passes 45 as its first argument, so the two must stay
        /// equal.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("SelfCheck", 45, new Version("5.0"));

        /// <summary>
        /// Static factories for the six SelfCheck commands, numbered 0 to 5 under service 45. Each
        /// call builds new ID and argument objects, so no instance is shared between callers.
        /// </summary>
        public static class Commands_3_0
        {
            /// <summary>
            /// Command 0 takes no arguments, which is expressed as a zero-length BinaryArgument
            /// array. Communication_3_0.SendSelfCheckEnterCommand sends the same ID with the same
            /// empty arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SelfCheckEnterCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 0), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 1, also without arguments. Its counterpart that adds the command to a
            /// request is SendSelfCheckExitCommand.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SelfCheckExitCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 1), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 2. The only Olg value this service exposes for reading is the OlgFinished
            /// status parameter, ClientOutputStatus ID 1.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OlgMeasurementStartCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 2), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 3. This tuple, SendOlgMeasurementStopCommand and the OlgMeasurementStop
            /// viewer accessor all use the number 3 and must keep it in step.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OlgMeasurementStopCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 3), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 4. The measured levels are read back separately through
            /// MaximumMicrophoneLevelFront and MaximumMicrophoneLevelRear, ClientOutputStatus IDs 8
            /// and 9.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MaximumMicrophoneLevelMeasurementStartCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 4), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 5, the highest command number used by this service.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MaximumMicrophoneLevelMeasurementStopCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 5), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }

        /// <summary>
        /// Each field joins a numeric ID (service 45, parameter number, type) to a named ID
        /// ("SelfCheck", name), so the same parameter can be found either way. The fields are
        /// static readonly and are created once, before the class is first used.
        /// </summary>
        public static class Parameters_3_0
        {
            /// <summary>
            /// Front1 to Front3 and Rear1 to Rear3 take ClientOutputStatus IDs 2 to 7 in order. In
            /// that same type, ID 1 belongs to OlgFinished and IDs 8 and 9 to the microphone
            /// levels.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientFront1 = new FapiParameter(new NumericFapiParameterID(45, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront1"));
            public static readonly FapiParameter FbcCoefficientFront2 = new FapiParameter(new NumericFapiParameterID(45, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront2"));
            public static readonly FapiParameter FbcCoefficientFront3 = new FapiParameter(new NumericFapiParameterID(45, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront3"));
            public static readonly FapiParameter FbcCoefficientRear1 = new FapiParameter(new NumericFapiParameterID(45, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear1"));
            public static readonly FapiParameter FbcCoefficientRear2 = new FapiParameter(new NumericFapiParameterID(45, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear2"));
            public static readonly FapiParameter FbcCoefficientRear3 = new FapiParameter(new NumericFapiParameterID(45, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear3"));
            /// <summary>
            /// The only ClientOutput parameter in this version, at ID 0. Communication_3_0 can read
            /// it but has no method to write it.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientScaling = new FapiParameter(new NumericFapiParameterID(45, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SelfCheck", "FbcCoefficientScaling"));
            /// <summary>
            /// ProductInput ID 1. OlgFinished also uses the number 1 and is told apart only by its
            /// ClientOutputStatus type.
            /// </summary>
            public static readonly FapiParameter GainClassification = new FapiParameter(new NumericFapiParameterID(45, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("SelfCheck", "GainClassification"));
            /// <summary>
            /// IDs 8 and 9 hold the front and rear levels. SettingViewer_3_0 turns these into
            /// decibel values with its 20*log10 formula.
            /// </summary>
            public static readonly FapiParameter MaximumMicrophoneLevelFront = new FapiParameter(new NumericFapiParameterID(45, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "MaximumMicrophoneLevelFront"));
            public static readonly FapiParameter MaximumMicrophoneLevelRear = new FapiParameter(new NumericFapiParameterID(45, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "MaximumMicrophoneLevelRear"));
            /// <summary>
            /// One-bit status value whose codes SettingViewer_3_0 maps through
            /// OlgFinishedStep_3_0.Steps.
            /// </summary>
            public static readonly FapiParameter OlgFinished = new FapiParameter(new NumericFapiParameterID(45, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "OlgFinished"));
            /// <summary>
            /// ClientInput IDs 2 and 3 belong together: this is the yes/no setting, and
            /// ToneGeneratorOverrideValue holds the value.
            /// </summary>
            public static readonly FapiParameter OverrideToneGeneratorConfiguration = new FapiParameter(new NumericFapiParameterID(45, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "OverrideToneGeneratorConfiguration"));
            /// <summary>
            /// ProductInput ID 0, a one-bit yes/no value that is both read and written through
            /// Communication_3_0.
            /// </summary>
            public static readonly FapiParameter RicOutputAttenuation = new FapiParameter(new NumericFapiParameterID(45, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("SelfCheck", "RicOutputAttenuation"));
            /// <summary>
            /// ClientInput ID 3, eight bits wide, written either as a double encoded with
            /// fix&lt;8,0&gt; or as raw bits.
            /// </summary>
            public static readonly FapiParameter ToneGeneratorOverrideValue = new FapiParameter(new NumericFapiParameterID(45, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "ToneGeneratorOverrideValue"));
        }

        /// <summary>
        /// Tags this generator as the released implementation of SelfCheck 3.0. The attribute's
        /// Name and ID must agree with the 45 written into every call below.
        /// </summary>
        [ImplementsService(Name = "SelfCheck", ID = 45, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Holds no state of its own. The builder is handed to the FapiRequestGenerator base
            /// and reached through RequestBuilder, so every request made through one instance goes
            /// into that one builder.
            /// </summary>
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            // Vector

            public virtual Communication_3_0 GetFbcCoefficientFront1()
            {
                // Reads the whole vector. The 24 matches the width in the ufix<24,0> format that
                // SettingViewer_3_0 decodes with, and 48 appears in both the whole-vector and the
                // element read, so these numbers have to be changed together.
                RequestBuilder.ReadVector(45, 2, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientFront1(uint vectorID)
            {
                // Reads one element chosen by vectorID. The index is passed on unchecked, next to
                // the same 48 the whole-vector read uses, so any range check happens inside the
                // builder.
                RequestBuilder.ReadVectorElement(45, 2, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientFront2()
            {
                // Same layout as Front1, at parameter ID 3.
                RequestBuilder.ReadVector(45, 3, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientFront2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 3, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientFront3()
            {
                // ClientOutputStatus ID 4, with the same width 24 and the same 48 as the other
                // coefficient vectors.
                RequestBuilder.ReadVector(45, 4, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientFront3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 4, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientRear1()
            {
                // The rear vectors continue the numbering at 5, 6 and 7 with the same arguments as
                // the front ones.
                RequestBuilder.ReadVector(45, 5, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientRear1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 5, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientRear2()
            {
                // Rear2 at ID 6. Changing its width means also changing the matching ufix<24,0> in
                // the viewer.
                RequestBuilder.ReadVector(45, 6, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientRear2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 6, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientRear3()
            {
                // Rear3 at ID 7, the last coefficient vector of this version.
                RequestBuilder.ReadVector(45, 7, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetFbcCoefficientRear3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            // Scalar

            public virtual Communication_3_0 GetFbcCoefficientScaling()
            {
                // Three bits wide under ClientOutput. There is no setter, and the viewer decodes
                // the code through FbcCoefficientScalingStep_3_0.Steps.
                RequestBuilder.ReadScalar(45, 0, 3, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_0 GetGainClassification()
            {
                // Two bits wide, which is room for four step codes. The viewer maps them with
                // GainClassificationStep_3_0.Steps.
                RequestBuilder.ReadScalar(45, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetGainClassification(GainClassificationStep_3_0 gainClassification)
            {
                // Accepts only GainClassificationStep_3_0, so steps from another version's type do
                // not compile here. The builder receives the step object together with width 2 and
                // the ProductInput type.
                RequestBuilder.WriteScalar(45, 1, 2, FapiParameterType.ProductInput, gainClassification);
                return this;
            }

            public virtual Communication_3_0 GetMaximumMicrophoneLevelFront()
            {
                // Reads the raw 24-bit value only. The conversion to a level, through fix<24,23>
                // and the log formula, is done in SettingViewer_3_0 and not here.
                RequestBuilder.ReadScalar(45, 8, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetMaximumMicrophoneLevelRear()
            {
                // Rear counterpart at ID 9, with the same width.
                RequestBuilder.ReadScalar(45, 9, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetOlgFinished()
            {
                // One bit under ClientOutputStatus. As with the other status values, there is no
                // setter.
                RequestBuilder.ReadScalar(45, 1, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_0 GetOverrideToneGeneratorConfiguration()
            {
                // The read and the matching setter both use ID 2, width 1 and ClientInput, and
                // these must stay identical.
                RequestBuilder.ReadScalar(45, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_0 SetOverrideToneGeneratorConfiguration(YesNoStep overrideToneGeneratorConfiguration)
            {
                // Writes the YesNoStep value as one bit. The viewer decodes it through
                // YesNoStep.Steps.
                RequestBuilder.WriteScalar(45, 2, 1, FapiParameterType.ClientInput, overrideToneGeneratorConfiguration);
                return this;
            }

            public virtual Communication_3_0 GetRicOutputAttenuation()
            {
                // ProductInput ID 0, one bit, read with exactly the arguments that
                // SetRicOutputAttenuation writes with.
                RequestBuilder.ReadScalar(45, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetRicOutputAttenuation(YesNoStep ricOutputAttenuation)
            {
                // Writes the yes/no step into the one-bit ProductInput parameter 0.
                RequestBuilder.WriteScalar(45, 0, 1, FapiParameterType.ProductInput, ricOutputAttenuation);
                return this;
            }

            public virtual Communication_3_0 GetToneGeneratorOverrideValue()
            {
                // Eight bits under ClientInput ID 3, the value that goes with the yes/no setting
                // at ID 2.
                RequestBuilder.ReadScalar(45, 3, 8, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_0 SetToneGeneratorOverrideValue(double toneGeneratorOverrideValue)
            {
                // The format is given on the write side because the builder must turn the double
                // into 8 raw bits. The viewer decodes with the same fix<8,0> string, so the two
                // must stay equal.
                RequestBuilder.WriteScalar(45, 3, 8, FapiParameterType.ClientInput, new FormatParameter("fix<8,0>"), toneGeneratorOverrideValue);
                return this;
            }

            public virtual Communication_3_0 SetRawToneGeneratorOverrideValue(uint toneGeneratorOverrideValue)
            {
                // Writes the uint as raw bits with no format, for callers who already hold the
                // encoded value. The width is still 8.
                RequestBuilder.WriteRawScalar(45, 3, 8, FapiParameterType.ClientInput, toneGeneratorOverrideValue);
                return this;
            }

            // Command

            public virtual Communication_3_0 SendSelfCheckEnterCommand()
            {
                // Sends command 0 with no arguments, the same pair that
                // Commands_3_0.SelfCheckEnterCommand returns. Like every method in this class, it
                // returns this so calls can be chained.
                RequestBuilder.SendCommand(45, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_3_0 SendSelfCheckExitCommand()
            {
                // Command 1. Only the second number differs from the enter command.
                RequestBuilder.SendCommand(45, 1, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_3_0 SendOlgMeasurementStartCommand()
            {
                // Command 2, with no arguments.
                RequestBuilder.SendCommand(45, 2, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_3_0 SendOlgMeasurementStopCommand()
            {
                // Command 3, with no arguments.
                RequestBuilder.SendCommand(45, 3, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_3_0 SendMaximumMicrophoneLevelMeasurementStartCommand()
            {
                // Command 4, with no arguments. Its results are read through the two
                // MaximumMicrophoneLevel getters.
                RequestBuilder.SendCommand(45, 4, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_3_0 SendMaximumMicrophoneLevelMeasurementStopCommand()
            {
                // Command 5, the last of the six commands.
                RequestBuilder.SendCommand(45, 5, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        /// <summary>
        /// Decodes the FapiRequest given to the constructor. Each property is set once there and is
        /// get-only, so a viewer stays bound to the request it was built with.
        /// </summary>
        [ImplementsService(Name = "SelfCheck", ID = 45, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// The callback is passed to the base and to every step accessor. The number, vector
            /// and command accessors are built without it.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Vector accessors decode each element with ufix<24,0>, whose width matches the 24
                // that Communication_3_0 reads with.
                FbcCoefficientFront1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientFront2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientFront3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientRear1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientRear2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientRear3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // Step accessors map raw codes through the Steps table of their own
                // version-specific type. Because FbcCoefficientScaling has no setter, this is its
                // only decoded view.
                FbcCoefficientScaling = new ReadOnlyStepParameterAccessor<FbcCoefficientScalingStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.ClientOutput), FbcCoefficientScalingStep_3_0.Steps), unknownStepCallback);
                // Uses the same GainClassificationStep_3_0 type that SetGainClassification takes,
                // so reading and writing agree on step codes.
                GainClassification = new ReadOnlyStepParameterAccessor<GainClassificationStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.ProductInput), GainClassificationStep_3_0.Steps), unknownStepCallback);
                // The value decoded with fix<24,23> goes through 20*log10(value) + 120. For
                // example, 1.0 gives 120, 0.1 gives 100 and 0.5 gives about 113.98. The formula
                // has no finite result for zero or negative values.
                MaximumMicrophoneLevelFront = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 120")));
                MaximumMicrophoneLevelRear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 120")));
                // Decodes the one-bit status at ClientOutputStatus ID 1 through
                // OlgFinishedStep_3_0.Steps.
                OlgFinished = new ReadOnlyStepParameterAccessor<OlgFinishedStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.ClientOutputStatus), OlgFinishedStep_3_0.Steps), unknownStepCallback);
                // Both one-bit yes/no parameters share the YesNoStep table, which is not tied to
                // any service version.
                OverrideToneGeneratorConfiguration = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                RicOutputAttenuation = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // Decoded with the same fix<8,0> format that SetToneGeneratorOverrideValue writes
                // with, and with no formula.
                ToneGeneratorOverrideValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.ClientInput), new FormatParameter("fix<8,0>")));
                // Command accessors use FapiParameterType.Command with the same numbers, 0 to 5,
                // as the send methods. No format is given for them.
                MaximumMicrophoneLevelMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.Command)));
                MaximumMicrophoneLevelMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.Command)));
                OlgMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.Command)));
                OlgMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.Command)));
                SelfCheckEnter = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.Command)));
                SelfCheckExit = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.Command)));
            }
            /// <summary>
            /// Virtual get-only properties, assigned only in the constructor and open to override
            /// in a subclass.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear3 { get; }
            public virtual ReadOnlyStepParameterAccessor<FbcCoefficientScalingStep_3_0> FbcCoefficientScaling { get; }
            public virtual ReadOnlyStepParameterAccessor<GainClassificationStep_3_0> GainClassification { get; }
            public virtual ReadOnlyNumberParameterAccessor MaximumMicrophoneLevelFront { get; }
            public virtual ReadOnlyNumberParameterAccessor MaximumMicrophoneLevelRear { get; }
            public virtual ReadOnlyStepParameterAccessor<OlgFinishedStep_3_0> OlgFinished { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> OverrideToneGeneratorConfiguration { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> RicOutputAttenuation { get; }
            public virtual ReadOnlyNumberParameterAccessor ToneGeneratorOverrideValue { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor MaximumMicrophoneLevelMeasurementStart { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor MaximumMicrophoneLevelMeasurementStop { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor OlgMeasurementStart { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor OlgMeasurementStop { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor SelfCheckEnter { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor SelfCheckExit { get; }
        }
    }
}
