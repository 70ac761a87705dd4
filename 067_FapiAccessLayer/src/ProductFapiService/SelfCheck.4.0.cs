/*
 * Defines SelfCheck service 45 at version 4.0 for building requests and reading values back.
 * Commands_4_0 returns argument-free command IDs, and Parameters_4_0 pairs numeric with named IDs.
 * Communication_4_0 adds reads, writes and commands to an IFapiRequestBuilder, and
 * SettingViewer_4_0 decodes a finished FapiRequest. This version has no RicOutputAttenuation, and
 * it places CgmIsValid at ClientInput ID 0, so IDs must be taken from the 4.0 classes and never
 * from another version's classes. ProductInput now holds only GainClassification. Widths and
 * formats are still written separately in the generator and the viewer and have to be kept in
 * step.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.Abstractions;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SelfCheck
    {
        /// <summary>
        /// Six command factories under service 45, numbered 0 to 5. Each call returns a new tuple
        /// with no arguments.
        /// </summary>
        public static class Commands_4_0
        {
            /// <summary>
            /// Command 0, sent by SendSelfCheckEnterCommand and seen in the viewer as
            /// SelfCheckEnter.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SelfCheckEnterCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 0), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 1, with no arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SelfCheckExitCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 1), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 2. Its progress is visible only through the one-bit OlgFinished status.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OlgMeasurementStartCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 2), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 3, with the same empty argument form.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OlgMeasurementStopCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 3), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 4. The levels are read afterwards from ClientOutputStatus IDs 8 and 9.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MaximumMicrophoneLevelMeasurementStartCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 4), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 5, the highest command number.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MaximumMicrophoneLevelMeasurementStopCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 5), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }

        /// <summary>
        /// Static readonly numeric/named ID pairs, created once before first use. The list has no
        /// RicOutputAttenuation entry, so that name cannot be looked up for this version.
        /// </summary>
        public static class Parameters_4_0
        {
            /// <summary>
            /// ClientInput IDs 4 and 5 for the writable Cgm vectors. The ClientOutputStatus
            /// parameters at 4 and 5 are different ones.
            /// </summary>
            public static readonly FapiParameter CgmFbcCoefficientsFront = new FapiParameter(new NumericFapiParameterID(45, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "CgmFbcCoefficientsFront"));
            /// <summary>
            /// Rear Cgm vector at ClientInput 5.
            /// </summary>
            public static readonly FapiParameter CgmFbcCoefficientsRear = new FapiParameter(new NumericFapiParameterID(45, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "CgmFbcCoefficientsRear"));
            /// <summary>
            /// CgmIsValid sits at ClientInput ID 0 in this version. Reusing ID 6 from
            /// Parameters_3_1 would address nothing defined here.
            /// </summary>
            public static readonly FapiParameter CgmIsValid = new FapiParameter(new NumericFapiParameterID(45, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "CgmIsValid"));
            /// <summary>
            /// Front1 to Rear3 fill ClientOutputStatus IDs 2 to 7.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientFront1 = new FapiParameter(new NumericFapiParameterID(45, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront1"));
            public static readonly FapiParameter FbcCoefficientFront2 = new FapiParameter(new NumericFapiParameterID(45, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront2"));
            public static readonly FapiParameter FbcCoefficientFront3 = new FapiParameter(new NumericFapiParameterID(45, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront3"));
            public static readonly FapiParameter FbcCoefficientRear1 = new FapiParameter(new NumericFapiParameterID(45, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear1"));
            public static readonly FapiParameter FbcCoefficientRear2 = new FapiParameter(new NumericFapiParameterID(45, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear2"));
            public static readonly FapiParameter FbcCoefficientRear3 = new FapiParameter(new NumericFapiParameterID(45, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear3"));
            /// <summary>
            /// The sole ClientOutput parameter, at ID 0. It is readable but has no setter.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientScaling = new FapiParameter(new NumericFapiParameterID(45, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SelfCheck", "FbcCoefficientScaling"));
            /// <summary>
            /// The only ProductInput parameter in this version, at ID 1.
            /// </summary>
            public static readonly FapiParameter GainClassification = new FapiParameter(new NumericFapiParameterID(45, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("SelfCheck", "GainClassification"));
            /// <summary>
            /// IDs 8 and 9 hold the front and rear levels. SettingViewer_4_0 converts them to
            /// decibels.
            /// </summary>
            public static readonly FapiParameter MaximumMicrophoneLevelFront = new FapiParameter(new NumericFapiParameterID(45, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "MaximumMicrophoneLevelFront"));
            public static readonly FapiParameter MaximumMicrophoneLevelRear = new FapiParameter(new NumericFapiParameterID(45, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "MaximumMicrophoneLevelRear"));
            /// <summary>
            /// One-bit status at ClientOutputStatus 1.
            /// </summary>
            public static readonly FapiParameter OlgFinished = new FapiParameter(new NumericFapiParameterID(45, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "OlgFinished"));
            /// <summary>
            /// ClientInput 2 and 3 hold the yes/no setting and its eight-bit value.
            /// </summary>
            public static readonly FapiParameter OverrideToneGeneratorConfiguration = new FapiParameter(new NumericFapiParameterID(45, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "OverrideToneGeneratorConfiguration"));
            /// <summary>
            /// The eight-bit value, encoded with fix&lt;8,0&gt; when written as a double.
            /// </summary>
            public static readonly FapiParameter ToneGeneratorOverrideValue = new FapiParameter(new NumericFapiParameterID(45, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "ToneGeneratorOverrideValue"));
        }

        /// <summary>
        /// Tags this generator as the released SelfCheck 4.0 implementation. The attribute's ID 45
        /// must match every hard-coded 45 below.
        /// </summary>
        [ImplementsService(Name = "SelfCheck", ID = 45, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Keeps no state of its own. Every method writes into the builder held by the base and
            /// returns this.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            // Vector

            public virtual Communication_4_0 GetCgmFbcCoefficientsFront()
            {
                // Reads the whole front Cgm vector. The 12 matches ufix<12,0>, and the 72 is
                // repeated in each element call.
                RequestBuilder.ReadVector(45, 4, 12, 72, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_4_0 GetCgmFbcCoefficientsFront(uint vectorID)
            {
                // Element read by vectorID. The index goes to the builder unchecked, together with
                // the same 72.
                RequestBuilder.ReadVectorElement(45, 4, 12, vectorID, 72, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_4_0 SetCgmFbcCoefficientsFront(IEnumerable<double> cgmFbcCoefficientsFront)
            {
                // Encodes each double with ufix<12,0> and writes the whole vector. No 72 is
                // passed, so the builder alone handles the sequence's length, including an empty
                // one.
                RequestBuilder.WriteVector(45, 4, 12, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), cgmFbcCoefficientsFront);
                return this;
            }

            public virtual Communication_4_0 SetCgmFbcCoefficientsFront(uint vectorID, double cgmFbcCoefficientsFront)
            {
                // Single-element write with conversion. Width 12, the 72 and the format have to
                // match the other Cgm calls.
                RequestBuilder.WriteVectorElement(45, 4, 12, vectorID, 72, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), cgmFbcCoefficientsFront);
                return this;
            }

            public virtual Communication_4_0 SetRawCgmFbcCoefficientsFront(IEnumerable<uint> cgmFbcCoefficientsFront)
            {
                // Raw whole-vector write. Each uint must already be a 12-bit encoded value.
                RequestBuilder.WriteRawVector(45, 4, 12, FapiParameterType.ClientInput, cgmFbcCoefficientsFront);
                return this;
            }

            public virtual Communication_4_0 SetRawCgmFbcCoefficientsFront(uint vectorID, uint cgmFbcCoefficientsFront)
            {
                // Raw single-element write into the front Cgm vector.
                RequestBuilder.WriteRawVectorElement(45, 4, 12, vectorID, 72, FapiParameterType.ClientInput, cgmFbcCoefficientsFront);
                return this;
            }

            public virtual Communication_4_0 GetCgmFbcCoefficientsRear()
            {
                // The rear Cgm vector at ClientInput 5, with the same width and 72 as the front
                // one.
                RequestBuilder.ReadVector(45, 5, 12, 72, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_4_0 GetCgmFbcCoefficientsRear(uint vectorID)
            {
                // Element read of the rear Cgm vector.
                RequestBuilder.ReadVectorElement(45, 5, 12, vectorID, 72, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_4_0 SetCgmFbcCoefficientsRear(IEnumerable<double> cgmFbcCoefficientsRear)
            {
                // Whole rear-vector write through ufix<12,0>, the format SettingViewer_4_0 decodes
                // with.
                RequestBuilder.WriteVector(45, 5, 12, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), cgmFbcCoefficientsRear);
                return this;
            }

            public virtual Communication_4_0 SetCgmFbcCoefficientsRear(uint vectorID, double cgmFbcCoefficientsRear)
            {
                // Rear single-element write with conversion.
                RequestBuilder.WriteVectorElement(45, 5, 12, vectorID, 72, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), cgmFbcCoefficientsRear);
                return this;
            }

            public virtual Communication_4_0 SetRawCgmFbcCoefficientsRear(IEnumerable<uint> cgmFbcCoefficientsRear)
            {
                // Raw whole rear-vector write, with no format conversion.
                RequestBuilder.WriteRawVector(45, 5, 12, FapiParameterType.ClientInput, cgmFbcCoefficientsRear);
                return this;
            }

            public virtual Communication_4_0 SetRawCgmFbcCoefficientsRear(uint vectorID, uint cgmFbcCoefficientsRear)
            {
                // Raw single-element write at ClientInput 5.
                RequestBuilder.WriteRawVectorElement(45, 5, 12, vectorID, 72, FapiParameterType.ClientInput, cgmFbcCoefficientsRear);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientFront1()
            {
                // Read-only coefficient vector. The 24 matches the viewer's ufix<24,0>, and 48 is
                // shared with the element read.
                RequestBuilder.ReadVector(45, 2, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientFront1(uint vectorID)
            {
                // One element of Front1, with the same 48.
                RequestBuilder.ReadVectorElement(45, 2, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientFront2()
            {
                // Front2 at ClientOutputStatus 3.
                RequestBuilder.ReadVector(45, 3, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientFront2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 3, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientFront3()
            {
                // Front3 at ClientOutputStatus 4, kept apart from CgmFbcCoefficientsFront by its
                // type.
                RequestBuilder.ReadVector(45, 4, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientFront3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 4, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientRear1()
            {
                // Rear1 at ClientOutputStatus 5.
                RequestBuilder.ReadVector(45, 5, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientRear1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 5, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientRear2()
            {
                // Rear2 at ID 6, width 24.
                RequestBuilder.ReadVector(45, 6, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientRear2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 6, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientRear3()
            {
                // Rear3 at ID 7.
                RequestBuilder.ReadVector(45, 7, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientRear3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            // Scalar

            public virtual Communication_4_0 GetCgmIsValid()
            {
                // CgmIsValid at ClientInput 0, width 1, the same triple the setter writes to.
                RequestBuilder.ReadScalar(45, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_4_0 SetCgmIsValid(YesNoStep cgmIsValid)
            {
                // Writes the yes/no step as a single bit at ClientInput 0.
                RequestBuilder.WriteScalar(45, 0, 1, FapiParameterType.ClientInput, cgmIsValid);
                return this;
            }

            public virtual Communication_4_0 GetFbcCoefficientScaling()
            {
                // Three-bit ClientOutput read, with no setter. The code is decoded through
                // FbcCoefficientScalingStep_4_0.Steps.
                RequestBuilder.ReadScalar(45, 0, 3, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_4_0 GetGainClassification()
            {
                // Two bits, room for four codes, decoded by GainClassificationStep_4_0.Steps.
                RequestBuilder.ReadScalar(45, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 SetGainClassification(GainClassificationStep_4_0 gainClassification)
            {
                // Accepts only GainClassificationStep_4_0, keeping the written code within this
                // version's step table.
                RequestBuilder.WriteScalar(45, 1, 2, FapiParameterType.ProductInput, gainClassification);
                return this;
            }

            public virtual Communication_4_0 GetMaximumMicrophoneLevelFront()
            {
                // Raw 24-bit reading. The decibel conversion is applied only by the viewer.
                RequestBuilder.ReadScalar(45, 8, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetMaximumMicrophoneLevelRear()
            {
                // Rear level at ID 9.
                RequestBuilder.ReadScalar(45, 9, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetOlgFinished()
            {
                // One-bit status read. There is no setter for it.
                RequestBuilder.ReadScalar(45, 1, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetOverrideToneGeneratorConfiguration()
            {
                // ClientInput 2, width 1, shared with the setter below.
                RequestBuilder.ReadScalar(45, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_4_0 SetOverrideToneGeneratorConfiguration(YesNoStep overrideToneGeneratorConfiguration)
            {
                // Writes the yes/no setting as one bit.
                RequestBuilder.WriteScalar(45, 2, 1, FapiParameterType.ClientInput, overrideToneGeneratorConfiguration);
                return this;
            }

            public virtual Communication_4_0 GetToneGeneratorOverrideValue()
            {
                // Eight-bit read at ClientInput 3.
                RequestBuilder.ReadScalar(45, 3, 8, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_4_0 SetToneGeneratorOverrideValue(double toneGeneratorOverrideValue)
            {
                // Converts the double with fix<8,0>, the same string the viewer uses, so the two
                // have to change together.
                RequestBuilder.WriteScalar(45, 3, 8, FapiParameterType.ClientInput, new FormatParameter("fix<8,0>"), toneGeneratorOverrideValue);
                return this;
            }

            public virtual Communication_4_0 SetRawToneGeneratorOverrideValue(uint toneGeneratorOverrideValue)
            {
                // Writes already-encoded bits into the 8-bit field without conversion.
                RequestBuilder.WriteRawScalar(45, 3, 8, FapiParameterType.ClientInput, toneGeneratorOverrideValue);
                return this;
            }

            // Command

            public virtual Communication_4_0 SendSelfCheckEnterCommand()
            {
                // Adds command 0 with no arguments and returns this for chaining.
                RequestBuilder.SendCommand(45, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_4_0 SendSelfCheckExitCommand()
            {
                // Command 1, with no arguments.
                RequestBuilder.SendCommand(45, 1, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_4_0 SendOlgMeasurementStartCommand()
            {
                // Command 2, with no arguments.
                RequestBuilder.SendCommand(45, 2, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_4_0 SendOlgMeasurementStopCommand()
            {
                // Command 3, with no arguments.
                RequestBuilder.SendCommand(45, 3, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_4_0 SendMaximumMicrophoneLevelMeasurementStartCommand()
            {
                // Command 4, with no arguments.
                RequestBuilder.SendCommand(45, 4, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_4_0 SendMaximumMicrophoneLevelMeasurementStopCommand()
            {
                // Command 5, with no arguments.
                RequestBuilder.SendCommand(45, 5, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        /// <summary>
        /// Read-only decoding view of one FapiRequest for SelfCheck 4.0. It has no
        /// RicOutputAttenuation property, matching Parameters_4_0.
        /// </summary>
        [ImplementsService(Name = "SelfCheck", ID = 45, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// Passes the callback to the base and to each step accessor. The number, vector and
            /// command accessors get none.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Cgm elements are decoded with ufix<12,0>, matching the double-valued Cgm
                // setters.
                CgmFbcCoefficientsFront = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                CgmFbcCoefficientsRear = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                // Decodes CgmIsValid from ClientInput 0, the same ID that Communication_4_0 reads
                // and writes.
                CgmIsValid = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // Coefficient vectors are decoded with ufix<24,0>, matching the 24-bit width of
                // the reads.
                FbcCoefficientFront1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientFront2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientFront3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientRear1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientRear2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientRear3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // Maps the scaling code through FbcCoefficientScalingStep_4_0.Steps. This is the
                // only typed view of that parameter.
                FbcCoefficientScaling = new ReadOnlyStepParameterAccessor<FbcCoefficientScalingStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.ClientOutput), FbcCoefficientScalingStep_4_0.Steps), unknownStepCallback);
                // Uses the same step type that SetGainClassification accepts.
                GainClassification = new ReadOnlyStepParameterAccessor<GainClassificationStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.ProductInput), GainClassificationStep_4_0.Steps), unknownStepCallback);
                // Applies 20*log10(value) + 120 after fix<24,23> decoding. For example, 0.5 gives
                // about 113.98 and 0.001 gives 60. The formula has no finite result at zero or
                // below.
                MaximumMicrophoneLevelFront = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 120")));
                MaximumMicrophoneLevelRear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 120")));
                // OlgFinished decoded through OlgFinishedStep_4_0.Steps.
                OlgFinished = new ReadOnlyStepParameterAccessor<OlgFinishedStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.ClientOutputStatus), OlgFinishedStep_4_0.Steps), unknownStepCallback);
                // The version-independent YesNoStep table.
                OverrideToneGeneratorConfiguration = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // Decoded with the fix<8,0> format the setter writes with, and no formula.
                ToneGeneratorOverrideValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.ClientInput), new FormatParameter("fix<8,0>")));
                // Command accessors for numbers 0 to 5 under FapiParameterType.Command, with no
                // format.
                MaximumMicrophoneLevelMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.Command)));
                MaximumMicrophoneLevelMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.Command)));
                OlgMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.Command)));
                OlgMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.Command)));
                SelfCheckEnter = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.Command)));
                SelfCheckExit = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.Command)));
            }
            /// <summary>
            /// Virtual get-only properties, assigned in the constructor only.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor CgmFbcCoefficientsFront { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor CgmFbcCoefficientsRear { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CgmIsValid { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientFront3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FbcCoefficientRear3 { get; }
            public virtual ReadOnlyStepParameterAccessor<FbcCoefficientScalingStep_4_0> FbcCoefficientScaling { get; }
            public virtual ReadOnlyStepParameterAccessor<GainClassificationStep_4_0> GainClassification { get; }
            public virtual ReadOnlyNumberParameterAccessor MaximumMicrophoneLevelFront { get; }
            public virtual ReadOnlyNumberParameterAccessor MaximumMicrophoneLevelRear { get; }
            public virtual ReadOnlyStepParameterAccessor<OlgFinishedStep_4_0> OlgFinished { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> OverrideToneGeneratorConfiguration { get; }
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
