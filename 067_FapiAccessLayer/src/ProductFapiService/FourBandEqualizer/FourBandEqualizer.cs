// Generated-style FAPI access for the FourBandEqualizer service 3.0 and 4.0, written from 058's calls: only the member it
// uses. The first commit holds no FourBandEqualizer tables, so these numbers are chosen: service ID 82; command
// SetFourBandEqualizerInCurrentHp 0 with four fix<5,0> arguments (-16 to 15 each, the 5-bit two's complement bands that
// 058's ActiveProgramInfoProtocol reads back).
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Sends the four-band equalizer command to service 82 and lets a viewer read it back, in
    /// versions 3.0 and 4.0, which encode the same way. Each Communication class queues the command
    /// on its IFapiRequestBuilder and returns itself so that calls chain. Each SettingViewer wraps
    /// a FapiRequest and exposes that command, service 82 command 0, as a number accessor.
    /// </summary>
    public class FourBandEqualizer : ProductFapiConfiguration.FourBandEqualizer
    {
        /// <summary>
        /// Pins version 4.0, the higher of the two versions below. The ID 82 also appears in every
        /// attribute and every literal, so a change of ID must touch them all.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("FourBandEqualizer", 82, new Version("4.0"));

        [ImplementsService(Name = "FourBandEqualizer", ID = 82, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiRequestGenerator
        {
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual FourBandEqualizer.Communication_3_0 SendSetFourBandEqualizerInCurrentHpCommand(double band1, double band2, double band3, double band4)
            {
                // Each band is converted by a new fix<5,0> FormatParameter into a raw value and
                // packed into a 5-bit BinaryArgument, in the order band1 to band4. For example, -3
                // in 5-bit two's complement is 32 - 3 = 29, which is 11101. The method itself does
                // no range check.
                RequestBuilder.SendCommand(82, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("fix<5,0>").ConvertDoubleToRawValue(band1), 5), new BinaryArgument(new FormatParameter("fix<5,0>").ConvertDoubleToRawValue(band2), 5), new BinaryArgument(new FormatParameter("fix<5,0>").ConvertDoubleToRawValue(band3), 5), new BinaryArgument(new FormatParameter("fix<5,0>").ConvertDoubleToRawValue(band4), 5)));
                return this;
            }
        }

        [ImplementsService(Name = "FourBandEqualizer", ID = 82, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Command number 0 must match the 0 passed to SendCommand, or the viewer would
                // look at a different parameter than the one that was sent.
                SetFourBandEqualizerInCurrentHp = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(82, 0, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberCommandParameterAccessor SetFourBandEqualizerInCurrentHp { get; }
        }

        [ImplementsService(Name = "FourBandEqualizer", ID = 82, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual FourBandEqualizer.Communication_4_0 SendSetFourBandEqualizerInCurrentHpCommand(double band1, double band2, double band3, double band4)
            {
                // The body is identical to version 3.0, so a change to the band format or to the
                // argument width of 5 must be made in both methods.
                RequestBuilder.SendCommand(82, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("fix<5,0>").ConvertDoubleToRawValue(band1), 5), new BinaryArgument(new FormatParameter("fix<5,0>").ConvertDoubleToRawValue(band2), 5), new BinaryArgument(new FormatParameter("fix<5,0>").ConvertDoubleToRawValue(band3), 5), new BinaryArgument(new FormatParameter("fix<5,0>").ConvertDoubleToRawValue(band4), 5)));
                return this;
            }
        }

        [ImplementsService(Name = "FourBandEqualizer", ID = 82, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                SetFourBandEqualizerInCurrentHp = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(82, 0, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberCommandParameterAccessor SetFourBandEqualizerInCurrentHp { get; }
        }
    }
}
