// Stand-in for the maker's generated FAPI access of the hearing aids' DigitalAssistant service 1.0 (no such module is in the
// tree), written from the calls of the assistant's extension (src/RENBEVIA.Foundation.Bluetooth.DigitalAssistant): only the
// members it uses. The numbers are chosen: service ID 62 (unused by the other services); outputs DigitalAssistantAvailable 0
// (1 bit), DigitalAssistantId 1 (16 bytes), IdentifiedCompanyCode 2 (6 bits), ActiveStreamedSource 3 and LastStreamedSource 4
// (3 bits), TimeSinceLastStreaming 5 (16 bits); inputs DigitalAssistantEnable 0 and DigitalAssistantWasChanged 1 (1 bit),
// OwnVoiceStrength 2 and NaturalFocusStrength 3 (4 bits), SbssEnable 4 (1 bit), the class-based frequency offsets 5 to 16
// (gain, CR1, CR2, each for relax, challenging, music and car: 8 bands of fix<8,0>); command 0 resets the user settings.
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class DigitalAssistant
    {
        public const uint CbfsBands = 8;

        public static readonly FapiServiceVersion Service = new FapiServiceVersion("DigitalAssistant", 62, new Version("1.0"));

        public static readonly FormatParameter CbfsFormat = new FormatParameter("fix<8,0>");

        [ImplementsService(Name = "DigitalAssistant", ID = 62, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiRequestGenerator
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_1_0 GetDigitalAssistantAvailable() => Read(0, 1, FapiParameterType.ClientOutputStatus);

            public virtual Communication_1_0 GetDigitalAssistantId()
            {
                RequestBuilder.ReadVector(62, 1, 8, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_1_0 GetIdentifiedCompanyCode() => Read(2, 6, FapiParameterType.ClientOutputStatus);

            public virtual Communication_1_0 GetActiveStreamedSource() => Read(3, 3, FapiParameterType.ClientOutputStatus);

            public virtual Communication_1_0 GetLastStreamedSource() => Read(4, 3, FapiParameterType.ClientOutputStatus);

            public virtual Communication_1_0 GetTimeSinceLastStreaming() => Read(5, 16, FapiParameterType.ClientOutputStatus);

            public virtual Communication_1_0 GetDigitalAssistantEnable() => Read(0, 1, FapiParameterType.ClientInput);

            public virtual Communication_1_0 GetDigitalAssistantWasChanged() => Read(1, 1, FapiParameterType.ClientInput);

            public virtual Communication_1_0 SetDigitalAssistantWasChanged(bool wasChanged)
            {
                RequestBuilder.WriteRawScalar(62, 1, 1, FapiParameterType.ClientInput, wasChanged ? 1u : 0u);
                return this;
            }

            public virtual Communication_1_0 GetOwnVoiceStrength() => Read(2, 4, FapiParameterType.ClientInput);

            public virtual Communication_1_0 SetOwnVoiceStrength(uint ownVoiceStrength)
            {
                RequestBuilder.WriteRawScalar(62, 2, 4, FapiParameterType.ClientInput, ownVoiceStrength);
                return this;
            }

            public virtual Communication_1_0 GetNaturalFocusStrength() => Read(3, 4, FapiParameterType.ClientInput);

            public virtual Communication_1_0 SetNaturalFocusStrength(uint naturalFocusStrength)
            {
                RequestBuilder.WriteRawScalar(62, 3, 4, FapiParameterType.ClientInput, naturalFocusStrength);
                return this;
            }

            public virtual Communication_1_0 GetSbssEnable() => Read(4, 1, FapiParameterType.ClientInput);

            /// <summary>Offsets 0 to 11: gain, CR1 and CR2, each for relax, challenging, music and car.</summary>
            public virtual Communication_1_0 GetCbfsOffsets(uint offsets)
            {
                RequestBuilder.ReadVector(62, 5 + offsets, 8, CbfsBands, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_1_0 SetCbfsOffsets(uint offsets, IEnumerable<double> bands)
            {
                RequestBuilder.WriteVector(62, 5 + offsets, 8, FapiParameterType.ClientInput, CbfsFormat, bands);
                return this;
            }

            public virtual Communication_1_0 SendResetUserConfigurableFeaturesCommand()
            {
                RequestBuilder.SendCommand(62, 0, new FapiCommandParameters());
                return this;
            }

            private Communication_1_0 Read(uint parameter, uint bitLength, FapiParameterType parameterType)
            {
                RequestBuilder.ReadScalar(62, parameter, bitLength, parameterType);
                return this;
            }
        }

        [ImplementsService(Name = "DigitalAssistant", ID = 62, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
            }

            public virtual FapiRequestParameterAccessor DigitalAssistantAvailable => Output(0);

            public virtual FapiRequestParameterAccessor DigitalAssistantId => Output(1);

            public virtual FapiRequestParameterAccessor IdentifiedCompanyCode => Output(2);

            public virtual FapiRequestParameterAccessor ActiveStreamedSource => Output(3);

            public virtual FapiRequestParameterAccessor LastStreamedSource => Output(4);

            public virtual FapiRequestParameterAccessor TimeSinceLastStreaming => Output(5);

            public virtual FapiRequestParameterAccessor DigitalAssistantEnable => Input(0);

            public virtual FapiRequestParameterAccessor DigitalAssistantWasChanged => Input(1);

            public virtual FapiRequestParameterAccessor OwnVoiceStrength => Input(2);

            public virtual FapiRequestParameterAccessor NaturalFocusStrength => Input(3);

            public virtual FapiRequestParameterAccessor SbssEnable => Input(4);

            public virtual FapiRequestParameterAccessor CbfsOffsets(uint offsets) =>
                new FapiRequestParameterAccessor(FapiRequest, new NumericFapiParameterID(62, 5 + offsets, FapiParameterType.ClientInput), CbfsFormat);

            private FapiRequestParameterAccessor Output(uint parameter) =>
                new FapiRequestParameterAccessor(FapiRequest, new NumericFapiParameterID(62, parameter, FapiParameterType.ClientOutputStatus));

            private FapiRequestParameterAccessor Input(uint parameter) =>
                new FapiRequestParameterAccessor(FapiRequest, new NumericFapiParameterID(62, parameter, FapiParameterType.ClientInput));
        }
    }
}
