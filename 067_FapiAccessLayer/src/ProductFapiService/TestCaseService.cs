/*
 * Exposes TestCaseService 222 in versions 1.0 and 2.0, whose one parameter is a 3-bit client-input
 * step at index 0. Each version has a descriptor, a fluent generator that adds one read or write
 * to the shared builder and returns itself, and a viewer that decodes an answered request. The
 * versions use identical numeric IDs and widths and differ in the step type,
 * ClientTestCaseStep_1_0 or ClientTestCaseStep_2_0, and in the released flag; the service version
 * is given as 2.0 while the 2.0 classes are marked as not released.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class TestCaseService : FapiAccessLayer.ProductFapiConfiguration.TestCaseService
    {
        public TestCaseService()
        {
        }

        public static readonly FapiServiceVersion Service = new FapiServiceVersion("TestCaseService", 222, new Version(2, 0));

        public static class Parameters_1_0
        {
            public static readonly FapiParameter ClientTestCase = new FapiParameter(
                new NumericFapiParameterID(222, 0, FapiParameterType.ClientInput),
                new NamedFapiParameterID("TestCaseService", "ClientTestCase")
            );
        }

        [ImplementsService(Name = "TestCaseService", ID = 222, Version = "1.0", IsReleased = true)]
        public new class Communication_1_0 : FapiRequestGenerator
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_1_0 GetClientTestCase()
            {
                // Width 3 for the step value; the setter below writes with the same index, width
                // and type.
                this.RequestBuilder.ReadScalar(222, 0, 3, FapiParameterType.ClientInput);

                return this;
            }

            public virtual Communication_1_0 SetClientTestCase(ClientTestCaseStep_1_0 clientTestCase)
            {
                // Accepts only the 1.0 step type, so values of ClientTestCaseStep_2_0 go through
                // Communication_2_0 instead.
                this.RequestBuilder.WriteScalar(222, 0, 3, FapiParameterType.ClientInput, clientTestCase);

                return this;
            }
        }

        [ImplementsService(Name = "TestCaseService", ID = 222, Version = "1.0", IsReleased = true)]
        public new class SettingViewer_1_0 : FapiSettingViewer
        {
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The step list and type argument tie this viewer to version 1.0; its numeric ID
                // is the same as in 2.0.
                this.ClientTestCase = new ReadOnlyStepParameterAccessor<ClientTestCaseStep_1_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(222, 0, FapiParameterType.ClientInput),
                        ClientTestCaseStep_1_0.Steps
                    ),
                    unknownStepCallback
                );
            }

            public virtual ReadOnlyStepParameterAccessor<ClientTestCaseStep_1_0> ClientTestCase { get; }
        }

        public static class Parameters_2_0
        {
            /// <summary>
            /// Identical to the 1.0 descriptor; the version difference lies in the step types used
            /// by the classes below.
            /// </summary>
            public static readonly FapiParameter ClientTestCase = new FapiParameter(
                new NumericFapiParameterID(222, 0, FapiParameterType.ClientInput),
                new NamedFapiParameterID("TestCaseService", "ClientTestCase")
            );
        }

        /// <summary>
        /// IsReleased is false here but true for 1.0, which otherwise differs only in its step
        /// type.
        /// </summary>
        [ImplementsService(Name = "TestCaseService", ID = 222, Version = "2.0", IsReleased = false)]
        public new class Communication_2_0 : FapiRequestGenerator
        {
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_2_0 GetClientTestCase()
            {
                this.RequestBuilder.ReadScalar(222, 0, 3, FapiParameterType.ClientInput);

                return this;
            }

            public virtual Communication_2_0 SetClientTestCase(ClientTestCaseStep_2_0 clientTestCase)
            {
                // Same index, width and type as version 1.0; only the accepted step type differs.
                this.RequestBuilder.WriteScalar(222, 0, 3, FapiParameterType.ClientInput, clientTestCase);

                return this;
            }
        }

        [ImplementsService(Name = "TestCaseService", ID = 222, Version = "2.0", IsReleased = false)]
        public new class SettingViewer_2_0 : FapiSettingViewer
        {
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Built like the 1.0 viewer but decodes against ClientTestCaseStep_2_0.Steps.
                this.ClientTestCase = new ReadOnlyStepParameterAccessor<ClientTestCaseStep_2_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(222, 0, FapiParameterType.ClientInput),
                        ClientTestCaseStep_2_0.Steps
                    ),
                    unknownStepCallback
                );
            }

            public virtual ReadOnlyStepParameterAccessor<ClientTestCaseStep_2_0> ClientTestCase { get; }
        }
    }
}
