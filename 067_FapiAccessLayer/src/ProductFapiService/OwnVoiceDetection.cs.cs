using FapiAccessLayer.ProductFapiConfiguration;
using System;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    ///   Configuration parameters for identifying when the wearer is speaking.
    /// </summary>
    public class OwnVoiceDetection : ProductFapiConfiguration.OwnVoiceDetection
    {
        /// <summary>
        ///   Defines the FAPI service (Name, ID, Version) the implementation in this file refers to.
        /// </summary>
        /// <remarks>
        ///   Having this information here enables us to avoid multiple literals that could cause issues in the future.
        /// </remarks>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("OwnVoiceDetection", 23, new System.Version("6.0"));

        /// <summary>
        ///   Declares all parameters of service version OwnVoiceDetection 3.0.
        /// </summary>
        public static class Parameters_3_0
        {
            /// <summary>
            /// Version 3.0 keeps OvdAdaptationMode at ClientInput index 8. From 4.0 onward it is at
            /// index 3, so this identifier must not be copied into the newer parameter sets.
            /// </summary>
            public static readonly FapiParameter OvdAdaptationMode = new FapiParameter(
                new NumericFapiParameterID(23, 8, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAdaptationMode"));

            /// <summary>
            /// A numeric ID is identified by index and parameter type together. Index 0 appears
            /// here as ProductInput and again for OvdAvailable as ClientOutput; the two are
            /// distinct parameters.
            /// </summary>
            public static readonly FapiParameter OvdAllowed = new FapiParameter(
                new NumericFapiParameterID(23, 0, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAllowed"));

            public static readonly FapiParameter OvdApplicationEnable = new FapiParameter(
                new NumericFapiParameterID(23, 2, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdApplicationEnable"));

            /// <summary>
            /// Declared only in version 3.0; the later parameter sets have no OvdApplicationMode.
            /// </summary>
            public static readonly FapiParameter OvdApplicationMode = new FapiParameter(
                new NumericFapiParameterID(23, 3, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdApplicationMode"));

            /// <summary>
            /// Shares index 0 with OvdAllowed but differs in type (ClientOutput). Both the index
            /// and the type must be kept when it is referenced elsewhere.
            /// </summary>
            public static readonly FapiParameter OvdAvailable = new FapiParameter(
                new NumericFapiParameterID(23, 0, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAvailable"));

            /// <summary>
            /// Index 1 of ClientOutput. It is separate from OvdDetectionEnable, which is index 1 of
            /// ClientInput.
            /// </summary>
            public static readonly FapiParameter OvdCurveIndex = new FapiParameter(
                new NumericFapiParameterID(23, 1, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdCurveIndex"));

            /// <summary>
            /// Index 1 of ClientInput; the ClientOutput slot with the same index is OvdCurveIndex.
            /// </summary>
            public static readonly FapiParameter OvdDetectionEnable = new FapiParameter(
                new NumericFapiParameterID(23, 1, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdDetectionEnable"));

            public static readonly FapiParameter OvdFrontalTargetGenericCoefficient1 = new FapiParameter(
                new NumericFapiParameterID(23, 6, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdFrontalTargetGenericCoefficient1"));

            public static readonly FapiParameter OvdFrontalTargetGenericCoefficient2 = new FapiParameter(
                new NumericFapiParameterID(23, 7, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdFrontalTargetGenericCoefficient2"));

            /// <summary>
            /// Index 5 of ClientInput, while index 5 of ClientOutputStatus is
            /// OvdTrainingBroadbandLevelValid. The type keeps them apart.
            /// </summary>
            public static readonly FapiParameter OvdStrength = new FapiParameter(
                new NumericFapiParameterID(23, 5, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdStrength"));

            /// <summary>
            ///   This parameter is set as soon as trainings of Level 0 and Level 1 have been successfully completed or Level 2 has been
            ///   successfully completed indicating that OVD is fully functioning. Valid FittingRT states: 2 Constrained Beam Former
            ///   or 3 Spatial Denoiser.
            /// </summary>
            public static readonly FapiParameter OvdTrainingBroadbandLevelValid = new FapiParameter(
                new NumericFapiParameterID(23, 5, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingBroadbandLevelValid"));

            /// <summary>
            ///   Returns a value != 0, if the training has ended. Returns 0, if there is an ongoing training. Note that the training may
            ///   be ongoing even after processing a "OvdStartTraining" step due to low noise
            ///  level.
            /// </summary>
            public static readonly FapiParameter OvdTrainingFinished = new FapiParameter(
                new NumericFapiParameterID(23, 2, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingFinished"));

            /// <summary>
            /// Index 4 of ClientOutputStatus is a read-only status. OvdTrainingSuccessful uses
            /// index 4 of ClientInput and is writable.
            /// </summary>
            public static readonly FapiParameter OvdTrainingNoiseLevelSuitable = new FapiParameter(
                new NumericFapiParameterID(23, 4, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingNoiseLevelSuitable"));

            /// <summary>
            ///   Returns 1, if the last training was successful, else 0. The last training is identified with the first bit of the
            ///   "Result" message. Only valid when "OvdTrainingFinished" indicates that there is no further training.
            /// </summary>
            public static readonly FapiParameter OvdTrainingSucceeded = new FapiParameter(
                new NumericFapiParameterID(23, 3, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingSucceeded"));

            /// <summary>
            ///   The result of the latest training. Setting "OvdTrainingSuccessful" to "No" will cancel a possibly ongoing Level 0 or
            ///   Level 1 training. The latest successful training result is retained. Setting "OvdTrainingSuccessful" to "Yes" when
            ///   trainings of Level 0 and Level 1 have been successfully completed or Level 2 has been successfully completed indicates
            ///   that OVD is fully functioning.
            /// </summary>
            public static readonly FapiParameter OvdTrainingSuccessful = new FapiParameter(
                new NumericFapiParameterID(23, 4, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingSuccessful"));
        }

        /// <summary>
        ///   Declares all commands of service version OwnVoiceDetection 3.0.
        /// </summary>
        public static class Commands_3_0
        {
            /// <summary>
            ///   Starts OVD training for the specified level activating in turn level 0 and level 1 if needed. Fitting client should
            ///   make sure that any denoisers are turned OFF before using this feature.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OvdStartTrainingCommand(ProductFapiConfiguration.OwnVoiceDetection.CommandInput_OvdTrainingModeStep_3_0 ovdTrainingMode)
            {
                // The command ID (23, 0) and the one-argument payload must stay identical to
                // SendOvdStartTrainingCommand, because callers may send either form.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(23, 0),
                    new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)ovdTrainingMode.ID, 1) }));
            }
        }

        /// <summary>
        ///   This is an implementation of the vendor independent FAPI communication for OwnVoiceDetection service version 3.0.
        /// </summary>
        [ImplementsService(Name = "OwnVoiceDetection", ID = 23, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiRequestGenerator
        {
            /// <summary>
            ///   Constructs a fapi request generator for this service implementation.
            ///   This class is normally instantiated by the fitting communication framework.
            /// </summary>
            /// <param name="fapiRequestBuilder">fapi request builder</param>
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAdaptationMode".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdAdaptationMode(int program) 
            {
                // Index 8 is specific to 3.0. The third argument 3 must match
                // SetOvdAdaptationMode, and the program argument selects which program's copy is
                // read.
                RequestBuilder.ReadScalar(23, 8, 3, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdAdaptationMode". Adaptation mode to use for detecting onset of speech of the wearer,
            ///   high values mean more sensitive detection.
            /// </summary>
            /// <param name="ovdAdaptationMode">The target step.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdAdaptationMode(ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_3_0 ovdAdaptationMode, int program) 
            {
                // Index 8 and the third argument 3 mirror GetOvdAdaptationMode. The viewer's
                // OvdAdaptationMode accessor uses the same (23, 8, ClientInput) identifier.
                RequestBuilder.WriteScalar(23, 8, 3, FapiParameterType.ClientInput, program, ovdAdaptationMode);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAllowed".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdAllowed() 
            {
                // Product-level setting with no program argument; the third argument 1 matches
                // SetOvdAllowed.
                RequestBuilder.ReadScalar(23, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdAllowed". Indicates whether the Own Voice Detection feature can be activated. When set
            ///   to "Yes", the feature can be activated by the wearer. When set to "No", then the feature cannot be activated.
            /// </summary>
            /// <param name="ovdAllowed">The target step.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdAllowed(YesNoLowercaseStep ovdAllowed) 
            {
                // Must use the same index, type and third argument as GetOvdAllowed.
                RequestBuilder.WriteScalar(23, 0, 1, FapiParameterType.ProductInput, ovdAllowed);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdApplicationEnable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdApplicationEnable(int program) 
            {
                // Per-program setting; the program argument selects which program is read.
                RequestBuilder.ReadScalar(23, 2, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdApplicationEnable". Enables the distinctive processing applied when own voice is detected
            ///   (when first supported).
            /// </summary>
            /// <param name="ovdApplicationEnable">The target step.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdApplicationEnable(OnOffLowercaseStep ovdApplicationEnable, int program) 
            {
                // Program is passed before the step value, in the argument order WriteScalar
                // expects here.
                RequestBuilder.WriteScalar(23, 2, 1, FapiParameterType.ClientInput, program, ovdApplicationEnable);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdApplicationMode".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdApplicationMode() 
            {
                // Exists only in 3.0. Index 3 of ProductInput is not reused in later versions
                // shown here.
                RequestBuilder.ReadScalar(23, 3, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdApplicationMode". Mode of M2 feature when active. SET (spatial enhanced training)
            ///   training is a superset of Constrained Beamformer (CBF) training.
            /// </summary>
            /// <param name="ovdApplicationMode">The target step.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdApplicationMode(ProductFapiConfiguration.OwnVoiceDetection.OvdApplicationModeStep_3_0 ovdApplicationMode) 
            {
                RequestBuilder.WriteScalar(23, 3, 1, FapiParameterType.ProductInput, ovdApplicationMode);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAvailable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdAvailable() 
            {
                // Read-only output with 2 as the third argument; there is no setter for it.
                RequestBuilder.ReadScalar(23, 0, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdCurveIndex".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdCurveIndex() 
            {
                // Read-only output with 3 as the third argument; there is no setter for it.
                RequestBuilder.ReadScalar(23, 1, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdDetectionEnable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdDetectionEnable() 
            {
                // Not program dependent, unlike OvdApplicationEnable.
                RequestBuilder.ReadScalar(23, 1, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdDetectionEnable". Switches the detection of own voice to the activity.
            /// </summary>
            /// <param name="ovdDetectionEnable">The target step.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdDetectionEnable(OnOffLowercaseStep ovdDetectionEnable) 
            {
                RequestBuilder.WriteScalar(23, 1, 1, FapiParameterType.ClientInput, ovdDetectionEnable);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdFrontalTargetGenericCoefficient1() 
            {
                // Reads the whole vector with 24 and 8 as the size arguments. These must be the
                // same in ReadVectorElement and WriteVectorElement for this parameter.
                RequestBuilder.ReadVector(23, 6, 24, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1".
            /// </summary>
            /// <param name="vectorID">The position in the vector to read from. The first element has VectorID 0.</param>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdFrontalTargetGenericCoefficient1(uint vectorID) 
            {
                // vectorID is zero based and passed unchecked. The builder and device decide what
                // happens past the end of the vector.
                RequestBuilder.ReadVectorElement(23, 6, 24, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdFrontalTargetGenericCoefficient1(IEnumerable<double> ovdFrontalTargetGenericCoefficient1) 
            {
            
            
                // Doubles are encoded with the "ufix<24,0>" format. The viewer decodes with the
                // same format string, so a change here must be made in both places.
                RequestBuilder.WriteVector(23, 6, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The target value.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdFrontalTargetGenericCoefficient1(uint vectorID, double ovdFrontalTargetGenericCoefficient1) 
            {
            
            
                // The element write converts with the same "ufix<24,0>" format as the whole-vector
                // write.
                RequestBuilder.WriteVectorElement(23, 6, 24, vectorID, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetRawOvdFrontalTargetGenericCoefficient1(IEnumerable<uint> ovdFrontalTargetGenericCoefficient1) 
            {
                // Raw values are passed as uint with no format conversion. The caller supplies
                // already encoded words; use the double overloads for scaled values.
                RequestBuilder.WriteRawVector(23, 6, 24, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The target value.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetRawOvdFrontalTargetGenericCoefficient1(uint vectorID, uint ovdFrontalTargetGenericCoefficient1) 
            {
                // Raw element write with no format conversion; the 24 and 8 must match the
                // formatted element write.
                RequestBuilder.WriteRawVectorElement(23, 6, 24, vectorID, 8, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdFrontalTargetGenericCoefficient2() 
            {
                // The second vector uses index 7 with the same 24 and 8 size arguments as index 6.
                RequestBuilder.ReadVector(23, 7, 24, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2".
            /// </summary>
            /// <param name="vectorID">The position in the vector to read from. The first element has VectorID 0.</param>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdFrontalTargetGenericCoefficient2(uint vectorID) 
            {
                RequestBuilder.ReadVectorElement(23, 7, 24, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdFrontalTargetGenericCoefficient2(IEnumerable<double> ovdFrontalTargetGenericCoefficient2) 
            {
            
            
                // Same "ufix<24,0>" encoding as coefficient 1; the viewer accessor at index 7 must
                // use the same format.
                RequestBuilder.WriteVector(23, 7, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The target value.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdFrontalTargetGenericCoefficient2(uint vectorID, double ovdFrontalTargetGenericCoefficient2) 
            {
            
            
                RequestBuilder.WriteVectorElement(23, 7, 24, vectorID, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetRawOvdFrontalTargetGenericCoefficient2(IEnumerable<uint> ovdFrontalTargetGenericCoefficient2) 
            {
                // Raw path: uint values go out without conversion through the format.
                RequestBuilder.WriteRawVector(23, 7, 24, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The target value.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetRawOvdFrontalTargetGenericCoefficient2(uint vectorID, uint ovdFrontalTargetGenericCoefficient2) 
            {
                RequestBuilder.WriteRawVectorElement(23, 7, 24, vectorID, 8, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdStrength".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdStrength() 
            {
                // Index 5 in versions 3.0 to 5.0; 6.0 moves strength to index 4.
                RequestBuilder.ReadScalar(23, 5, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdStrength". Strength of M2 enhancement when active.
            /// </summary>
            /// <param name="ovdStrength">The target step.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdStrength(ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_3_0 ovdStrength) 
            {
                // Must match GetOvdStrength of this version.
                RequestBuilder.WriteScalar(23, 5, 3, FapiParameterType.ClientInput, ovdStrength);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingBroadbandLevelValid". Introduced in fitting realtime version 1.15 and
            ///   is only supported for BTE in this version.
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdTrainingBroadbandLevelValid() 
            {
                // Index 5 in 3.0 and 4.0; 5.0 reads this flag at index 2.
                RequestBuilder.ReadScalar(23, 5, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingFinished".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdTrainingFinished() 
            {
                // Returns non-zero once training has ended. It may still read 0 after the start
                // command while the noise level keeps training going.
                RequestBuilder.ReadScalar(23, 2, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingNoiseLevelSuitable". Introduced in fitting realtime version 1.14 and is
            ///   only supported for BTE in this version.
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdTrainingNoiseLevelSuitable() 
            {
                // Index 4 of ClientOutputStatus; not the same value as GetOvdTrainingSuccessful.
                RequestBuilder.ReadScalar(23, 4, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingSucceeded".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdTrainingSucceeded() 
            {
                // Only meaningful after GetOvdTrainingFinished reports that training has ended.
                RequestBuilder.ReadScalar(23, 3, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingSuccessful".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_3_0 GetOvdTrainingSuccessful() 
            {
                // Index 4 of ClientInput, the writable training result. The read-only status at
                // the same index is GetOvdTrainingNoiseLevelSuitable.
                RequestBuilder.ReadScalar(23, 4, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdTrainingSuccessful". Introduced in fitting realtime version 1.15 and is only supported
            ///   for RIE and BTE in this version.
            /// </summary>
            /// <param name="ovdTrainingSuccessful">The target step.</param>
            public virtual OwnVoiceDetection.Communication_3_0 SetOvdTrainingSuccessful(YesNoLowercaseStep ovdTrainingSuccessful) 
            {
                // Writing "no" cancels an ongoing level 0 or 1 training, while the last successful
                // result is kept.
                RequestBuilder.WriteScalar(23, 4, 1, FapiParameterType.ClientInput, ovdTrainingSuccessful);
                return this;
            }

            /// <summary>
            ///   Sends the "OvdStartTraining" command: 
            /// Starts OVD training for the specified level activating in turn level 0 and level 1 if needed. Fitting client should make sure
            /// that any denoisers are turned OFF before using this feature.
            /// </summary>
            /// <param name="ovdTrainingMode">
            /// Arguments of type "Level":
            /// <list type="bullet">
            /// <item>
            ///   <para>
            ///   Narrow Band Training
            ///   </para>
            /// </item>
            /// <item>
            ///   <para>
            ///   Broad Band Training
            ///   </para>
            /// </item>
            /// </list>
            /// </param>
            public virtual OwnVoiceDetection.Communication_3_0 SendOvdStartTrainingCommand(ProductFapiConfiguration.OwnVoiceDetection.CommandInput_OvdTrainingModeStep_3_0 ovdTrainingMode) 
            {
                // The step ID is cast to uint and sent as the only binary argument, with 1 as its
                // second constructor value. The payload shape must match
                // Commands_3_0.OvdStartTrainingCommand.
                RequestBuilder.SendCommand(23, 0, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)ovdTrainingMode.ID, 1) }));
                return this;
            }
        }

        /// <summary>
        ///   This is an implementation of the vendor independent FAPI communication for OwnVoiceDetection service version 3.0.
        /// </summary>
        [ImplementsService(Name = "OwnVoiceDetection", ID = 23, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            ///   Constructs a setting viewer for this service implementation.
            ///   This class is normally instantiated by the fitting communication framework.
            /// </summary>
            /// <param name="fapiRequest">fapi request</param>
            /// <param name="unknownStepCallback">unkown step callback</param>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Program dependent accessor, because this parameter is read and written per
                // program. Index 8 matches the 3.0 communication class.
                OvdAdaptationMode = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_3_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 8, FapiParameterType.ClientInput), ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_3_0.Steps), unknownStepCallback);
                OvdAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Program dependent, matching the program argument of Get/SetOvdApplicationEnable.
                OvdApplicationEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                OvdApplicationMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdApplicationModeStep_3_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 3, FapiParameterType.ProductInput), ProductFapiConfiguration.OwnVoiceDetection.OvdApplicationModeStep_3_0.Steps), unknownStepCallback);
                OvdAvailable = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_3_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.ClientOutput), ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_3_0.Steps), unknownStepCallback);
                OvdCurveIndex = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_3_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 1, FapiParameterType.ClientOutput), ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_3_0.Steps), unknownStepCallback);
                OvdDetectionEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 1, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // The format here must equal the one the setters use, or values read back are
                // scaled differently from those written.
                OvdFrontalTargetGenericCoefficient1 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<24,0>")));
                // Same format as the index 7 setters.
                OvdFrontalTargetGenericCoefficient2 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<24,0>")));
                OvdStrength = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_3_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 5, FapiParameterType.ClientInput), ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_3_0.Steps), unknownStepCallback);
                // This flag uses YesNoStep, unlike the lowercase yes/no step sets of the other
                // flags. The step list must match the device's encoding or the unknown step
                // callback fires.
                OvdTrainingBroadbandLevelValid = new ReadOnlyStepParameterAccessor<YesNoStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 5, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                // Uses a version-specific step set rather than yes/no, because the value only
                // distinguishes zero (ongoing) from non-zero (ended).
                OvdTrainingFinished = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingFinishedStep_3_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 2, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingFinishedStep_3_0.Steps), unknownStepCallback);
                OvdTrainingNoiseLevelSuitable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 4, FapiParameterType.ClientOutputStatus), YesNoLowercaseStep.Steps), unknownStepCallback);
                OvdTrainingSucceeded = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 3, FapiParameterType.ClientOutputStatus), YesNoLowercaseStep.Steps), unknownStepCallback);
                OvdTrainingSuccessful = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 4, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Command 0 is exposed through a parameter ID of type Command. Index 0 does not
                // clash with the index 0 parameters because the type differs.
                OvdStartTraining = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// Program dependent accessor; pass the program when reading it.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_3_0> OvdAdaptationMode { get; }
            /// <summary>
            ///   Indicates whether the Own Voice Detection feature can be activated. When set to "Yes", the feature can be activated by the
            ///   wearer. When set to "No", then the feature cannot be activated.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdAllowed { get; }
            /// <summary>
            ///   Enables the distinctive processing applied when own voice is detected (when first supported).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> OvdApplicationEnable { get; }
            /// <summary>
            ///   Mode of M2 feature when active. SET (spatial enhanced training) training is a superset of Constrained Beamformer (CBF)
            ///   training.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdApplicationModeStep_3_0> OvdApplicationMode { get; }
            /// <summary>
            /// Read-only device output, decoded with the 3.0 step set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_3_0> OvdAvailable { get; }
            /// <summary>
            /// Read-only device output, decoded with the 3.0 step set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_3_0> OvdCurveIndex { get; }
            /// <summary>
            ///   Switches the detection of own voice to the activity.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> OvdDetectionEnable { get; }
            /// <summary>
            ///   This generic spatial target represents the generic frontal target relative to the reference microphone, numbered 1, used
            ///   by the beamformer. This generic target is applicable even in isolated microphone cases.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor OvdFrontalTargetGenericCoefficient1 { get; }
            /// <summary>
            ///   This generic spatial target represents the generic frontal target relative to the reference microphone, numbered 1, used
            ///   by the beamformer. This generic target is applicable only in stereo microphone cases.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor OvdFrontalTargetGenericCoefficient2 { get; }

            /// <summary>
            ///   Strength of M2 enhancement when active.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_3_0> OvdStrength { get; }
            /// <summary>
            ///   This parameter is set as soon as trainings of Level 0 and Level 1 have been successfully completed or Level 2 has been
            ///   successfully completed indicating that OVD is fully functioning. Valid FittingRT states: 2 Constrained Beam Former or 3
            ///   Spatial Denoiser.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> OvdTrainingBroadbandLevelValid { get; }
            /// <summary>
            ///   Returns a value != 0, if the training has ended. Returns 0, if there is an ongoing training. Note that the training may
            ///   be ongoing even after processing a "OvdStartTraining" step due to low noise
            ///  level.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingFinishedStep_3_0> OvdTrainingFinished { get; }
            /// <summary>
            /// Status flag at ClientOutputStatus index 4. It is not the writable
            /// OvdTrainingSuccessful.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdTrainingNoiseLevelSuitable { get; }
            /// <summary>
            ///   Returns 1, if the last training was successful, else 0. The last training is identified with the first bit of the "Result"
            ///   message. Only valid when "OvdTrainingFinished" indicates that there is no further training.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdTrainingSucceeded { get; }
            /// <summary>
            ///   The result of the latest training. Setting "OvdTrainingSuccessful" to "No" will cancel a possibly ongoing Level 0 or Level
            ///   1 training. The latest successful training result is retained. Setting "OvdTrainingSuccessful" to "Yes" when trainings
            ///   of Level 0 and Level 1 have been successfully completed or Level 2 has been successfully completed indicates that OVD is
            ///   fully functioning.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdTrainingSuccessful { get; }
    
            /// <summary>
            /// Exposes the last start-training command argument as a number, not as a step.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor OvdStartTraining { get; }
        }

        /// <summary>
        ///   Declares all parameters of service version OwnVoiceDetection 4.0.
        /// </summary>
        public static class Parameters_4_0
        {
            /// <summary>
            /// Index 3 from 4.0 onward; compare with index 8 in Parameters_3_0.
            /// </summary>
            public static readonly FapiParameter OvdAdaptationMode = new FapiParameter(
                new NumericFapiParameterID(23, 3, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAdaptationMode"));

            public static readonly FapiParameter OvdAllowed = new FapiParameter(
                new NumericFapiParameterID(23, 0, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAllowed"));

            public static readonly FapiParameter OvdApplicationEnable = new FapiParameter(
                new NumericFapiParameterID(23, 2, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdApplicationEnable"));

            public static readonly FapiParameter OvdAvailable = new FapiParameter(
                new NumericFapiParameterID(23, 0, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAvailable"));

            public static readonly FapiParameter OvdCurveIndex = new FapiParameter(
                new NumericFapiParameterID(23, 1, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdCurveIndex"));

            public static readonly FapiParameter OvdDetectionEnable = new FapiParameter(
                new NumericFapiParameterID(23, 1, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdDetectionEnable"));

            public static readonly FapiParameter OvdFrontalTargetGenericCoefficient1 = new FapiParameter(
                new NumericFapiParameterID(23, 6, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdFrontalTargetGenericCoefficient1"));

            public static readonly FapiParameter OvdFrontalTargetGenericCoefficient2 = new FapiParameter(
                new NumericFapiParameterID(23, 7, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdFrontalTargetGenericCoefficient2"));

            public static readonly FapiParameter OvdStrength = new FapiParameter(
                new NumericFapiParameterID(23, 5, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdStrength"));

            /// <summary>
            ///   This parameter is set as soon as trainings of Level 0 and Level 1 have been successfully completed or Level 2 has been
            ///   successfully completed indicating that OVD is fully functioning. Valid FittingRT states: 2 Constrained Beam Former
            ///   or 3 Spatial Denoiser.
            /// </summary>
            public static readonly FapiParameter OvdTrainingBroadbandLevelValid = new FapiParameter(
                new NumericFapiParameterID(23, 5, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingBroadbandLevelValid"));

            /// <summary>
            ///   Returns a value != 0, if the training has ended. Returns 0, if there is an ongoing training. Note that the training may
            ///   be ongoing even after processing a "OvdStartTraining" step due to low noise
            ///  level.
            /// </summary>
            public static readonly FapiParameter OvdTrainingFinished = new FapiParameter(
                new NumericFapiParameterID(23, 2, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingFinished"));

            public static readonly FapiParameter OvdTrainingNoiseLevelSuitable = new FapiParameter(
                new NumericFapiParameterID(23, 4, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingNoiseLevelSuitable"));

            /// <summary>
            ///   Returns 1, if the last training was successful, else 0. The last training is identified with the first bit of the
            ///   "Result" message. Only valid when "OvdTrainingFinished" indicates that there is no further training.
            /// </summary>
            public static readonly FapiParameter OvdTrainingSucceeded = new FapiParameter(
                new NumericFapiParameterID(23, 3, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingSucceeded"));

            /// <summary>
            ///   The result of the latest training. Setting "OvdTrainingSuccessful" to "No" will cancel a possibly ongoing Level 0 or
            ///   Level 1 training. The latest successful training result is retained. Setting "OvdTrainingSuccessful" to "Yes" when trainings
            ///   of Level 0 and Level 1 have been successfully completed or Level 2 has been successfully completed indicates that OVD is
            ///   fully functioning.
            /// </summary>
            public static readonly FapiParameter OvdTrainingSuccessful = new FapiParameter(
                new NumericFapiParameterID(23, 4, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingSuccessful"));
        }

        /// <summary>
        ///   Declares all commands of service version OwnVoiceDetection 4.0.
        /// </summary>
        public static class Commands_4_0
        {
            /// <summary>
            ///   Starts OVD training for the specified "level". Activating successively level 0 and level 1 if needed. Fitting client should
            ///   make sure that any denoisers are "turned" OFF before using this feature.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OvdStartTrainingCommand(ProductFapiConfiguration.OwnVoiceDetection.CommandInput_OvdTrainingModeStep_4_0 ovdTrainingMode)
            {
                // Must match the payload built by Communication_4_0.SendOvdStartTrainingCommand.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(23, 0),
                    new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)ovdTrainingMode.ID, 1) }));
            }
        }

        /// <summary>
        ///   This is an implementation of the vendor independent FAPI communication for OwnVoiceDetection service version 4.0.
        /// </summary>
        [ImplementsService(Name = "OwnVoiceDetection", ID = 23, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            /// <summary>
            ///   Constructs a fapi request generator for this service implementation.
            ///   This class is normally instantiated by the fitting communication framework.
            /// </summary>
            /// <param name="fapiRequestBuilder">fapi request builder</param>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAdaptationMode".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdAdaptationMode(int program) 
            {
                // Index 3 in 4.0 and later, not the 8 used by 3.0. The third argument 3 must match
                // SetOvdAdaptationMode.
                RequestBuilder.ReadScalar(23, 3, 3, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdAdaptationMode". Adaptation mode to use for detecting onset of speech of the wearer,
            ///   high values mean more sensitive detection.
            /// </summary>
            /// <param name="ovdAdaptationMode">The target step.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetOvdAdaptationMode(ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_4_0 ovdAdaptationMode, int program) 
            {
                // Must use the same index and third argument as GetOvdAdaptationMode so a write
                // and a read-back address the same value.
                RequestBuilder.WriteScalar(23, 3, 3, FapiParameterType.ClientInput, program, ovdAdaptationMode);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAllowed".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdAllowed() 
            {
                RequestBuilder.ReadScalar(23, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdAllowed". Indicates whether the Own Voice Detection feature can be activated. When set
            ///   to "Yes", the feature can be activated by the wearer. When set to "No", then the feature cannot be activated.
            /// </summary>
            /// <param name="ovdAllowed">The target step.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetOvdAllowed(YesNoLowercaseStep ovdAllowed) 
            {
                RequestBuilder.WriteScalar(23, 0, 1, FapiParameterType.ProductInput, ovdAllowed);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdApplicationEnable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdApplicationEnable(int program) 
            {
                RequestBuilder.ReadScalar(23, 2, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdApplicationEnable". Enables the distinctive processing applied when own voice is detected
            ///   (when first supported).
            /// </summary>
            /// <param name="ovdApplicationEnable">The target step.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetOvdApplicationEnable(OnOffLowercaseStep ovdApplicationEnable, int program) 
            {
                RequestBuilder.WriteScalar(23, 2, 1, FapiParameterType.ClientInput, program, ovdApplicationEnable);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAvailable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdAvailable() 
            {
                RequestBuilder.ReadScalar(23, 0, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdCurveIndex".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdCurveIndex() 
            {
                RequestBuilder.ReadScalar(23, 1, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdDetectionEnable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdDetectionEnable() 
            {
                RequestBuilder.ReadScalar(23, 1, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdDetectionEnable". Switches the detection of own voice to the activity.
            /// </summary>
            /// <param name="ovdDetectionEnable">The target step.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetOvdDetectionEnable(OnOffLowercaseStep ovdDetectionEnable) 
            {
                RequestBuilder.WriteScalar(23, 1, 1, FapiParameterType.ClientInput, ovdDetectionEnable);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdFrontalTargetGenericCoefficient1() 
            {
                RequestBuilder.ReadVector(23, 6, 24, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1".
            /// </summary>
            /// <param name="vectorID">The position in the vector to read from. The first element has VectorID 0.</param>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdFrontalTargetGenericCoefficient1(uint vectorID) 
            {
                RequestBuilder.ReadVectorElement(23, 6, 24, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetOvdFrontalTargetGenericCoefficient1(IEnumerable<double> ovdFrontalTargetGenericCoefficient1) 
            {
            
            
                RequestBuilder.WriteVector(23, 6, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The target value.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetOvdFrontalTargetGenericCoefficient1(uint vectorID, double ovdFrontalTargetGenericCoefficient1) 
            {
            
            
                RequestBuilder.WriteVectorElement(23, 6, 24, vectorID, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetRawOvdFrontalTargetGenericCoefficient1(IEnumerable<uint> ovdFrontalTargetGenericCoefficient1) 
            {
                RequestBuilder.WriteRawVector(23, 6, 24, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The target value.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetRawOvdFrontalTargetGenericCoefficient1(uint vectorID, uint ovdFrontalTargetGenericCoefficient1) 
            {
                RequestBuilder.WriteRawVectorElement(23, 6, 24, vectorID, 8, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdFrontalTargetGenericCoefficient2() 
            {
                RequestBuilder.ReadVector(23, 7, 24, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2".
            /// </summary>
            /// <param name="vectorID">The position in the vector to read from. The first element has VectorID 0.</param>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdFrontalTargetGenericCoefficient2(uint vectorID) 
            {
                RequestBuilder.ReadVectorElement(23, 7, 24, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetOvdFrontalTargetGenericCoefficient2(IEnumerable<double> ovdFrontalTargetGenericCoefficient2) 
            {
            
            
                RequestBuilder.WriteVector(23, 7, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The target value.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetOvdFrontalTargetGenericCoefficient2(uint vectorID, double ovdFrontalTargetGenericCoefficient2) 
            {
            
            
                RequestBuilder.WriteVectorElement(23, 7, 24, vectorID, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetRawOvdFrontalTargetGenericCoefficient2(IEnumerable<uint> ovdFrontalTargetGenericCoefficient2) 
            {
                RequestBuilder.WriteRawVector(23, 7, 24, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The target value.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetRawOvdFrontalTargetGenericCoefficient2(uint vectorID, uint ovdFrontalTargetGenericCoefficient2) 
            {
                RequestBuilder.WriteRawVectorElement(23, 7, 24, vectorID, 8, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdStrength".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdStrength() 
            {
                // Index 5 with third argument 3, as in 3.0.
                RequestBuilder.ReadScalar(23, 5, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdStrength". Strength of M2 enhancement when active.
            /// </summary>
            /// <param name="ovdStrength">The target step.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetOvdStrength(ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_4_0 ovdStrength) 
            {
                RequestBuilder.WriteScalar(23, 5, 3, FapiParameterType.ClientInput, ovdStrength);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingBroadbandLevelValid". Introduced in fitting realtime version 1.15 and
            ///   is only supported for BTE in this version.
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdTrainingBroadbandLevelValid() 
            {
                // Index 5, the same as 3.0.
                RequestBuilder.ReadScalar(23, 5, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingFinished".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdTrainingFinished() 
            {
                // Reads index 2 of ClientOutputStatus. In 5.0 that slot holds
                // OvdTrainingBroadbandLevelValid.
                RequestBuilder.ReadScalar(23, 2, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingNoiseLevelSuitable". Introduced in fitting realtime version 1.14 and is
            ///   only supported for BTE in this version.
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdTrainingNoiseLevelSuitable() 
            {
                RequestBuilder.ReadScalar(23, 4, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingSucceeded".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdTrainingSucceeded() 
            {
                RequestBuilder.ReadScalar(23, 3, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingSuccessful".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_4_0 GetOvdTrainingSuccessful() 
            {
                RequestBuilder.ReadScalar(23, 4, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdTrainingSuccessful". Introduced in fitting realtime version 1.15 and is only supported
            ///   for RIE and BTE in this version.
            /// </summary>
            /// <param name="ovdTrainingSuccessful">The target step.</param>
            public virtual OwnVoiceDetection.Communication_4_0 SetOvdTrainingSuccessful(YesNoLowercaseStep ovdTrainingSuccessful) 
            {
                RequestBuilder.WriteScalar(23, 4, 1, FapiParameterType.ClientInput, ovdTrainingSuccessful);
                return this;
            }

            /// <summary>
            ///   Sends the "OvdStartTraining" command: 
            /// Starts OVD training for the specified "level". Activating successively level 0 and level 1 if needed. Fitting client should
            /// make sure that any denoisers are "turned" OFF before using this feature.
            /// </summary>
            /// <param name="ovdTrainingMode">
            /// Arguments of type "Level":
            /// <list type="bullet">
            /// <item>
            ///   <para>
            ///   Narrow Band Training
            ///   </para>
            /// </item>
            /// <item>
            ///   <para>
            ///   Broad Band Training
            ///   </para>
            /// </item>
            /// </list>
            /// </param>
            public virtual OwnVoiceDetection.Communication_4_0 SendOvdStartTrainingCommand(ProductFapiConfiguration.OwnVoiceDetection.CommandInput_OvdTrainingModeStep_4_0 ovdTrainingMode) 
            {
                // Same payload shape as Commands_4_0.OvdStartTrainingCommand; change both
                // together.
                RequestBuilder.SendCommand(23, 0, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)ovdTrainingMode.ID, 1) }));
                return this;
            }
        }

        /// <summary>
        ///   This is an implementation of the vendor independent FAPI communication for OwnVoiceDetection service version 4.0.
        /// </summary>
        [ImplementsService(Name = "OwnVoiceDetection", ID = 23, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            ///   Constructs a setting viewer for this service implementation.
            ///   This class is normally instantiated by the fitting communication framework.
            /// </summary>
            /// <param name="fapiRequest">fapi request</param>
            /// <param name="unknownStepCallback">unkown step callback</param>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Index 3 here versus 8 in the 3.0 viewer, following the parameter move in 4.0.
                OvdAdaptationMode = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_4_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 3, FapiParameterType.ClientInput), ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_4_0.Steps), unknownStepCallback);
                OvdAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                OvdApplicationEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                OvdAvailable = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_4_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.ClientOutput), ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_4_0.Steps), unknownStepCallback);
                OvdCurveIndex = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_4_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 1, FapiParameterType.ClientOutput), ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_4_0.Steps), unknownStepCallback);
                OvdDetectionEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 1, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                OvdFrontalTargetGenericCoefficient1 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<24,0>")));
                OvdFrontalTargetGenericCoefficient2 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<24,0>")));
                OvdStrength = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_4_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 5, FapiParameterType.ClientInput), ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_4_0.Steps), unknownStepCallback);
                OvdTrainingBroadbandLevelValid = new ReadOnlyStepParameterAccessor<YesNoStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 5, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                OvdTrainingFinished = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingFinishedStep_4_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 2, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingFinishedStep_4_0.Steps), unknownStepCallback);
                OvdTrainingNoiseLevelSuitable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 4, FapiParameterType.ClientOutputStatus), YesNoLowercaseStep.Steps), unknownStepCallback);
                OvdTrainingSucceeded = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 3, FapiParameterType.ClientOutputStatus), YesNoLowercaseStep.Steps), unknownStepCallback);
                OvdTrainingSuccessful = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 4, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Uses the same (23, 0, Command) identifier as the 3.0 viewer, matching the
                // command ID sent by SendOvdStartTrainingCommand.
                OvdStartTraining = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// Per-program value, decoded with the 4.0 step set.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_4_0> OvdAdaptationMode { get; }
            /// <summary>
            ///   Indicates whether the own voice detection feature can be activated. When set to "Yes", the feature can be activated by the
            ///   wearer. When set to "No", then the feature cannot be activated.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdAllowed { get; }
            /// <summary>
            ///   Enables the distinctive processing applied when own voice is detected (when first supported).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> OvdApplicationEnable { get; }
            /// <summary>
            /// Read-only output, decoded with the 4.0 step set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_4_0> OvdAvailable { get; }
            /// <summary>
            /// Read-only output, decoded with the 4.0 step set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_4_0> OvdCurveIndex { get; }
            /// <summary>
            ///   Switches the detection of own voice to the activity.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> OvdDetectionEnable { get; }
            /// <summary>
            ///   This generic spatial target represents the generic frontal target relative to the reference microphone, numbered 1, used
            ///   by the beamformer. This generic target is applicable even in isolated microphone cases.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor OvdFrontalTargetGenericCoefficient1 { get; }
            /// <summary>
            ///   This generic spatial target represents the generic frontal target relative to the reference microphone, numbered 1, used
            ///   by the beamformer. This generic target is applicable only in stereo microphone cases.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor OvdFrontalTargetGenericCoefficient2 { get; }

            /// <summary>
            ///   Strength of M2 enhancement when active.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_4_0> OvdStrength { get; }
            /// <summary>
            ///   This parameter is set as soon as trainings of Level 0 and Level 1 have been successfully completed or Level 2 has been
            ///   successfully completed indicating that OVD is fully functioning. Valid FittingRT states: 2 Constrained Beam Former or 3
            ///   Spatial Denoiser.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> OvdTrainingBroadbandLevelValid { get; }
            /// <summary>
            ///   Returns a value != 0, if the training has ended. Returns 0, if there is an ongoing training. Note that the training may
            ///   be ongoing even after processing a "OvdStartTraining" step due to low noise
            ///  level.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdTrainingFinishedStep_4_0> OvdTrainingFinished { get; }
            /// <summary>
            /// Status flag at ClientOutputStatus index 4, distinct from OvdTrainingSuccessful.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdTrainingNoiseLevelSuitable { get; }
            /// <summary>
            ///   Returns 1, if the last training was successful, else 0. The last training is identified with the first bit of the "Result"
            ///   message. Only valid when "OvdTrainingFinished" indicates that there is no further training.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdTrainingSucceeded { get; }
            /// <summary>
            ///   The result of the latest training. Setting "OvdTrainingSuccessful" to "No" will cancel a possibly ongoing Level 0 or Level
            ///   1 training. The latest successful training result is retained. Setting "OvdTrainingSuccessful" to "Yes" when trainings
            ///   of Level 0 and Level 1 have been successfully completed or Level 2 has been successfully completed indicates that OVD is
            ///   fully functioning.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdTrainingSuccessful { get; }
    
            /// <summary>
            /// Numeric view of the start-training command argument.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor OvdStartTraining { get; }
        }

        /// <summary>
        ///   Declares all parameters of service version OwnVoiceDetection 5.0.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_5_0
        {
            /// <summary>
            /// Same as 4.0: index 3.
            /// </summary>
            public static readonly FapiParameter OvdAdaptationMode = new FapiParameter(
                new NumericFapiParameterID(23, 3, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAdaptationMode"));

            public static readonly FapiParameter OvdAllowed = new FapiParameter(
                new NumericFapiParameterID(23, 0, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAllowed"));

            public static readonly FapiParameter OvdApplicationEnable = new FapiParameter(
                new NumericFapiParameterID(23, 2, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdApplicationEnable"));

            public static readonly FapiParameter OvdAvailable = new FapiParameter(
                new NumericFapiParameterID(23, 0, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAvailable"));

            public static readonly FapiParameter OvdCurveIndex = new FapiParameter(
                new NumericFapiParameterID(23, 1, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdCurveIndex"));

            public static readonly FapiParameter OvdDetectionEnable = new FapiParameter(
                new NumericFapiParameterID(23, 1, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdDetectionEnable"));

            public static readonly FapiParameter OvdFrontalTargetGenericCoefficient1 = new FapiParameter(
                new NumericFapiParameterID(23, 6, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdFrontalTargetGenericCoefficient1"));

            public static readonly FapiParameter OvdFrontalTargetGenericCoefficient2 = new FapiParameter(
                new NumericFapiParameterID(23, 7, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdFrontalTargetGenericCoefficient2"));

            public static readonly FapiParameter OvdStrength = new FapiParameter(
                new NumericFapiParameterID(23, 5, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdStrength"));

            /// <summary>
            ///   This parameter is set as soon as trainings of Level 0 and Level 1 have been successfully completed or Level 2 has been
            ///   successfully completed indicating that OVD is fully functioning. Valid FittingRT states: 2 Constrained Beam Former.
            /// </summary>
            public static readonly FapiParameter OvdTrainingBroadbandLevelValid = new FapiParameter(
                new NumericFapiParameterID(23, 2, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingBroadbandLevelValid"));

            /// <summary>
            /// Unchanged across versions 3.0 to 5.0: ClientOutputStatus index 4.
            /// </summary>
            public static readonly FapiParameter OvdTrainingNoiseLevelSuitable = new FapiParameter(
                new NumericFapiParameterID(23, 4, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingNoiseLevelSuitable"));

            /// <summary>
            ///   Returns 1, if the last training was successful, else 0. The last training is identified with the first bit of the
            ///   "Result" message. Only valid when "OvdTrainingFinished" indicates that there is no further training.
            /// </summary>
            public static readonly FapiParameter OvdTrainingSucceeded = new FapiParameter(
                new NumericFapiParameterID(23, 3, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingSucceeded"));

            /// <summary>
            ///   The result of the latest training. Setting "OvdTrainingSuccessful" to "No" will cancel a possibly ongoing Level 0 or
            ///   Level 1 training. The latest successful training result is retained. Setting "OvdTrainingSuccessful" to "Yes" when trainings
            ///   of Level 0 and Level 1 have been successfully completed or Level 2 has been successfully completed indicates that OVD is
            ///   fully functioning.
            /// </summary>
            public static readonly FapiParameter OvdTrainingSuccessful = new FapiParameter(
                new NumericFapiParameterID(23, 4, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdTrainingSuccessful"));
        }

        /// <summary>
        ///   Declares all commands of service version OwnVoiceDetection 5.0.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_5_0
        {
            /// <summary>
            ///   Starts OVD training for the specified "level". Activating successively level 0 and level 1 if needed. Fitting client should
            ///   make sure that any denoisers are "turned" OFF before using this feature.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OvdStartTrainingCommand(ProductFapiConfiguration.OwnVoiceDetection.CommandInput_OvdTrainingModeStep_5_0 ovdTrainingMode)
            {
                // Must match the payload built by Communication_5_0.SendOvdStartTrainingCommand.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(23, 0),
                    new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)ovdTrainingMode.ID, 1) }));
            }
        }

        /// <summary>
        ///   This is an implementation of the vendor independent FAPI communication for OwnVoiceDetection service version 5.0.
        /// </summary>
        [ImplementsService(Name = "OwnVoiceDetection", ID = 23, Version = "5.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class Communication_5_0 : FapiRequestGenerator
        {
            /// <summary>
            ///   Constructs a fapi request generator for this service implementation.
            ///   This class is normally instantiated by the fitting communication framework.
            /// </summary>
            /// <param name="fapiRequestBuilder">fapi request builder</param>
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAdaptationMode".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdAdaptationMode(int program) 
            {
                // Same layout as 4.0: index 3 with third argument 3.
                RequestBuilder.ReadScalar(23, 3, 3, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdAdaptationMode". Adaptation mode to use for detecting onset of speech of the wearer,
            ///   high values mean more sensitive detection.
            /// </summary>
            /// <param name="ovdAdaptationMode">The target step.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetOvdAdaptationMode(ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_5_0 ovdAdaptationMode, int program) 
            {
                // Keep in step with GetOvdAdaptationMode of this version.
                RequestBuilder.WriteScalar(23, 3, 3, FapiParameterType.ClientInput, program, ovdAdaptationMode);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAllowed".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdAllowed() 
            {
                RequestBuilder.ReadScalar(23, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdAllowed". Indicates whether the own voice detection feature can be activated. When set
            ///   to "Yes", the feature can be activated by the wearer. When set to "No", then the feature cannot be activated.
            /// </summary>
            /// <param name="ovdAllowed">The target step.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetOvdAllowed(YesNoLowercaseStep ovdAllowed) 
            {
                RequestBuilder.WriteScalar(23, 0, 1, FapiParameterType.ProductInput, ovdAllowed);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdApplicationEnable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdApplicationEnable(int program) 
            {
                RequestBuilder.ReadScalar(23, 2, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdApplicationEnable". Enables the distinctive processing applied when own voice is detected
            ///   (when first supported).
            /// </summary>
            /// <param name="ovdApplicationEnable">The target step.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetOvdApplicationEnable(OnOffLowercaseStep ovdApplicationEnable, int program) 
            {
                RequestBuilder.WriteScalar(23, 2, 1, FapiParameterType.ClientInput, program, ovdApplicationEnable);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAvailable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdAvailable() 
            {
                RequestBuilder.ReadScalar(23, 0, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdCurveIndex".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdCurveIndex() 
            {
                RequestBuilder.ReadScalar(23, 1, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdDetectionEnable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdDetectionEnable() 
            {
                RequestBuilder.ReadScalar(23, 1, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdDetectionEnable". Switches the detection of own voice to the activity.
            /// </summary>
            /// <param name="ovdDetectionEnable">The target step.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetOvdDetectionEnable(OnOffLowercaseStep ovdDetectionEnable) 
            {
                RequestBuilder.WriteScalar(23, 1, 1, FapiParameterType.ClientInput, ovdDetectionEnable);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdFrontalTargetGenericCoefficient1() 
            {
                RequestBuilder.ReadVector(23, 6, 24, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1".
            /// </summary>
            /// <param name="vectorID">The position in the vector to read from. The first element has VectorID 0.</param>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdFrontalTargetGenericCoefficient1(uint vectorID) 
            {
                RequestBuilder.ReadVectorElement(23, 6, 24, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetOvdFrontalTargetGenericCoefficient1(IEnumerable<double> ovdFrontalTargetGenericCoefficient1) 
            {
            
            
                RequestBuilder.WriteVector(23, 6, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The target value.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetOvdFrontalTargetGenericCoefficient1(uint vectorID, double ovdFrontalTargetGenericCoefficient1) 
            {
            
            
                RequestBuilder.WriteVectorElement(23, 6, 24, vectorID, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetRawOvdFrontalTargetGenericCoefficient1(IEnumerable<uint> ovdFrontalTargetGenericCoefficient1) 
            {
                RequestBuilder.WriteRawVector(23, 6, 24, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient1". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   even in isolated microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient1">The target value.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetRawOvdFrontalTargetGenericCoefficient1(uint vectorID, uint ovdFrontalTargetGenericCoefficient1) 
            {
                RequestBuilder.WriteRawVectorElement(23, 6, 24, vectorID, 8, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient1);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdFrontalTargetGenericCoefficient2() 
            {
                RequestBuilder.ReadVector(23, 7, 24, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2".
            /// </summary>
            /// <param name="vectorID">The position in the vector to read from. The first element has VectorID 0.</param>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdFrontalTargetGenericCoefficient2(uint vectorID) 
            {
                RequestBuilder.ReadVectorElement(23, 7, 24, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetOvdFrontalTargetGenericCoefficient2(IEnumerable<double> ovdFrontalTargetGenericCoefficient2) 
            {
            
            
                RequestBuilder.WriteVector(23, 7, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The target value.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetOvdFrontalTargetGenericCoefficient2(uint vectorID, double ovdFrontalTargetGenericCoefficient2) 
            {
            
            
                RequestBuilder.WriteVectorElement(23, 7, 24, vectorID, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<24,0>"), ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The values to set. One value has to be passed for each element in the vector.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetRawOvdFrontalTargetGenericCoefficient2(IEnumerable<uint> ovdFrontalTargetGenericCoefficient2) 
            {
                RequestBuilder.WriteRawVector(23, 7, 24, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdFrontalTargetGenericCoefficient2". This generic spatial target represents the generic
            ///   frontal target relative to the reference microphone, numbered 1, used by the beamformer. This generic target is applicable
            ///   only in stereo microphone cases.
            /// </summary>
            /// <param name="vectorID">The position in the vector to write to. The first element has VectorID 0.</param>
            /// <param name="ovdFrontalTargetGenericCoefficient2">The target value.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetRawOvdFrontalTargetGenericCoefficient2(uint vectorID, uint ovdFrontalTargetGenericCoefficient2) 
            {
                RequestBuilder.WriteRawVectorElement(23, 7, 24, vectorID, 8, FapiParameterType.ProductInput, ovdFrontalTargetGenericCoefficient2);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdStrength".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdStrength() 
            {
                // Index 5 with third argument 3. This differs from 6.0.
                RequestBuilder.ReadScalar(23, 5, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdStrength". Strength of M2 enhancement when active.
            /// </summary>
            /// <param name="ovdStrength">The target step.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetOvdStrength(ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_5_0 ovdStrength) 
            {
                RequestBuilder.WriteScalar(23, 5, 3, FapiParameterType.ClientInput, ovdStrength);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingBroadbandLevelValid". Introduced in fitting realtime version 1.15 and
            ///   is only supported for BTE in this version.
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdTrainingBroadbandLevelValid() 
            {
                // Index 2 matches Parameters_5_0.OvdTrainingBroadbandLevelValid. It deliberately
                // differs from the index 5 used by GetOvdTrainingBroadbandLevelValid in 3.0 and
                // 4.0.
                RequestBuilder.ReadScalar(23, 2, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingNoiseLevelSuitable". Introduced in fitting realtime version 1.14 and is
            ///   only supported for BTE in this version.
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdTrainingNoiseLevelSuitable() 
            {
                // Index 4 of ClientOutputStatus, unchanged across 3.0 to 5.0.
                RequestBuilder.ReadScalar(23, 4, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingSucceeded".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdTrainingSucceeded() 
            {
                RequestBuilder.ReadScalar(23, 3, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdTrainingSuccessful".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_5_0 GetOvdTrainingSuccessful() 
            {
                RequestBuilder.ReadScalar(23, 4, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdTrainingSuccessful". Introduced in fitting realtime version 1.15 and is only supported
            ///   for RIE and BTE in this version.
            /// </summary>
            /// <param name="ovdTrainingSuccessful">The target step.</param>
            public virtual OwnVoiceDetection.Communication_5_0 SetOvdTrainingSuccessful(YesNoLowercaseStep ovdTrainingSuccessful) 
            {
                RequestBuilder.WriteScalar(23, 4, 1, FapiParameterType.ClientInput, ovdTrainingSuccessful);
                return this;
            }

            /// <summary>
            ///   Sends the "OvdStartTraining" command: 
            /// Starts OVD training for the specified "level". Activating successively level 0 and level 1 if needed. Fitting client should
            /// make sure that any denoisers are "turned" OFF before using this feature.
            /// </summary>
            /// <param name="ovdTrainingMode">
            /// Arguments of type "Level":
            /// <list type="bullet">
            /// <item>
            ///   <para>
            ///   Narrow Band Training
            ///   </para>
            /// </item>
            /// <item>
            ///   <para>
            ///   Broad Band Training
            ///   </para>
            /// </item>
            /// </list>
            /// </param>
            public virtual OwnVoiceDetection.Communication_5_0 SendOvdStartTrainingCommand(ProductFapiConfiguration.OwnVoiceDetection.CommandInput_OvdTrainingModeStep_5_0 ovdTrainingMode) 
            {
                // Same payload shape as Commands_5_0.OvdStartTrainingCommand; change both
                // together.
                RequestBuilder.SendCommand(23, 0, new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)ovdTrainingMode.ID, 1) }));
                return this;
            }
        }

        /// <summary>
        ///   This is an implementation of the vendor independent FAPI communication for OwnVoiceDetection service version 5.0.
        /// </summary>
        [ImplementsService(Name = "OwnVoiceDetection", ID = 23, Version = "5.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_5_0 : FapiSettingViewer
        {
            /// <summary>
            ///   Constructs a setting viewer for this service implementation.
            ///   This class is normally instantiated by the fitting communication framework.
            /// </summary>
            /// <param name="fapiRequest">fapi request</param>
            /// <param name="unknownStepCallback">unkown step callback</param>
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Same index 3 as 4.0.
                OvdAdaptationMode = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_5_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 3, FapiParameterType.ClientInput), ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_5_0.Steps), unknownStepCallback);
                OvdAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                OvdApplicationEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                OvdAvailable = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_5_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.ClientOutput), ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_5_0.Steps), unknownStepCallback);
                OvdCurveIndex = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_5_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 1, FapiParameterType.ClientOutput), ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_5_0.Steps), unknownStepCallback);
                OvdDetectionEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 1, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                OvdFrontalTargetGenericCoefficient1 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<24,0>")));
                OvdFrontalTargetGenericCoefficient2 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<24,0>")));
                OvdStrength = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_5_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 5, FapiParameterType.ClientInput), ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_5_0.Steps), unknownStepCallback);
                // Index 2 must match the 5.0 parameter declaration, not the index 5 used in the
                // 3.0 and 4.0 viewers.
                OvdTrainingBroadbandLevelValid = new ReadOnlyStepParameterAccessor<YesNoStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 2, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                OvdTrainingNoiseLevelSuitable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 4, FapiParameterType.ClientOutputStatus), YesNoLowercaseStep.Steps), unknownStepCallback);
                OvdTrainingSucceeded = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 3, FapiParameterType.ClientOutputStatus), YesNoLowercaseStep.Steps), unknownStepCallback);
                OvdTrainingSuccessful = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 4, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Same command identifier as the 3.0 and 4.0 viewers.
                OvdStartTraining = new ReadOnlyNumberCommandParameterAccessor(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// Per-program value, decoded with the 5.0 step set.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAdaptationModeStep_5_0> OvdAdaptationMode { get; }
            /// <summary>
            ///   Indicates whether the own voice detection feature can be activated. When set to "Yes", the feature can be activated by the
            ///   wearer. When set to "No", then the feature cannot be activated.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdAllowed { get; }
            /// <summary>
            ///   Enables the distinctive processing applied when own voice is detected (when first supported).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> OvdApplicationEnable { get; }
            /// <summary>
            /// Read-only output, decoded with the 5.0 step set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_5_0> OvdAvailable { get; }
            /// <summary>
            /// Read-only output, decoded with the 5.0 step set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_5_0> OvdCurveIndex { get; }
            /// <summary>
            ///   Switches the detection of own voice to the activity.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> OvdDetectionEnable { get; }
            /// <summary>
            ///   This generic spatial target represents the generic frontal target relative to the reference microphone, numbered 1, used
            ///   by the beamformer. This generic target is applicable even in isolated microphone cases.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor OvdFrontalTargetGenericCoefficient1 { get; }
            /// <summary>
            ///   This generic spatial target represents the generic frontal target relative to the reference microphone, numbered 1, used
            ///   by the beamformer. This generic target is applicable only in stereo microphone cases.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor OvdFrontalTargetGenericCoefficient2 { get; }

            /// <summary>
            ///   Strength of M2 enhancement when active.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_5_0> OvdStrength { get; }
            /// <summary>
            ///   This parameter is set as soon as trainings of Level 0 and Level 1 have been successfully completed or Level 2 has been
            ///   successfully completed indicating that OVD is fully functioning. Valid FittingRT states: 2 Constrained Beam Former.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> OvdTrainingBroadbandLevelValid { get; }
            /// <summary>
            /// Status flag at ClientOutputStatus index 4.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdTrainingNoiseLevelSuitable { get; }
            /// <summary>
            ///   Returns 1, if the last training was successful, else 0. The last training is identified with the first bit of the "Result"
            ///   message. Only valid when "OvdTrainingFinished" indicates that there is no further training.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdTrainingSucceeded { get; }
            /// <summary>
            ///   The result of the latest training. Setting "OvdTrainingSuccessful" to "No" will cancel a possibly ongoing Level 0 or Level
            ///   1 training. The latest successful training result is retained. Setting "OvdTrainingSuccessful" to "Yes" when trainings
            ///   of Level 0 and Level 1 have been successfully completed or Level 2 has been successfully completed indicates that OVD is
            ///   fully functioning.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdTrainingSuccessful { get; }
    
            /// <summary>
            /// Numeric view of the start-training command argument.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor OvdStartTraining { get; }
        }

        /// <summary>
        ///   Declares all parameters of service version OwnVoiceDetection 6.0.
        /// </summary>
        public static class Parameters_6_0
        {
            /// <summary>
            /// The 6.0 set keeps OvdAllowed, OvdApplicationEnable, OvdAvailable, OvdCurveIndex and
            /// OvdDetectionEnable at their earlier identifiers; only strength and the index 3 slot
            /// change.
            /// </summary>
            public static readonly FapiParameter OvdAllowed = new FapiParameter(
                new NumericFapiParameterID(23, 0, FapiParameterType.ProductInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAllowed"));

            public static readonly FapiParameter OvdApplicationEnable = new FapiParameter(
                new NumericFapiParameterID(23, 2, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdApplicationEnable"));

            public static readonly FapiParameter OvdAvailable = new FapiParameter(
                new NumericFapiParameterID(23, 0, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdAvailable"));

            /// <summary>
            /// Index 3 of ClientInput is reused here: versions 4.0 and 5.0 put OvdAdaptationMode at
            /// this slot. In 6.0 it holds OvdConstrainedBeamFormerMode, and its reads and writes
            /// use 2 rather than 3 as the third builder argument. A value written through a 4.0 or
            /// 5.0 class therefore lands on a different parameter in a 6.0 device.
            /// </summary>
            public static readonly FapiParameter OvdConstrainedBeamFormerMode = new FapiParameter(
                new NumericFapiParameterID(23, 3, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdConstrainedBeamFormerMode"));

            public static readonly FapiParameter OvdCurveIndex = new FapiParameter(
                new NumericFapiParameterID(23, 1, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdCurveIndex"));

            public static readonly FapiParameter OvdDetectionEnable = new FapiParameter(
                new NumericFapiParameterID(23, 1, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdDetectionEnable"));

            /// <summary>
            /// OvdStrength moved from index 5 to index 4 in 6.0. Index 4 of ClientInput is
            /// OvdTrainingSuccessful in versions 3.0 to 5.0, so a strength step sent with an older
            /// index goes to the training result slot.
            /// </summary>
            public static readonly FapiParameter OvdStrength = new FapiParameter(
                new NumericFapiParameterID(23, 4, FapiParameterType.ClientInput),
                new NamedFapiParameterID("OwnVoiceDetection", "OvdStrength"));
        }

        /// <summary>
        ///   This is an implementation of the vendor independent FAPI communication for OwnVoiceDetection service version 6.0.
        /// </summary>
        [ImplementsService(Name = "OwnVoiceDetection", ID = 23, Version = "6.0", IsReleased = false)]
        public class Communication_6_0 : FapiRequestGenerator
        {
            /// <summary>
            ///   Constructs a fapi request generator for this service implementation.
            ///   This class is normally instantiated by the fitting communication framework.
            /// </summary>
            /// <param name="fapiRequestBuilder">fapi request builder</param>
            public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAllowed".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_6_0 GetOvdAllowed() 
            {
                // Unchanged from the earlier versions: index 0 of ProductInput.
                RequestBuilder.ReadScalar(23, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdAllowed". Indicates whether the own voice detection feature can be activated. When set
            ///   to "Yes", the feature can be activated by the wearer. When set to "No", then the feature cannot be activated.
            /// </summary>
            /// <param name="ovdAllowed">The target step.</param>
            public virtual OwnVoiceDetection.Communication_6_0 SetOvdAllowed(YesNoLowercaseStep ovdAllowed) 
            {
                // Must match GetOvdAllowed.
                RequestBuilder.WriteScalar(23, 0, 1, FapiParameterType.ProductInput, ovdAllowed);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdApplicationEnable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_6_0 GetOvdApplicationEnable(int program) 
            {
                // Unchanged from the earlier versions: index 2, per program.
                RequestBuilder.ReadScalar(23, 2, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdApplicationEnable". Enables the distinctive processing applied when own voice is detected
            ///   (when first supported).
            /// </summary>
            /// <param name="ovdApplicationEnable">The target step.</param>
            public virtual OwnVoiceDetection.Communication_6_0 SetOvdApplicationEnable(OnOffLowercaseStep ovdApplicationEnable, int program) 
            {
                // Must match GetOvdApplicationEnable; the program comes before the step.
                RequestBuilder.WriteScalar(23, 2, 1, FapiParameterType.ClientInput, program, ovdApplicationEnable);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdAvailable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_6_0 GetOvdAvailable() 
            {
                // Read-only, the same identifier as in the earlier versions.
                RequestBuilder.ReadScalar(23, 0, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdConstrainedBeamFormerMode".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_6_0 GetOvdConstrainedBeamFormerMode(int program) 
            {
                // Program dependent and read with 2 as the third argument.
                // SetOvdConstrainedBeamFormerMode must use the same values, or the read and write
                // address different layouts.
                RequestBuilder.ReadScalar(23, 3, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdConstrainedBeamFormerMode". Adaptations mode and strength controller when using an OVD
            ///   trained for constrained beamformer.
            /// </summary>
            /// <param name="ovdConstrainedBeamFormerMode">The target step.</param>
            public virtual OwnVoiceDetection.Communication_6_0 SetOvdConstrainedBeamFormerMode(ProductFapiConfiguration.OwnVoiceDetection.OvdConstrainedBeamFormerModeStep_6_0 ovdConstrainedBeamFormerMode, int program) 
            {
                // Shares numeric ID (23, 3, ClientInput) with OvdAdaptationMode in 4.0 and 5.0, so
                // only the selected service version tells the two apart.
                RequestBuilder.WriteScalar(23, 3, 2, FapiParameterType.ClientInput, program, ovdConstrainedBeamFormerMode);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdCurveIndex".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_6_0 GetOvdCurveIndex() 
            {
                // Read-only, the same identifier as in the earlier versions.
                RequestBuilder.ReadScalar(23, 1, 3, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdDetectionEnable".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_6_0 GetOvdDetectionEnable() 
            {
                // Same identifier as the earlier versions; not program dependent.
                RequestBuilder.ReadScalar(23, 1, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdDetectionEnable". Switches the detection of own voice to the activity.
            /// </summary>
            /// <param name="ovdDetectionEnable">The target step.</param>
            public virtual OwnVoiceDetection.Communication_6_0 SetOvdDetectionEnable(OnOffLowercaseStep ovdDetectionEnable) 
            {
                // Must match GetOvdDetectionEnable.
                RequestBuilder.WriteScalar(23, 1, 1, FapiParameterType.ClientInput, ovdDetectionEnable);
                return this;
            }

            /// <summary>
            ///   Read the OwnVoiceDetection parameter "OvdStrength".
            /// </summary>
            public virtual OwnVoiceDetection.Communication_6_0 GetOvdStrength() 
            {
                // Index 4 here, not the 5 used by versions 3.0 to 5.0. It must stay equal to
                // Parameters_6_0.OvdStrength and to the viewer accessor.
                RequestBuilder.ReadScalar(23, 4, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            ///   Send OwnVoiceDetection parameter "OvdStrength". Strength of M2 enhancement when active.
            /// </summary>
            /// <param name="ovdStrength">The target step.</param>
            public virtual OwnVoiceDetection.Communication_6_0 SetOvdStrength(ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_6_0 ovdStrength) 
            {
                // Uses the 6.0 strength step type, so step sets from older versions cannot be
                // passed by mistake. The index and the third argument must match GetOvdStrength.
                RequestBuilder.WriteScalar(23, 4, 3, FapiParameterType.ClientInput, ovdStrength);
                return this;
            }
        }

        /// <summary>
        ///   This is an implementation of the vendor independent FAPI communication for OwnVoiceDetection service version 6.0.
        /// </summary>
        [ImplementsService(Name = "OwnVoiceDetection", ID = 23, Version = "6.0", IsReleased = false)]
        public class SettingViewer_6_0 : FapiSettingViewer
        {
            /// <summary>
            ///   Constructs a setting viewer for this service implementation.
            ///   This class is normally instantiated by the fitting communication framework.
            /// </summary>
            /// <param name="fapiRequest">fapi request</param>
            /// <param name="unknownStepCallback">unkown step callback</param>
            public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                OvdAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                OvdApplicationEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                OvdAvailable = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_6_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 0, FapiParameterType.ClientOutput), ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_6_0.Steps), unknownStepCallback);
                // Program dependent, matching the program argument in
                // Get/SetOvdConstrainedBeamFormerMode.
                OvdConstrainedBeamFormerMode = new ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdConstrainedBeamFormerModeStep_6_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 3, FapiParameterType.ClientInput), ProductFapiConfiguration.OwnVoiceDetection.OvdConstrainedBeamFormerModeStep_6_0.Steps), unknownStepCallback);
                OvdCurveIndex = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_6_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 1, FapiParameterType.ClientOutput), ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_6_0.Steps), unknownStepCallback);
                OvdDetectionEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 1, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Index 4 follows the 6.0 strength move. An index 5 accessor would read an
                // unrelated slot.
                OvdStrength = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_6_0>(
                        new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(23, 4, FapiParameterType.ClientInput), ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_6_0.Steps), unknownStepCallback);
            }

            /// <summary>
            ///   Indicates whether the own voice detection feature can be activated. When set to "Yes", the feature can be activated by the
            ///   wearer. When set to "No", then the feature cannot be activated.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> OvdAllowed { get; }
            /// <summary>
            ///   Enables the distinctive processing applied when own voice is detected (when first supported).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> OvdApplicationEnable { get; }
            /// <summary>
            /// Read-only output, decoded with the 6.0 step set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdAvailableStep_6_0> OvdAvailable { get; }
            /// <summary>
            ///   Adaptations mode and strength controller when using an OVD trained for constrained beamformer.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdConstrainedBeamFormerModeStep_6_0> OvdConstrainedBeamFormerMode { get; }
            /// <summary>
            /// Read-only output, decoded with the 6.0 step set.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdCurveIndexStep_6_0> OvdCurveIndex { get; }
            /// <summary>
            ///   Switches the detection of own voice to the activity.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> OvdDetectionEnable { get; }
            /// <summary>
            ///   Strength of M2 enhancement when active.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.OwnVoiceDetection.OvdStrengthStep_6_0> OvdStrength { get; }
        }
    }
}
