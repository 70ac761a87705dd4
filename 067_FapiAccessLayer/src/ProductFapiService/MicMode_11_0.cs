/*
 * Builds FAPI requests for version 11.0 of the MicMode service, ID 20, which the attribute marks
 * as not released. Every method hands one read or write of a parameter of service 20 to the
 * RequestBuilder given at construction and then returns this same instance, so a caller can chain
 * many calls on one object. The parameter ids and types match the NumericFapiParameterID entries
 * of Parameters_11_0. Ids repeat across types (15 is both a ClientInput and a ClientOutput), so
 * the FapiParameterType argument is part of what picks the parameter. Here only the ProductInput
 * vectors and DirectionalCheckboxState get setters; the ClientOutput and ClientOutputStatus values
 * can only be read.
 */
using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class MicMode
    {
        [ImplementsService(Name = "MicMode", ID = 20, Version = "11.0", IsReleased = false)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Roslynator", "RCS1263:Chain constructor to another overloaded constructor.", Justification = "False positive")]
        public partial class Communication_11_0 : FapiRequestGenerator
        {
            #region Constructors
            /// <summary>
            /// The builder is kept by the base class and used below as RequestBuilder, so every
            /// call made through one instance goes to that one builder, in call order.
            /// </summary>
            public Communication_11_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }
            #endregion

            #region Methods
            /// <summary>
            /// Reads the whole AmixerDirUpper vector, ProductInput 26. The trailing 16 is repeated
            /// in this parameter's element read and element writes, while the other Amixer vectors
            /// pass 48 in that position, so keep the number the same across one parameter's
            /// overloads when editing.
            /// </summary>
            public virtual Communication_11_0 GetAmixerDirUpper()
            {
                RequestBuilder.ReadVector(20, 26, 7, 16, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// vectorID picks one element and is passed on as given; no range check is made here.
            /// </summary>
            public virtual Communication_11_0 GetAmixerDirUpper(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 26, 7, vectorID, 16, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Sends doubles with the "fix&lt;7,5&gt;" format, so the builder gets both the values
            /// and the format to encode them with. Unlike the element write, no count is passed to
            /// WriteVector.
            /// </summary>
            public virtual Communication_11_0 SetAmixerDirUpper(IEnumerable<double> amixerDirUpper)
            {
                RequestBuilder.WriteVector(20, 26, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,5>"), amixerDirUpper);
                return this;
            }
            /// <summary>
            /// The single-element write repeats both the format and the count 16 next to vectorID,
            /// so only that element is written.
            /// </summary>
            public virtual Communication_11_0 SetAmixerDirUpper(uint vectorID, double amixerDirUpper)
            {
                RequestBuilder.WriteVectorElement(20, 26, 7, vectorID, 16, FapiParameterType.ProductInput, new FormatParameter("fix<7,5>"), amixerDirUpper);
                return this;
            }
            /// <summary>
            /// The raw setters pass no format and send uint words exactly as given, for callers
            /// that already hold encoded values; doubles must go through SetAmixerDirUpper instead.
            /// </summary>
            public virtual Communication_11_0 SetRawAmixerDirUpper(IEnumerable<uint> amixerDirUpper)
            {
                RequestBuilder.WriteRawVector(20, 26, 7, FapiParameterType.ProductInput, amixerDirUpper);
                return this;
            }
            /// <summary>
            /// Raw element write: same ids and count as the formatted one, but the value is a uint
            /// and is not encoded.
            /// </summary>
            public virtual Communication_11_0 SetRawAmixerDirUpper(uint vectorID, uint amixerDirUpper)
            {
                RequestBuilder.WriteRawVectorElement(20, 26, 7, vectorID, 16, FapiParameterType.ProductInput, amixerDirUpper);
                return this;
            }
            /// <summary>
            /// AmixerOpenOptimizer is ProductInput 24 with count 48. Its setters send whatever
            /// doubles they get; the range documented in Parameters_11_0 is not checked here.
            /// </summary>
            public virtual Communication_11_0 GetAmixerOpenOptimizer()
            {
                RequestBuilder.ReadVector(20, 24, 7, 48, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_11_0 GetAmixerOpenOptimizer(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 24, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_11_0 SetAmixerOpenOptimizer(IEnumerable<double> amixerOpenOptimizer)
            {
                RequestBuilder.WriteVector(20, 24, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,5>"), amixerOpenOptimizer);
                return this;
            }
            public virtual Communication_11_0 SetAmixerOpenOptimizer(uint vectorID, double amixerOpenOptimizer)
            {
                RequestBuilder.WriteVectorElement(20, 24, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,5>"), amixerOpenOptimizer);
                return this;
            }
            public virtual Communication_11_0 SetRawAmixerOpenOptimizer(IEnumerable<uint> amixerOpenOptimizer)
            {
                RequestBuilder.WriteRawVector(20, 24, 7, FapiParameterType.ProductInput, amixerOpenOptimizer);
                return this;
            }
            public virtual Communication_11_0 SetRawAmixerOpenOptimizer(uint vectorID, uint amixerOpenOptimizer)
            {
                RequestBuilder.WriteRawVectorElement(20, 24, 7, vectorID, 48, FapiParameterType.ProductInput, amixerOpenOptimizer);
                return this;
            }
            /// <summary>
            /// AmixerSpatialomni, ProductInput 23, follows the same six-method pattern as the two
            /// vectors above: whole and element reads, formatted and raw writes.
            /// </summary>
            public virtual Communication_11_0 GetAmixerSpatialomni()
            {
                RequestBuilder.ReadVector(20, 23, 7, 48, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_11_0 GetAmixerSpatialomni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 23, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_11_0 SetAmixerSpatialomni(IEnumerable<double> amixerSpatialomni)
            {
                RequestBuilder.WriteVector(20, 23, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,5>"), amixerSpatialomni);
                return this;
            }
            public virtual Communication_11_0 SetAmixerSpatialomni(uint vectorID, double amixerSpatialomni)
            {
                RequestBuilder.WriteVectorElement(20, 23, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,5>"), amixerSpatialomni);
                return this;
            }
            public virtual Communication_11_0 SetRawAmixerSpatialomni(IEnumerable<uint> amixerSpatialomni)
            {
                RequestBuilder.WriteRawVector(20, 23, 7, FapiParameterType.ProductInput, amixerSpatialomni);
                return this;
            }
            public virtual Communication_11_0 SetRawAmixerSpatialomni(uint vectorID, uint amixerSpatialomni)
            {
                RequestBuilder.WriteRawVectorElement(20, 23, 7, vectorID, 48, FapiParameterType.ProductInput, amixerSpatialomni);
                return this;
            }
            /// <summary>
            /// Parameters_11_0 documents AmixerStatDir as having to rise monotonically; none of its
            /// setters checks the order, so the caller must send values that already rise.
            /// </summary>
            public virtual Communication_11_0 GetAmixerStatDir()
            {
                RequestBuilder.ReadVector(20, 25, 7, 48, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_11_0 GetAmixerStatDir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 25, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_11_0 SetAmixerStatDir(IEnumerable<double> amixerStatDir)
            {
                RequestBuilder.WriteVector(20, 25, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,5>"), amixerStatDir);
                return this;
            }
            public virtual Communication_11_0 SetAmixerStatDir(uint vectorID, double amixerStatDir)
            {
                RequestBuilder.WriteVectorElement(20, 25, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,5>"), amixerStatDir);
                return this;
            }
            public virtual Communication_11_0 SetRawAmixerStatDir(IEnumerable<uint> amixerStatDir)
            {
                RequestBuilder.WriteRawVector(20, 25, 7, FapiParameterType.ProductInput, amixerStatDir);
                return this;
            }
            public virtual Communication_11_0 SetRawAmixerStatDir(uint vectorID, uint amixerStatDir)
            {
                RequestBuilder.WriteRawVectorElement(20, 25, 7, vectorID, 48, FapiParameterType.ProductInput, amixerStatDir);
                return this;
            }
            /// <summary>
            /// A program-dependent scalar: program is the last argument of the read, and in the
            /// write it comes before the value. This is ClientInput 15, not the ClientOutput 15
            /// read by GetDirectionalMicEnforceStaticDirectivity.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalCheckboxState(int program)
            {
                RequestBuilder.ReadScalar(20, 15, 1, FapiParameterType.ClientInput, program);
                return this;
            }
            /// <summary>
            /// Takes the OnOffLowercaseStep enumeration, the step type the 10.0 viewer also uses
            /// for its checkbox states, rather than a number.
            /// </summary>
            public virtual Communication_11_0 SetDirectionalCheckboxState(OnOffLowercaseStep directionalCheckboxState, int program)
            {
                RequestBuilder.WriteScalar(20, 15, 1, FapiParameterType.ClientInput, program, directionalCheckboxState);
                return this;
            }
            /// <summary>
            /// From here to the end only getters follow, since each remaining parameter is a
            /// ClientOutput or ClientOutputStatus one.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalMicAdaptiveMicMatchingEnabled(int program)
            {
                RequestBuilder.ReadScalar(20, 6, 1, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// Max and min are separate ids, 18 and 17, read without a program and both with count
            /// 16.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalMicAParameterMax()
            {
                RequestBuilder.ReadVector(20, 18, 7, 16, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicAParameterMax(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 18, 7, vectorID, 16, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicAParameterMin()
            {
                RequestBuilder.ReadVector(20, 17, 7, 16, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicAParameterMin(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 17, 7, vectorID, 16, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// ClientOutput 20; ProductInput 20 is GainBandsMicModeDual, so the type argument
            /// decides which of the two is read.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalMicEnabled(int program)
            {
                RequestBuilder.ReadScalar(20, 20, 1, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// A program-dependent vector: program follows the count, and in the element overload
            /// vectorID comes first and program last.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalMicEnforceStaticDirectivity(int program)
            {
                RequestBuilder.ReadVector(20, 15, 1, 48, FapiParameterType.ClientOutput, program);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicEnforceStaticDirectivity(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(20, 15, 1, vectorID, 48, FapiParameterType.ClientOutput, program);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicFrequencyCorrectionOffset(int program)
            {
                RequestBuilder.ReadScalar(20, 12, 2, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// Takes no program, unlike the program-dependent scalars around it, so it reads one
            /// value for the whole service.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalMicFrequencyResponseCorrectionEnabled()
            {
                RequestBuilder.ReadScalar(20, 11, 1, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicManualOutputSignalSelection(int program)
            {
                RequestBuilder.ReadScalar(20, 13, 3, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// ClientOutput 10 is read as a vector with count 48, with an element overload like the
            /// other vectors.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalMicMicDistanceIndex()
            {
                RequestBuilder.ReadVector(20, 10, 6, 48, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicMicDistanceIndex(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 10, 6, vectorID, 48, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// The lower and upper limits are scalars read without a program, while the threshold
            /// between them in id order is a vector with count 8.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalMicMicMatchingLowerLimitInDecibels()
            {
                RequestBuilder.ReadScalar(20, 8, 6, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicMicMatchingThreshold()
            {
                RequestBuilder.ReadVector(20, 9, 3, 8, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicMicMatchingThreshold(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 9, 3, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicMicMatchingUpperLimitInDecibels()
            {
                RequestBuilder.ReadScalar(20, 7, 5, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Only reads the flag; the rule in its Parameters_11_0 comment about the switch-off
            /// stage is not checked by this class.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalMicReplaceAdaptiveDirMicWithStaticDirMic(int program)
            {
                RequestBuilder.ReadScalar(20, 23, 1, FapiParameterType.ClientOutput, program);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic(int program)
            {
                RequestBuilder.ReadScalar(20, 14, 1, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// The name keeps the spelling "SpatialOnmi" of the parameter table. This vector is not
            /// program-dependent, while GetDirectionalMicStaticDirectivityAParameter below reads
            /// its vector per program.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalMicSpatialOnmiAParameter()
            {
                RequestBuilder.ReadVector(20, 19, 7, 48, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicSpatialOnmiAParameter(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(20, 19, 7, vectorID, 48, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Same count 48 as the other ClientOutput vectors, but program is added after the
            /// count, and in the element form after vectorID.
            /// </summary>
            public virtual Communication_11_0 GetDirectionalMicStaticDirectivityAParameter(int program)
            {
                RequestBuilder.ReadVector(20, 16, 7, 48, FapiParameterType.ClientOutput, program);
                return this;
            }
            public virtual Communication_11_0 GetDirectionalMicStaticDirectivityAParameter(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(20, 16, 7, vectorID, 48, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// ClientOutputStatus 24, distinct from ProductInput 24 (AmixerOpenOptimizer). There is
            /// no element overload, so this class can only read the whole vector.
            /// </summary>
            public virtual Communication_11_0 GetEffectiveAParameter()
            {
                RequestBuilder.ReadVector(20, 24, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }
            #endregion
        }
    }
}
