/*
 * Exposes TemporaryHiSettings service 57 at version 1.0: a permission flag written as product
 * input, a per-program availability flag and mode state the client reads, and a command that sets
 * the mode. Descriptors, a command factory, a fluent generator that adds requests to the shared
 * builder and returns itself, and a viewer over an answered request all repeat the same numeric
 * IDs, which must stay in step. Mode values travel as 3-bit fields both ways: the command packs
 * the input step's ID into 3 bits and the state read uses width 3.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class TemporaryHiSettings : FapiAccessLayer.ProductFapiConfiguration.TemporaryHiSettings
    {
        public TemporaryHiSettings()
        {
        }

        /// <summary>
        /// Name, ID and most recent version of the service, as a nested class so that callers can
        /// import Id and Name with using static.
        /// </summary>
        public static class Service
        {
            /// <summary>
            /// Name and Id repeat the literals in the descriptors and ImplementsService attributes
            /// below; changing one here does not change those.
            /// </summary>
            public const string Name = "TemporaryHiSettings";
            public const uint Id = 57;
            public static readonly Version Version = new Version(1, 0);
        }

        public static class Parameters_1_0
        {
            /// <summary>
            /// Index 1 appears twice, as product input here and as client output status for
            /// ThisModeState; the type tells them apart.
            /// </summary>
            public static readonly FapiParameter ThisAllowed = new FapiParameter(
                new NumericFapiParameterID(57, 1, FapiParameterType.ProductInput),
                new NamedFapiParameterID("TemporaryHiSettings", "ThisAllowed")
            );

            public static readonly FapiParameter ThisAvailable = new FapiParameter(
                new NumericFapiParameterID(57, 0, FapiParameterType.ClientOutput),
                new NamedFapiParameterID("TemporaryHiSettings", "ThisAvailable")
            );

            public static readonly FapiParameter ThisModeState = new FapiParameter(
                new NumericFapiParameterID(57, 1, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("TemporaryHiSettings", "ThisModeState")
            );
        }

        public static class Commands_1_0
        {
            /// <summary>
            /// The step ID is cast to uint and packed as a 3-bit binary argument;
            /// SendSetThisModeCommand builds the same argument, so both must change together.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetThisModeCommand(CommandInput_ThisModeStep_1_0 thisMode)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(57, 0),
                    new FapiCommandParameters(
                        new BinaryArgument((uint)thisMode.ID, 3)
                    )
                );
            }
        }

        [ImplementsService(Name = "TemporaryHiSettings", ID = 57, Version = "1.0", IsReleased = true)]
        public new class Communication_1_0 : FapiRequestGenerator
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_1_0 GetThisAllowed()
            {
                this.RequestBuilder.ReadScalar(57, 1, 1, FapiParameterType.ProductInput);

                return this;
            }

            public virtual Communication_1_0 SetThisAllowed(YesNoLowercaseStep thisAllowed)
            {
                // Writes the 1-bit yes/no flag with the product-input type.
                this.RequestBuilder.WriteScalar(57, 1, 1, FapiParameterType.ProductInput, thisAllowed);

                return this;
            }

            public virtual Communication_1_0 GetThisAvailable(int program)
            {
                // Takes a program number, unlike the ThisAllowed read, so availability is read for
                // one program at a time.
                this.RequestBuilder.ReadScalar(57, 0, 1, FapiParameterType.ClientOutput, program);

                return this;
            }

            public virtual Communication_1_0 GetThisModeState(int program)
            {
                // The state is decoded with ThisModeStateStep_1_0, a different step type from the
                // CommandInput_ThisModeStep_1_0 the command accepts.
                this.RequestBuilder.ReadScalar(57, 1, 3, FapiParameterType.ClientOutputStatus, program);

                return this;
            }

            public virtual Communication_1_0 SendSetThisModeCommand(CommandInput_ThisModeStep_1_0 thisMode)
            {
                this.RequestBuilder.SendCommand(57, 0, new FapiCommandParameters(
                    new BinaryArgument((uint)thisMode.ID, 3)
                ));

                return this;
            }
        }

        [ImplementsService(Name = "TemporaryHiSettings", ID = 57, Version = "1.0", IsReleased = true)]
        public new class SettingViewer_1_0 : FapiSettingViewer
        {
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                this.ThisAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(57, 1, FapiParameterType.ProductInput),
                        YesNoLowercaseStep.Steps
                    ),
                    unknownStepCallback
                );

                // Program-dependent accessors pair with the two generator reads that take a
                // program; ThisAllowed uses the plain accessor because its read takes none.
                this.ThisAvailable = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(57, 0, FapiParameterType.ClientOutput),
                        YesNoLowercaseStep.Steps
                    ),
                    unknownStepCallback
                );

                this.ThisModeState = new ReadOnlyProgramDependentStepParameterAccessor<ThisModeStateStep_1_0>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(57, 1, FapiParameterType.ClientOutputStatus),
                        ThisModeStateStep_1_0.Steps
                    ),
                    unknownStepCallback
                );

                // The command accessor carries only command ID (57, 0), which shares index 0 with
                // ThisAvailable but has the command type.
                this.SetThisMode = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(57, 0, FapiParameterType.Command)
                    )
                );
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> ThisAllowed { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> ThisAvailable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<ThisModeStateStep_1_0> ThisModeState { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetThisMode { get; }
        }
    }
}
