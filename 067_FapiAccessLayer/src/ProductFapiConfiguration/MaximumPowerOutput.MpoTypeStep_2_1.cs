/*
 * Declares the unknown value, three type steps and the lookup table as static readonly fields
 * without initializers, so only a static constructor of this partial class can assign them.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
        /// <summary>
        /// The values that the static constructor in MaximumPowerOutput.cs builds.
        /// </summary>
        public sealed partial class MpoTypeStep_2_1
        {
            public static readonly MpoTypeStep_2_1 UnknownStepValue;
            public static readonly MpoTypeStep_2_1 Channel;
            public static readonly MpoTypeStep_2_1 Broadband;
            public static readonly MpoTypeStep_2_1 Both;
            /// <summary>
            /// Steps has to be assigned after the four step fields, or it would be built from null
            /// entries.
            /// </summary>
            public static readonly Steps<MpoTypeStep_2_1> Steps;
        }
    }
}
