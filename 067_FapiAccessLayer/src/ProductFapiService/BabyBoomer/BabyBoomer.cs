// Generated-style FAPI access for the BabyBoomer service (boost, relax and mask modes) 1.0 and 3.0, written from 058's
// calls: only the members it uses. The step tables are in ProductFapiConfiguration/BabyBoomer.cs. The first commit holds
// no BabyBoomer tables: service ID 50 is the one 058's BabyBoomer and MaskMode extensions name, the other numbers are
// chosen. 1.0: ClientInput BabyBoomerAllowed 0 (1 bit), BabyBoomerEnable 1 (2 bits); ClientOutputStatus
// BabyBoomerAvailable 0 (1 bit, per program). 3.0: ClientInput BoostModeAllowed 0 and RelaxModeAllowed 1 (1 bit each);
// ClientOutputStatus BoostModeAvailable 0, RelaxModeAvailable 1 and MaskModeAvailable 2 (1 bit each, per program); command
// SetBabyBoomer 0 (one 2-bit mode argument).
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Each supported service version gets one request generator and one setting viewer nested
    /// here. The ImplementsService attribute on each nested class carries its version, so the two
    /// classes of a pair repeat the same Name, ID and Version.
    /// </summary>
    public class BabyBoomer : ProductFapiConfiguration.BabyBoomer
    {
        /// <summary>
        /// This names 3.0, the higher of the two versions implemented below. The 1.0 classes
        /// declare their version only through their own attributes.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("BabyBoomer", 50, new Version("3.0"));

        /// <summary>
        /// The generator builds requests for 1.0. Each method hands one operation to RequestBuilder
        /// and returns this, so reads and writes can be chained, e.g.
        /// SetBabyBoomerAllowed(x).SetBabyBoomerEnable(y).GetBabyBoomerAvailable(1).
        /// </summary>
        [ImplementsService(Name = "BabyBoomer", ID = 50, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiRequestGenerator
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual BabyBoomer.Communication_1_0 GetBabyBoomerAvailable(int program)
            {
                // Index 0 also exists as a ClientInput written by SetBabyBoomerAllowed. Only the
                // FapiParameterType keeps this status read apart from that input.
                RequestBuilder.ReadScalar(50, 0, 1, FapiParameterType.ClientOutputStatus, program);
                return this;
            }

            public virtual BabyBoomer.Communication_1_0 SetBabyBoomerAllowed(YesNoLowercaseStep babyBoomerAllowed)
            {
                // No program is passed, unlike the status read above, so the write targets a value
                // that is not addressed per program.
                RequestBuilder.WriteScalar(50, 0, 1, FapiParameterType.ClientInput, babyBoomerAllowed);
                return this;
            }

            public virtual BabyBoomer.Communication_1_0 SetBabyBoomerEnable(BabyBoomerEnableStep_1_0 babyBoomerEnable)
            {
                // Index 1 is 2 bits wide, so the enable step's value can range from 0 to 3. The
                // yes/no parameters hold only 0 or 1.
                RequestBuilder.WriteScalar(50, 1, 2, FapiParameterType.ClientInput, babyBoomerEnable);
                return this;
            }
        }

        /// <summary>
        /// The viewer reads back the values a FapiRequest holds for 1.0. Each accessor uses the
        /// same service 50, index and type as Communication_1_0, so any change to those numbers
        /// must be made on both sides.
        /// </summary>
        [ImplementsService(Name = "BabyBoomer", ID = 50, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first, but the base call receives the request
            /// first. The same callback goes to every step accessor below.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                BabyBoomerAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50, 0, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // This accessor is program-dependent because availability is read with a program.
                // The two inputs use plain accessors, matching writes that pass none.
                BabyBoomerAvailable = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50, 0, FapiParameterType.ClientOutputStatus), YesNoLowercaseStep.Steps), unknownStepCallback);
                BabyBoomerEnable = new ReadOnlyStepParameterAccessor<BabyBoomerEnableStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50, 1, FapiParameterType.ClientInput), BabyBoomerEnableStep_1_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BabyBoomerAllowed { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> BabyBoomerAvailable { get; }

            public virtual ReadOnlyStepParameterAccessor<BabyBoomerEnableStep_1_0> BabyBoomerEnable { get; }
        }

        /// <summary>
        /// In 3.0, index 0 means boost mode both as input and as status. The same numbers therefore
        /// read differently under 1.0 and 3.0, and the generator must match the device's version.
        /// </summary>
        [ImplementsService(Name = "BabyBoomer", ID = 50, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiRequestGenerator
        {
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual BabyBoomer.Communication_3_0 GetBoostModeAvailable(int program)
            {
                RequestBuilder.ReadScalar(50, 0, 1, FapiParameterType.ClientOutputStatus, program);
                return this;
            }

            public virtual BabyBoomer.Communication_3_0 GetRelaxModeAvailable(int program)
            {
                RequestBuilder.ReadScalar(50, 1, 1, FapiParameterType.ClientOutputStatus, program);
                return this;
            }

            public virtual BabyBoomer.Communication_3_0 GetMaskModeAvailable(int program)
            {
                // The three availability reads use status indices 0, 1 and 2, one bit each.
                // Calling all three with program 2 queues three separate 1-bit reads for that
                // program.
                RequestBuilder.ReadScalar(50, 2, 1, FapiParameterType.ClientOutputStatus, program);
                return this;
            }

            public virtual BabyBoomer.Communication_3_0 SetBoostModeAllowed(YesNoLowercaseStep boostModeAllowed)
            {
                RequestBuilder.WriteScalar(50, 0, 1, FapiParameterType.ClientInput, boostModeAllowed);
                return this;
            }

            public virtual BabyBoomer.Communication_3_0 SetRelaxModeAllowed(YesNoLowercaseStep relaxModeAllowed)
            {
                RequestBuilder.WriteScalar(50, 1, 1, FapiParameterType.ClientInput, relaxModeAllowed);
                return this;
            }

            public virtual BabyBoomer.Communication_3_0 SendSetBabyBoomerCommand(CommandInput_BabyBoomerModeStep_3_0 babyBoomerMode)
            {
                // Command 0 carries the mode's ID packed into a 2-bit binary argument, which holds
                // IDs 0 to 3. For example, ID 2 is sent as bits 10.
                RequestBuilder.SendCommand(50, 0, new FapiCommandParameters(new BinaryArgument((uint)babyBoomerMode.ID, 2)));
                return this;
            }
        }

        [ImplementsService(Name = "BabyBoomer", ID = 50, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                BoostModeAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50, 0, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                RelaxModeAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50, 1, FapiParameterType.ClientInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                BoostModeAvailable = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50, 0, FapiParameterType.ClientOutputStatus), YesNoLowercaseStep.Steps), unknownStepCallback);
                RelaxModeAvailable = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50, 1, FapiParameterType.ClientOutputStatus), YesNoLowercaseStep.Steps), unknownStepCallback);
                MaskModeAvailable = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50, 2, FapiParameterType.ClientOutputStatus), YesNoLowercaseStep.Steps), unknownStepCallback);
                // The command shares number 0 with the inputs and statuses but has type Command.
                // It is read as a plain number with no step table, so it gets no
                // unknownStepCallback.
                SetBabyBoomer = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50, 0, FapiParameterType.Command)));
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BoostModeAllowed { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> RelaxModeAllowed { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> BoostModeAvailable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> RelaxModeAvailable { get; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> MaskModeAvailable { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetBabyBoomer { get; }
        }
    }
}
