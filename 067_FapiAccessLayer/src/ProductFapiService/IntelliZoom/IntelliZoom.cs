// Generated-style FAPI access for the IntelliZoom service 1.0, written from 058's calls: only the member it uses. The first
// commit holds no IntelliZoom tables, so these numbers are chosen: service ID 84; IntelliZoomEnable ClientInput 0 (1 bit).
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class IntelliZoom
    {
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("IntelliZoom", 84, new Version("1.0"));

        [ImplementsService(Name = "IntelliZoom", ID = 84, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiRequestGenerator
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual IntelliZoom.Communication_1_0 GetIntelliZoomEnable()
            {
                RequestBuilder.ReadScalar(84, 0, 1, FapiParameterType.ClientInput);
                return this;
            }
        }

        [ImplementsService(Name = "IntelliZoom", ID = 84, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                IntelliZoomEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(84, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> IntelliZoomEnable { get; }
        }
    }
}
