// Generated-style FAPI access for the NoiseReduction service 5.0, 5.1, 6.0 and 7.0, written from 058's calls: only the
// member it uses. The step tables are those of ProductFapiConfiguration/NoiseReduction.cs. The first commit holds no
// NoiseReduction parameter tables: service ID 21 is the one 058's NoiseReductionExtension names, the other number is
// chosen, the same in every version: SpeechNoiseManagementBroadbandStrength ClientInput 0 (2 bits, per program).
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Builds and reads FAPI requests for one per-program NoiseReduction parameter in four service
    /// versions, extending the configuration class that holds the step types and their Steps
    /// tables. Each version has a Communication class whose Get and Set methods call the shared
    /// IFapiRequestBuilder and return the same instance, so calls chain on one builder. The
    /// matching SettingViewer wraps a FapiRequest and exposes the parameter through a read-only,
    /// program-dependent step accessor built from that version's Steps table and the unknown-step
    /// callback. Both classes of a version must name the same service, parameter number and
    /// parameter type, and the Service field names the newest version declared here.
    /// </summary>
    public class NoiseReduction : ProductFapiConfiguration.NoiseReduction
    {
        /// <summary>
        /// Names 7.0, the newest version the classes below declare. The service ID 21 used here, in
        /// every ImplementsService attribute and in every builder and parameter-ID call has to stay
        /// the same number, because nothing in this class ties them together.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("NoiseReduction", 21, new Version("7.0"));

        /// <summary>
        /// Communication_5_0 and SettingViewer_5_0 carry the same Name, ID and Version. An edit to
        /// one of these attributes belongs in its partner too, or the two classes describe
        /// different service versions.
        /// </summary>
        [ImplementsService(Name = "NoiseReduction", ID = 21, Version = "5.0", IsReleased = true)]
        public class Communication_5_0 : FapiRequestGenerator
        {
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Returns the generator rather than the value, so calls can chain on one builder; the
            /// value itself is read back through SettingViewer_5_0.
            /// </summary>
            public virtual NoiseReduction.Communication_5_0 GetSpeechNoiseManagementBroadbandStrength(int program)
            {
                // Arguments are service 21, parameter 0, a width of 2 bits, the ClientInput type
                // and the program index. A 2-bit field has four raw values, 0 to 3.
                RequestBuilder.ReadScalar(21, 0, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual NoiseReduction.Communication_5_0 SetSpeechNoiseManagementBroadbandStrength(SpeechNoiseManagementBroadbandStrengthStep_5_0 speechNoiseManagementBroadbandStrength, int program)
            {
                // Passes the step object, not a number, so only a
                // SpeechNoiseManagementBroadbandStrengthStep_5_0 fits. Service, parameter, width
                // and type match the read above, which keeps both calls on the same field.
                RequestBuilder.WriteScalar(21, 0, 2, FapiParameterType.ClientInput, program, speechNoiseManagementBroadbandStrength);
                return this;
            }
        }

        [ImplementsService(Name = "NoiseReduction", ID = 21, Version = "5.0", IsReleased = true)]
        public class SettingViewer_5_0 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first but hands the request first to the base, so a copy of this
            /// constructor has to keep that swap.
            /// </summary>
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The parameter ID leaves out the 2-bit width that Communication_5_0 sends and
                // brings in the 5.0 Steps table instead. The same callback given to the base goes
                // to the accessor too.
                SpeechNoiseManagementBroadbandStrength = new ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementBroadbandStrengthStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 0, FapiParameterType.ClientInput), SpeechNoiseManagementBroadbandStrengthStep_5_0.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Set once in the constructor and has no setter, so writing the parameter goes through
            /// Communication_5_0.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementBroadbandStrengthStep_5_0> SpeechNoiseManagementBroadbandStrength { get; }
        }

        [ImplementsService(Name = "NoiseReduction", ID = 21, Version = "5.1", IsReleased = true)]
        public class Communication_5_1 : FapiRequestGenerator
        {
            public Communication_5_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual NoiseReduction.Communication_5_1 GetSpeechNoiseManagementBroadbandStrength(int program)
            {
                RequestBuilder.ReadScalar(21, 0, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Same as the 5.0 setter except for the step type, so a 5.0 step cannot be passed here
            /// even though both write the same 2-bit field.
            /// </summary>
            public virtual NoiseReduction.Communication_5_1 SetSpeechNoiseManagementBroadbandStrength(SpeechNoiseManagementBroadbandStrengthStep_5_1 speechNoiseManagementBroadbandStrength, int program)
            {
                RequestBuilder.WriteScalar(21, 0, 2, FapiParameterType.ClientInput, program, speechNoiseManagementBroadbandStrength);
                return this;
            }
        }

        [ImplementsService(Name = "NoiseReduction", ID = 21, Version = "5.1", IsReleased = true)]
        public class SettingViewer_5_1 : FapiSettingViewer
        {
            public SettingViewer_5_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Maps raw values through the 5.1 Steps table. Pairing this viewer with another
                // version's table would turn the same raw value into a step of the wrong type.
                SpeechNoiseManagementBroadbandStrength = new ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementBroadbandStrengthStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 0, FapiParameterType.ClientInput), SpeechNoiseManagementBroadbandStrengthStep_5_1.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementBroadbandStrengthStep_5_1> SpeechNoiseManagementBroadbandStrength { get; }
        }

        [ImplementsService(Name = "NoiseReduction", ID = 21, Version = "6.0", IsReleased = true)]
        public class Communication_6_0 : FapiRequestGenerator
        {
            public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual NoiseReduction.Communication_6_0 GetSpeechNoiseManagementBroadbandStrength(int program)
            {
                // Same read as in 5.0 and 5.1: parameter 0 keeps its 2-bit width in 6.0.
                RequestBuilder.ReadScalar(21, 0, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            public virtual NoiseReduction.Communication_6_0 SetSpeechNoiseManagementBroadbandStrength(SpeechNoiseManagementBroadbandStrengthStep_6_0 speechNoiseManagementBroadbandStrength, int program)
            {
                RequestBuilder.WriteScalar(21, 0, 2, FapiParameterType.ClientInput, program, speechNoiseManagementBroadbandStrength);
                return this;
            }
        }

        [ImplementsService(Name = "NoiseReduction", ID = 21, Version = "6.0", IsReleased = true)]
        public class SettingViewer_6_0 : FapiSettingViewer
        {
            public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                SpeechNoiseManagementBroadbandStrength = new ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementBroadbandStrengthStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 0, FapiParameterType.ClientInput), SpeechNoiseManagementBroadbandStrengthStep_6_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementBroadbandStrengthStep_6_0> SpeechNoiseManagementBroadbandStrength { get; }
        }

        [ImplementsService(Name = "NoiseReduction", ID = 21, Version = "7.0", IsReleased = true)]
        public class Communication_7_0 : FapiRequestGenerator
        {
            public Communication_7_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual NoiseReduction.Communication_7_0 GetSpeechNoiseManagementBroadbandStrength(int program)
            {
                RequestBuilder.ReadScalar(21, 0, 2, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Its step type is the only part that differs from the earlier setters. This setter
            /// belongs to 7.0, the version the Service field names.
            /// </summary>
            public virtual NoiseReduction.Communication_7_0 SetSpeechNoiseManagementBroadbandStrength(SpeechNoiseManagementBroadbandStrengthStep_7_0 speechNoiseManagementBroadbandStrength, int program)
            {
                RequestBuilder.WriteScalar(21, 0, 2, FapiParameterType.ClientInput, program, speechNoiseManagementBroadbandStrength);
                return this;
            }
        }

        [ImplementsService(Name = "NoiseReduction", ID = 21, Version = "7.0", IsReleased = true)]
        public class SettingViewer_7_0 : FapiSettingViewer
        {
            public SettingViewer_7_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // As the newest pair, this viewer matches the Version in the Service field.
                SpeechNoiseManagementBroadbandStrength = new ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementBroadbandStrengthStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(21, 0, FapiParameterType.ClientInput), SpeechNoiseManagementBroadbandStrengthStep_7_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<SpeechNoiseManagementBroadbandStrengthStep_7_0> SpeechNoiseManagementBroadbandStrength { get; }
        }
    }
}
