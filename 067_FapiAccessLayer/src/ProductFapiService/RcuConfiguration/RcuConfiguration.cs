// Generated-style FAPI access for the RcuConfiguration service (pairing with an acoustic remote control), written
// from 058's calls: only the members it uses. The first commit holds no RcuConfiguration tables, so these numbers are
// chosen: service ID 37, and in every version command SetArcPairingAddress = 0 with one 8-bit argument (ufix<8,0>).
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// RcuConfiguration nests one request generator and one setting viewer per service version; all
    /// four pairs address service 37, command 0, in the same way, so they differ only in class
    /// name, attribute version and the type each sender returns for chaining.
    /// </summary>
    public class RcuConfiguration
    {
        /// <summary>
        /// Name and ID agree with every ImplementsService attribute in this class, and 3.1 is the
        /// newest of the implemented versions 2.1, 2.2, 2.3 and 3.1, so adding a newer pair means
        /// raising this version as well.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("RcuConfiguration", 37, new Version("3.1"));

        [ImplementsService(Name = "RcuConfiguration", ID = 37, Version = "2.1", IsReleased = true)]
        public class Communication_2_1 : FapiRequestGenerator
        {
            public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Converts the address with the ufix&lt;8,0&gt; format and sends it as the only
            /// argument of command 0 on service 37; the 8 in the format string and the width 8
            /// given to BinaryArgument must stay equal. Nothing here checks the range, so an
            /// address whose raw value needs more than 8 bits reaches the conversion as given.
            /// Returns this, so another send can be chained on the same RequestBuilder.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_1 SendSetArcPairingAddressCommand(double arcPairingAddress)
            {
                RequestBuilder.SendCommand(37, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(arcPairingAddress), 8)));
                return this;
            }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 37, Version = "2.1", IsReleased = true)]
        public class SettingViewer_2_1 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first in this constructor but second in the base call. The
            /// accessor reads command 0 of service 37 from the given request, the ID the sender
            /// above uses, and, being a number accessor, is built without the unknown-step
            /// callback.
            /// </summary>
            public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                SetArcPairingAddress = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(37, 0, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberCommandParameterAccessor SetArcPairingAddress { get; }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 37, Version = "2.2", IsReleased = true)]
        public class Communication_2_2 : FapiRequestGenerator
        {
            public Communication_2_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Same service, command, format and width as the 2.1 sender; only the returned type
            /// changes, so a chain stays typed as Communication_2_2.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_2 SendSetArcPairingAddressCommand(double arcPairingAddress)
            {
                RequestBuilder.SendCommand(37, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(arcPairingAddress), 8)));
                return this;
            }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 37, Version = "2.2", IsReleased = true)]
        public class SettingViewer_2_2 : FapiSettingViewer
        {
            public SettingViewer_2_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                SetArcPairingAddress = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(37, 0, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberCommandParameterAccessor SetArcPairingAddress { get; }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 37, Version = "2.3", IsReleased = true)]
        public class Communication_2_3 : FapiRequestGenerator
        {
            public Communication_2_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual RcuConfiguration.Communication_2_3 SendSetArcPairingAddressCommand(double arcPairingAddress)
            {
                RequestBuilder.SendCommand(37, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(arcPairingAddress), 8)));
                return this;
            }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 37, Version = "2.3", IsReleased = true)]
        public class SettingViewer_2_3 : FapiSettingViewer
        {
            public SettingViewer_2_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                SetArcPairingAddress = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(37, 0, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberCommandParameterAccessor SetArcPairingAddress { get; }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 37, Version = "3.1", IsReleased = true)]
        public class Communication_3_1 : FapiRequestGenerator
        {
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Version 3.1, the one named in Service, still sends command 0 with one
            /// ufix&lt;8,0&gt; field of 8 bits, so moving between any two versions here changes no
            /// argument of the SendCommand call.
            /// </summary>
            public virtual RcuConfiguration.Communication_3_1 SendSetArcPairingAddressCommand(double arcPairingAddress)
            {
                RequestBuilder.SendCommand(37, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(arcPairingAddress), 8)));
                return this;
            }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 37, Version = "3.1", IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Keyed as in every earlier viewer, so a request built by any version's sender is
                // read at the same ID.
                SetArcPairingAddress = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(37, 0, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberCommandParameterAccessor SetArcPairingAddress { get; }
        }
    }
}
