/*
 * Extends SelfCheck service 45 to version 3.1. Commands_3_1 builds argument-free command IDs, and
 * Parameters_3_1 pairs numeric and named IDs. Communication_3_1 adds reads, writes and commands to
 * an IFapiRequestBuilder, and SettingViewer_3_1 decodes a finished FapiRequest into read-only
 * accessors. Beyond what 3.0 offers, this version has two writable ClientInput vectors,
 * CgmFbcCoefficientsFront and CgmFbcCoefficientsRear, plus the yes/no CgmIsValid. These can be
 * written as doubles encoded with ufix<12,0> or as raw uint bits, either whole or one element at a
 * time. Numeric IDs overlap across types (ClientInput 4 and ClientOutputStatus 4 are different
 * parameters), so the type must always travel with the number.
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
        /// Factories for commands 0 to 5 under service 45. Each call returns a new tuple with an
        /// empty argument array.
        /// </summary>
        public static class Commands_3_1
        {
            /// <summary>
            /// Command 0, matched by SendSelfCheckEnterCommand and by the SelfCheckEnter viewer
            /// accessor.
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
            /// Command 2. Its completion status is exposed only through the OlgFinished parameter,
            /// ClientOutputStatus 1.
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
            /// Command 4. Results are read afterwards from ClientOutputStatus IDs 8 and 9.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MaximumMicrophoneLevelMeasurementStartCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 4), new FapiCommandParameters(new BinaryArgument[0]));
            }

            /// <summary>
            /// Command 5, the highest command number in this service.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MaximumMicrophoneLevelMeasurementStopCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(45, 5), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }

        /// <summary>
        /// Static readonly pairs of numeric and named IDs, created once before first use. All names
        /// are scoped under "SelfCheck", so a name only has to be unique within this service.
        /// </summary>
        public static class Parameters_3_1
        {
            /// <summary>
            /// ClientInput IDs 4 and 5 hold the two Cgm vectors. They share their numbers with
            /// FbcCoefficientFront3 and FbcCoefficientRear1, which are ClientOutputStatus
            /// parameters.
            /// </summary>
            public static readonly FapiParameter CgmFbcCoefficientsFront = new FapiParameter(new NumericFapiParameterID(45, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "CgmFbcCoefficientsFront"));
            /// <summary>
            /// Rear Cgm vector, ClientInput ID 5, with the same width and size as the front one.
            /// </summary>
            public static readonly FapiParameter CgmFbcCoefficientsRear = new FapiParameter(new NumericFapiParameterID(45, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "CgmFbcCoefficientsRear"));
            /// <summary>
            /// ClientInput ID 6, one bit, decoded with YesNoStep.
            /// </summary>
            public static readonly FapiParameter CgmIsValid = new FapiParameter(new NumericFapiParameterID(45, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "CgmIsValid"));
            /// <summary>
            /// Coefficient vectors Front1 to Rear3 occupy ClientOutputStatus IDs 2 to 7 in order.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientFront1 = new FapiParameter(new NumericFapiParameterID(45, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront1"));
            public static readonly FapiParameter FbcCoefficientFront2 = new FapiParameter(new NumericFapiParameterID(45, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront2"));
            public static readonly FapiParameter FbcCoefficientFront3 = new FapiParameter(new NumericFapiParameterID(45, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientFront3"));
            public static readonly FapiParameter FbcCoefficientRear1 = new FapiParameter(new NumericFapiParameterID(45, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear1"));
            public static readonly FapiParameter FbcCoefficientRear2 = new FapiParameter(new NumericFapiParameterID(45, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear2"));
            public static readonly FapiParameter FbcCoefficientRear3 = new FapiParameter(new NumericFapiParameterID(45, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "FbcCoefficientRear3"));
            /// <summary>
            /// The only ClientOutput parameter in this version. It is read-only through
            /// Communication_3_1.
            /// </summary>
            public static readonly FapiParameter FbcCoefficientScaling = new FapiParameter(new NumericFapiParameterID(45, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SelfCheck", "FbcCoefficientScaling"));
            /// <summary>
            /// ProductInput ID 1. The type alone separates it from OlgFinished, which is
            /// ClientOutputStatus 1.
            /// </summary>
            public static readonly FapiParameter GainClassification = new FapiParameter(new NumericFapiParameterID(45, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("SelfCheck", "GainClassification"));
            /// <summary>
            /// Front and rear maximum levels at ClientOutputStatus 8 and 9, converted to decibels
            /// by the viewer's formula.
            /// </summary>
            public static readonly FapiParameter MaximumMicrophoneLevelFront = new FapiParameter(new NumericFapiParameterID(45, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "MaximumMicrophoneLevelFront"));
            public static readonly FapiParameter MaximumMicrophoneLevelRear = new FapiParameter(new NumericFapiParameterID(45, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "MaximumMicrophoneLevelRear"));
            /// <summary>
            /// One-bit status decoded through OlgFinishedStep_3_1.Steps.
            /// </summary>
            public static readonly FapiParameter OlgFinished = new FapiParameter(new NumericFapiParameterID(45, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SelfCheck", "OlgFinished"));
            /// <summary>
            /// ClientInput 2 is the yes/no setting, and ClientInput 3 holds its eight-bit value.
            /// </summary>
            public static readonly FapiParameter OverrideToneGeneratorConfiguration = new FapiParameter(new NumericFapiParameterID(45, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "OverrideToneGeneratorConfiguration"));
            /// <summary>
            /// ProductInput ID 0, one bit, both readable and writable.
            /// </summary>
            public static readonly FapiParameter RicOutputAttenuation = new FapiParameter(new NumericFapiParameterID(45, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("SelfCheck", "RicOutputAttenuation"));
            /// <summary>
            /// ClientInput ID 3, eight bits, encoded with fix&lt;8,0&gt; when written as a double.
            /// </summary>
            public static readonly FapiParameter ToneGeneratorOverrideValue = new FapiParameter(new NumericFapiParameterID(45, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("SelfCheck", "ToneGeneratorOverrideValue"));
        }

        /// <summary>
        /// Tags this generator as the released SelfCheck 3.1 implementation. The 45 written in
        /// every call must match the attribute's ID.
        /// </summary>
        [ImplementsService(Name = "SelfCheck", ID = 45, Version = "3.1", IsReleased = true)]
        public class Communication_3_1 : FapiRequestGenerator
        {
            /// <summary>
            /// Keeps no state of its own. Everything goes through the RequestBuilder held by the
            /// FapiRequestGenerator base.
            /// </summary>
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            // Vector

            public virtual Communication_3_1 GetCgmFbcCoefficientsFront()
            {
                // Reads the whole front Cgm vector. The 12 matches the ufix<12,0> width used by
                // the writes and the viewer, and 72 is the value given again to every element read
                // and element write.
                RequestBuilder.ReadVector(45, 4, 12, 72, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_1 GetCgmFbcCoefficientsFront(uint vectorID)
            {
                // Reads one element chosen by vectorID. The index is not checked here, and the 72
                // that goes with it must match the whole-vector read.
                RequestBuilder.ReadVectorElement(45, 4, 12, vectorID, 72, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_1 SetCgmFbcCoefficientsFront(IEnumerable<double> cgmFbcCoefficientsFront)
            {
                // Encodes each double with ufix<12,0> and writes the whole vector. No 72 is passed
                // here, so what happens when the sequence has a different count, or is empty, is
                // decided inside the builder.
                RequestBuilder.WriteVector(45, 4, 12, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), cgmFbcCoefficientsFront);
                return this;
            }

            /// <summary>
            /// Writes one element as a double. It takes the same 12, 72 and ufix&lt;12,0&gt; as the
            /// other Cgm calls.
            /// </summary>
            public virtual Communication_3_1 SetCgmFbcCoefficientsFront(uint vectorID, double cgmFbcCoefficientsFront)
            {
                // For example, element 3 set to 100.0 is encoded through ufix<12,0> into a 12-bit
                // field. Any change of width has to be made to this format string too.
                RequestBuilder.WriteVectorElement(45, 4, 12, vectorID, 72, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), cgmFbcCoefficientsFront);
                return this;
            }

            public virtual Communication_3_1 SetRawCgmFbcCoefficientsFront(IEnumerable<uint> cgmFbcCoefficientsFront)
            {
                // Writes the uint values as raw 12-bit fields with no format. Callers must already
                // hold encoded values that fit 12 bits.
                RequestBuilder.WriteRawVector(45, 4, 12, FapiParameterType.ClientInput, cgmFbcCoefficientsFront);
                return this;
            }

            public virtual Communication_3_1 SetRawCgmFbcCoefficientsFront(uint vectorID, uint cgmFbcCoefficientsFront)
            {
                // Raw write of a single element. The index and the 72 are passed as given.
                RequestBuilder.WriteRawVectorElement(45, 4, 12, vectorID, 72, FapiParameterType.ClientInput, cgmFbcCoefficientsFront);
                return this;
            }

            public virtual Communication_3_1 GetCgmFbcCoefficientsRear()
            {
                // The rear Cgm vector mirrors the front one at ClientInput ID 5, with the same
                // width 12 and 72.
                RequestBuilder.ReadVector(45, 5, 12, 72, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_1 GetCgmFbcCoefficientsRear(uint vectorID)
            {
                // Element read of the rear Cgm vector. Any range check on vectorID happens inside
                // the builder.
                RequestBuilder.ReadVectorElement(45, 5, 12, vectorID, 72, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_1 SetCgmFbcCoefficientsRear(IEnumerable<double> cgmFbcCoefficientsRear)
            {
                // Whole-vector write for the rear Cgm coefficients, encoded with the same
                // ufix<12,0> format the viewer decodes with.
                RequestBuilder.WriteVector(45, 5, 12, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), cgmFbcCoefficientsRear);
                return this;
            }

            public virtual Communication_3_1 SetCgmFbcCoefficientsRear(uint vectorID, double cgmFbcCoefficientsRear)
            {
                // Single-element write with conversion. It differs from the front version only in
                // parameter ID 5.
                RequestBuilder.WriteVectorElement(45, 5, 12, vectorID, 72, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), cgmFbcCoefficientsRear);
                return this;
            }

            public virtual Communication_3_1 SetRawCgmFbcCoefficientsRear(IEnumerable<uint> cgmFbcCoefficientsRear)
            {
                // Raw whole-vector write for the rear vector. Values are taken as already-encoded
                // 12-bit fields.
                RequestBuilder.WriteRawVector(45, 5, 12, FapiParameterType.ClientInput, cgmFbcCoefficientsRear);
                return this;
            }

            public virtual Communication_3_1 SetRawCgmFbcCoefficientsRear(uint vectorID, uint cgmFbcCoefficientsRear)
            {
                // Raw single-element write at ClientInput 5.
                RequestBuilder.WriteRawVectorElement(45, 5, 12, vectorID, 72, FapiParameterType.ClientInput, cgmFbcCoefficientsRear);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientFront1()
            {
                // ClientOutputStatus vectors are read-only here. The 24 matches the viewer's
                // ufix<24,0>, and 48 is shared by the whole-vector and element reads.
                RequestBuilder.ReadVector(45, 2, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientFront1(uint vectorID)
            {
                // One element of Front1. It uses the same 48 as the whole-vector read.
                RequestBuilder.ReadVectorElement(45, 2, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientFront2()
            {
                // Front2 at ID 3, with the same arguments as Front1.
                RequestBuilder.ReadVector(45, 3, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientFront2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 3, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientFront3()
            {
                // Front3 at ClientOutputStatus ID 4. Passing the type keeps it apart from
                // CgmFbcCoefficientsFront at ClientInput 4.
                RequestBuilder.ReadVector(45, 4, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientFront3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 4, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientRear1()
            {
                // Rear1 at ClientOutputStatus ID 5, which is separate from CgmFbcCoefficientsRear
                // at ClientInput 5.
                RequestBuilder.ReadVector(45, 5, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientRear1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 5, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientRear2()
            {
                // Rear2 at ID 6, width 24.
                RequestBuilder.ReadVector(45, 6, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientRear2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 6, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientRear3()
            {
                // Rear3 at ID 7, the last coefficient vector.
                RequestBuilder.ReadVector(45, 7, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientRear3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(45, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            // Scalar

            public virtual Communication_3_1 GetCgmIsValid()
            {
                // One bit under ClientInput ID 6. It is read and written with the same arguments.
                RequestBuilder.ReadScalar(45, 6, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_1 SetCgmIsValid(YesNoStep cgmIsValid)
            {
                // Writes the YesNoStep as one bit. The viewer decodes it with YesNoStep.Steps.
                RequestBuilder.WriteScalar(45, 6, 1, FapiParameterType.ClientInput, cgmIsValid);
                return this;
            }

            public virtual Communication_3_1 GetFbcCoefficientScaling()
            {
                // Three bits under ClientOutput, with no setter. The viewer maps the code through
                // FbcCoefficientScalingStep_3_1.Steps.
                RequestBuilder.ReadScalar(45, 0, 3, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_1 GetGainClassification()
            {
                // Two bits, room for four codes, mapped by GainClassificationStep_3_1.Steps.
                RequestBuilder.ReadScalar(45, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_1 SetGainClassification(GainClassificationStep_3_1 gainClassification)
            {
                // Accepts only GainClassificationStep_3_1, which ties the written code to this
                // version's step table.
                RequestBuilder.WriteScalar(45, 1, 2, FapiParameterType.ProductInput, gainClassification);
                return this;
            }

            public virtual Communication_3_1 GetMaximumMicrophoneLevelFront()
            {
                // Raw 24-bit reading. The conversion to a level happens in SettingViewer_3_1.
                RequestBuilder.ReadScalar(45, 8, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetMaximumMicrophoneLevelRear()
            {
                // Rear counterpart at ID 9, width 24.
                RequestBuilder.ReadScalar(45, 9, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetOlgFinished()
            {
                // One-bit status at ClientOutputStatus 1, with no setter.
                RequestBuilder.ReadScalar(45, 1, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_3_1 GetOverrideToneGeneratorConfiguration()
            {
                // ClientInput 2, width 1. The setter below must use the same values.
                RequestBuilder.ReadScalar(45, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_1 SetOverrideToneGeneratorConfiguration(YesNoStep overrideToneGeneratorConfiguration)
            {
                // Writes the yes/no setting as one bit.
                RequestBuilder.WriteScalar(45, 2, 1, FapiParameterType.ClientInput, overrideToneGeneratorConfiguration);
                return this;
            }

            public virtual Communication_3_1 GetRicOutputAttenuation()
            {
                // ProductInput 0, one bit, read with the arguments SetRicOutputAttenuation writes
                // with.
                RequestBuilder.ReadScalar(45, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_1 SetRicOutputAttenuation(YesNoStep ricOutputAttenuation)
            {
                // Writes the yes/no step into ProductInput parameter 0.
                RequestBuilder.WriteScalar(45, 0, 1, FapiParameterType.ProductInput, ricOutputAttenuation);
                return this;
            }

            public virtual Communication_3_1 GetToneGeneratorOverrideValue()
            {
                // Eight bits at ClientInput 3.
                RequestBuilder.ReadScalar(45, 3, 8, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_1 SetToneGeneratorOverrideValue(double toneGeneratorOverrideValue)
            {
                // Converts the double with fix<8,0>, the same string the viewer decodes with, so
                // the two have to change together.
                RequestBuilder.WriteScalar(45, 3, 8, FapiParameterType.ClientInput, new FormatParameter("fix<8,0>"), toneGeneratorOverrideValue);
                return this;
            }

            public virtual Communication_3_1 SetRawToneGeneratorOverrideValue(uint toneGeneratorOverrideValue)
            {
                // Raw write of an already-encoded uint into the 8-bit field, skipping the format
                // conversion.
                RequestBuilder.WriteRawScalar(45, 3, 8, FapiParameterType.ClientInput, toneGeneratorOverrideValue);
                return this;
            }

            // Command

            public virtual Communication_3_1 SendSelfCheckEnterCommand()
            {
                // Adds command 0 with an empty argument list and returns this so further calls can
                // be chained.
                RequestBuilder.SendCommand(45, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_3_1 SendSelfCheckExitCommand()
            {
                // Command 1, with no arguments.
                RequestBuilder.SendCommand(45, 1, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_3_1 SendOlgMeasurementStartCommand()
            {
                // Command 2, with no arguments.
                RequestBuilder.SendCommand(45, 2, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_3_1 SendOlgMeasurementStopCommand()
            {
                // Command 3, with no arguments.
                RequestBuilder.SendCommand(45, 3, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_3_1 SendMaximumMicrophoneLevelMeasurementStartCommand()
            {
                // Command 4, with no arguments.
                RequestBuilder.SendCommand(45, 4, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }

            public virtual Communication_3_1 SendMaximumMicrophoneLevelMeasurementStopCommand()
            {
                // Command 5, with no arguments.
                RequestBuilder.SendCommand(45, 5, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        /// <summary>
        /// Read-only view of one FapiRequest for SelfCheck 3.1. All accessors are created in the
        /// constructor over the same request.
        /// </summary>
        [ImplementsService(Name = "SelfCheck", ID = 45, Version = "3.1", IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// The unknown-step callback reaches the base and every step accessor. The number,
            /// vector and command accessors do not take it.
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Decodes Cgm elements with ufix<12,0>, the format the double-valued setters write
                // with.
                CgmFbcCoefficientsFront = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                CgmFbcCoefficientsRear = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                // CgmIsValid is at ClientInput 6 in this version and is decoded through
                // YesNoStep.Steps.
                CgmIsValid = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // Coefficient vectors are decoded with ufix<24,0>, matching the 24-bit width that
                // Communication_3_1 reads with.
                FbcCoefficientFront1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientFront2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientFront3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientRear1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientRear2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FbcCoefficientRear3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 7, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // Maps the three-bit scaling code through FbcCoefficientScalingStep_3_1.Steps.
                // Codes not in the table go to the callback handling.
                FbcCoefficientScaling = new ReadOnlyStepParameterAccessor<FbcCoefficientScalingStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.ClientOutput), FbcCoefficientScalingStep_3_1.Steps), unknownStepCallback);
                // Uses the same step type that SetGainClassification accepts, so reading and
                // writing agree on codes.
                GainClassification = new ReadOnlyStepParameterAccessor<GainClassificationStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.ProductInput), GainClassificationStep_3_1.Steps), unknownStepCallback);
                // The level is 20*log10(value) + 120 after fix<24,23> decoding. For example, 0.01
                // gives 80 and 1.0 gives 120. Values of zero or below have no finite logarithm.
                MaximumMicrophoneLevelFront = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 120")));
                MaximumMicrophoneLevelRear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 9, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,23>"), new FormulaParameter("20*log10( <value> ) + 120")));
                // Decodes OlgFinished with the 3.1 step table.
                OlgFinished = new ReadOnlyStepParameterAccessor<OlgFinishedStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.ClientOutputStatus), OlgFinishedStep_3_1.Steps), unknownStepCallback);
                // Shared YesNoStep table, used for three parameters in this viewer.
                OverrideToneGeneratorConfiguration = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                RicOutputAttenuation = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
                // Same fix<8,0> format the tone-value setter uses, with no formula applied.
                ToneGeneratorOverrideValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.ClientInput), new FormatParameter("fix<8,0>")));
                // Command accessors use FapiParameterType.Command with numbers 0 to 5, and no
                // format is given.
                MaximumMicrophoneLevelMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 4, FapiParameterType.Command)));
                MaximumMicrophoneLevelMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 5, FapiParameterType.Command)));
                OlgMeasurementStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 2, FapiParameterType.Command)));
                OlgMeasurementStop = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 3, FapiParameterType.Command)));
                SelfCheckEnter = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 0, FapiParameterType.Command)));
                SelfCheckExit = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(45, 1, FapiParameterType.Command)));
            }
            /// <summary>
            /// Virtual get-only properties, assigned only by the constructor.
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
            public virtual ReadOnlyStepParameterAccessor<FbcCoefficientScalingStep_3_1> FbcCoefficientScaling { get; }
            public virtual ReadOnlyStepParameterAccessor<GainClassificationStep_3_1> GainClassification { get; }
            public virtual ReadOnlyNumberParameterAccessor MaximumMicrophoneLevelFront { get; }
            public virtual ReadOnlyNumberParameterAccessor MaximumMicrophoneLevelRear { get; }
            public virtual ReadOnlyStepParameterAccessor<OlgFinishedStep_3_1> OlgFinished { get; }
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
