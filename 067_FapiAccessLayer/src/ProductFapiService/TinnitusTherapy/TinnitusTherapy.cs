// Generated-style FAPI access for the TinnitusTherapy service, written from 058's calls: only the members it uses.
// Service ID 33 is the one 058's MaskModeExtension checks for. The first commit holds no TinnitusTherapy tables, so
// the parameter is chosen: TinnitusNoiserEnable = ClientInput 0, one bit per program (OnOffStep), in every version.
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Holds a sender and viewer pair for each of TinnitusTherapy versions 2.4, 3.1, 3.2 and 4.0
    /// under service 33; every pair reads the same ClientInput 0, so the versions differ only in
    /// class name, attribute and returned type.
    /// </summary>
    public class TinnitusTherapy
    {
        /// <summary>
        /// Name and ID match the attributes below, and 4.0 is the newest implemented version, so a
        /// newer pair would need this raised too.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("TinnitusTherapy", 33, new Version("4.0"));

        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "2.4", IsReleased = true)]
        public class Communication_2_4 : FapiRequestGenerator
        {
            public Communication_2_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Reads ClientInput 0 of service 33 with a width of 1 for the given program, which is
            /// passed to ReadScalar unchanged and unchecked. Returns this, so
            /// GetTinnitusNoiserEnable(0).GetTinnitusNoiserEnable(1) asks for programs 0 and then 1
            /// on the same RequestBuilder.
            /// </summary>
            public virtual TinnitusTherapy.Communication_2_4 GetTinnitusNoiserEnable(int program)
            {
                RequestBuilder.ReadScalar(33, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }
        }

        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "2.4", IsReleased = true)]
        public class SettingViewer_2_4 : FapiSettingViewer
        {
            /// <summary>
            /// The accessor is program dependent, matching the per-program read, and keyed by the
            /// same service 33, ID 0 and ClientInput type the sender uses. It is given
            /// OnOffStep.Steps to map raw values to steps, and the unknown-step callback, which the
            /// base receives too.
            /// </summary>
            public SettingViewer_2_4(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                TinnitusNoiserEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(33, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Get-only and set once in the constructor; its type is program dependent, unlike the
            /// plain step accessors of UserConfigurableFeatures.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffStep> TinnitusNoiserEnable { get; }
        }

        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "3.1", IsReleased = true)]
        public class Communication_3_1 : FapiRequestGenerator
        {
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Same read as in 2.4: ID 0, width 1, ClientInput, one program per call; only the
            /// returned type is Communication_3_1.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_1 GetTinnitusNoiserEnable(int program)
            {
                RequestBuilder.ReadScalar(33, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }
        }

        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "3.1", IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                TinnitusNoiserEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(33, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffStep> TinnitusNoiserEnable { get; }
        }

        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "3.2", IsReleased = true)]
        public class Communication_3_2 : FapiRequestGenerator
        {
            public Communication_3_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Unchanged from 3.1, so a request built with either version's sender asks for the
            /// same parameter.
            /// </summary>
            public virtual TinnitusTherapy.Communication_3_2 GetTinnitusNoiserEnable(int program)
            {
                RequestBuilder.ReadScalar(33, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }
        }

        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "3.2", IsReleased = true)]
        public class SettingViewer_3_2 : FapiSettingViewer
        {
            public SettingViewer_3_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                TinnitusNoiserEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(33, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffStep> TinnitusNoiserEnable { get; }
        }

        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Version 4.0, the one named in Service, keeps the read of 2.4; a caller that needs
            /// several programs chains one call per program.
            /// </summary>
            public virtual TinnitusTherapy.Communication_4_0 GetTinnitusNoiserEnable(int program)
            {
                RequestBuilder.ReadScalar(33, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }
        }

        [ImplementsService(Name = "TinnitusTherapy", ID = 33, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Same key and step table as in every earlier viewer, so values read through any
                // version's sender map to the same OnOffStep entries.
                TinnitusNoiserEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(33, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffStep> TinnitusNoiserEnable { get; }
        }
    }
}
