/*
 * Maps SoundLearning service 31 for versions 3.0 and 5.0, with 5.0 given as the service version.
 * Each version has static parameter descriptors, a factory for the reset command, a fluent request
 * generator whose methods each add one request to the shared builder and return themselves for
 * chaining, and a viewer that decodes an answered request. The two versions share parameter
 * indices, types, formats and formulas; their generators differ only in the last numeric argument
 * of the vector reads, 44 in 3.0 and 24 in 5.0. Index 0 is used three times, and the parameter
 * type (client input, client output status, command) is what keeps those apart.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class SoundLearning : FapiAccessLayer.ProductFapiConfiguration.SoundLearning
    {
        public SoundLearning()
        {
        }

        /// <summary>
        /// Gives 5.0, the higher of the two versions implemented below; the 3.0 classes remain in
        /// the same class beside it.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("SoundLearning", 31, new Version(5, 0));

        public static class Parameters_3_0
        {
            public static readonly FapiParameter DataDrivenFineTuningEnable = new FapiParameter(
                new NumericFapiParameterID(31, 0, FapiParameterType.ClientInput),
                new NamedFapiParameterID("SoundLearning", "DataDrivenFineTuningEnable")
            );

            /// <summary>
            /// Cr and Gain are client output-status vectors, and the generators offer only reads
            /// for them, no writes.
            /// </summary>
            public static readonly FapiParameter SoundLearningCr = new FapiParameter(
                new NumericFapiParameterID(31, 1, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("SoundLearning", "SoundLearningCr")
            );

            public static readonly FapiParameter SoundLearningGain = new FapiParameter(
                new NumericFapiParameterID(31, 0, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("SoundLearning", "SoundLearningGain")
            );
        }

        public static class Commands_3_0
        {
            /// <summary>
            /// Builds the command as data instead of adding it to a builder: ID (31, 0) with an
            /// empty argument list, the same pair SendSoundLearningResetCommand passes. Each call
            /// returns a new tuple.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SoundLearningResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(31, 0),
                    new FapiCommandParameters(
                    )
                );
            }
        }

        [ImplementsService(Name = "SoundLearning", ID = 31, Version = "3.0", IsReleased = true)]
        public new class Communication_3_0 : FapiRequestGenerator
        {
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_3_0 GetDataDrivenFineTuningEnable()
            {
                // Width 1 for the on/off step; SetDataDrivenFineTuningEnable writes with the same
                // index, width and type.
                this.RequestBuilder.ReadScalar(31, 0, 1, FapiParameterType.ClientInput);

                return this;
            }

            public virtual Communication_3_0 SetDataDrivenFineTuningEnable(OnOffStep dataDrivenFineTuningEnable)
            {
                this.RequestBuilder.WriteScalar(31, 0, 1, FapiParameterType.ClientInput, dataDrivenFineTuningEnable);

                return this;
            }

            public virtual Communication_3_0 GetSoundLearningCr()
            {
                // Reads the whole Cr vector; 12 is the element width, matching fix<12,11>, and 44
                // is the value this version passes where 5.0 passes 24.
                this.RequestBuilder.ReadVector(31, 1, 12, 44, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_3_0 GetSoundLearningCr(uint vectorID)
            {
                // Reads one element chosen by vectorID with the same width and last argument as
                // the full read; no range check is made on vectorID here.
                this.RequestBuilder.ReadVectorElement(31, 1, 12, vectorID, 44, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_3_0 GetSoundLearningGain()
            {
                // Gain has the same vector shape as Cr and differs only in index 0; its fix<12,9>
                // format versus Cr's fix<12,11> comes into play only when the viewer decodes.
                this.RequestBuilder.ReadVector(31, 0, 12, 44, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_3_0 GetSoundLearningGain(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(31, 0, 12, vectorID, 44, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_3_0 SendSoundLearningResetCommand()
            {
                // The reset carries no arguments; its ID (31, 0) shares index 0 with the gain
                // parameter and is told apart only by being sent as a command.
                this.RequestBuilder.SendCommand(31, 0, new FapiCommandParameters(
                ));

                return this;
            }
        }

        [ImplementsService(Name = "SoundLearning", ID = 31, Version = "3.0", IsReleased = true)]
        public new class SettingViewer_3_0 : FapiSettingViewer
        {
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Only this step accessor receives the unknown-step callback; the vector and
                // command accessors are built without it.
                this.DataDrivenFineTuningEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(31, 0, FapiParameterType.ClientInput),
                        OnOffStep.Steps
                    ),
                    unknownStepCallback
                );

                // Cr has a format but no formula, so the viewer shows the decoded fix<12,11> value
                // as it is.
                this.SoundLearningCr = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(31, 1, FapiParameterType.ClientOutputStatus),
                        new FormatParameter("fix<12,11>")
                    )
                );

                // Gain applies a formula after decoding the fix<12,9> field: a decoded 1.5 is
                // shown as 9.
                this.SoundLearningGain = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(31, 0, FapiParameterType.ClientOutputStatus),
                        new FormatParameter("fix<12,9>"),
                        new FormulaParameter("<value> * 6")
                    )
                );

                // The command accessor is built from the request and the command ID (31, 0) alone,
                // with no format or formula.
                this.SoundLearningReset = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(31, 0, FapiParameterType.Command)
                    )
                );
            }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> DataDrivenFineTuningEnable { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor SoundLearningCr { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor SoundLearningGain { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SoundLearningReset { get; }
        }

        public static class Parameters_5_0
        {
            /// <summary>
            /// Identical to Parameters_3_0, so either set names the same three parameters.
            /// </summary>
            public static readonly FapiParameter DataDrivenFineTuningEnable = new FapiParameter(
                new NumericFapiParameterID(31, 0, FapiParameterType.ClientInput),
                new NamedFapiParameterID("SoundLearning", "DataDrivenFineTuningEnable")
            );

            public static readonly FapiParameter SoundLearningCr = new FapiParameter(
                new NumericFapiParameterID(31, 1, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("SoundLearning", "SoundLearningCr")
            );

            public static readonly FapiParameter SoundLearningGain = new FapiParameter(
                new NumericFapiParameterID(31, 0, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("SoundLearning", "SoundLearningGain")
            );
        }

        /// <summary>
        /// Returns the same tuple as Commands_3_0.SoundLearningResetCommand.
        /// </summary>
        public static class Commands_5_0
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SoundLearningResetCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
                    new NumericFapiCommandID(31, 0),
                    new FapiCommandParameters(
                    )
                );
            }
        }

        [ImplementsService(Name = "SoundLearning", ID = 31, Version = "5.0", IsReleased = true)]
        public new class Communication_5_0 : FapiRequestGenerator
        {
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_5_0 GetDataDrivenFineTuningEnable()
            {
                this.RequestBuilder.ReadScalar(31, 0, 1, FapiParameterType.ClientInput);

                return this;
            }

            public virtual Communication_5_0 SetDataDrivenFineTuningEnable(OnOffStep dataDrivenFineTuningEnable)
            {
                this.RequestBuilder.WriteScalar(31, 0, 1, FapiParameterType.ClientInput, dataDrivenFineTuningEnable);

                return this;
            }

            public virtual Communication_5_0 GetSoundLearningCr()
            {
                // Differs from 3.0 only in the last argument, 24 here instead of 44; the
                // element-read overload below changes the same way.
                this.RequestBuilder.ReadVector(31, 1, 12, 24, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_5_0 GetSoundLearningCr(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(31, 1, 12, vectorID, 24, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_5_0 GetSoundLearningGain()
            {
                this.RequestBuilder.ReadVector(31, 0, 12, 24, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_5_0 GetSoundLearningGain(uint vectorID)
            {
                // Same pattern for Gain; its output-status type separates it from the client-input
                // enable that also sits at index 0.
                this.RequestBuilder.ReadVectorElement(31, 0, 12, vectorID, 24, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual Communication_5_0 SendSoundLearningResetCommand()
            {
                // Same command ID and empty argument list as
                // Commands_5_0.SoundLearningResetCommand; the two must be edited together.
                this.RequestBuilder.SendCommand(31, 0, new FapiCommandParameters(
                ));

                return this;
            }
        }

        [ImplementsService(Name = "SoundLearning", ID = 31, Version = "5.0", IsReleased = true)]
        public new class SettingViewer_5_0 : FapiSettingViewer
        {
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Built exactly as in SettingViewer_3_0, so a request read through either viewer
                // decodes to the same values.
                this.DataDrivenFineTuningEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(31, 0, FapiParameterType.ClientInput),
                        OnOffStep.Steps
                    ),
                    unknownStepCallback
                );

                this.SoundLearningCr = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(31, 1, FapiParameterType.ClientOutputStatus),
                        new FormatParameter("fix<12,11>")
                    )
                );

                this.SoundLearningGain = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(31, 0, FapiParameterType.ClientOutputStatus),
                        new FormatParameter("fix<12,9>"),
                        new FormulaParameter("<value> * 6")
                    )
                );

                this.SoundLearningReset = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(
                        fapiRequest,
                        new NumericFapiParameterID(31, 0, FapiParameterType.Command)
                    )
                );
            }

            /// <summary>
            /// Accessors are get-only and set once in the constructor, so a viewer stays bound to
            /// the request it was built with.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> DataDrivenFineTuningEnable { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor SoundLearningCr { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor SoundLearningGain { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SoundLearningReset { get; }
        }
    }
}
