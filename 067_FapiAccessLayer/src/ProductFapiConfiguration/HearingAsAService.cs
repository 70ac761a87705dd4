// Generated-style step table of the HearingAsAService (leasing) service, written from 062's calls: only the status steps it
// compares. The first commit holds no table for it, so the IDs (0 to 3 in the order of the leasing phases) are chosen.
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class HearingAsAService
    {
        public sealed class HaaSStatusStep_1_0 : Step
        {
            public static readonly HaaSStatusStep_1_0 UnknownStepValue = new(-1, "UnknownStepValue - HearingAsAService 1.0 - HaaSStatus");

            public static readonly HaaSStatusStep_1_0 No_leasing_device = new(0, "No leasing device");
            public static readonly HaaSStatusStep_1_0 Leasing_ongoing = new(1, "Leasing ongoing");
            public static readonly HaaSStatusStep_1_0 Beeping = new(2, "Beeping");
            public static readonly HaaSStatusStep_1_0 Muting = new(3, "Muting");

            /// <summary>Below every step, as static initializers run in textual order.</summary>
            public static readonly Steps<HaaSStatusStep_1_0> Steps = new(UnknownStepValue, [No_leasing_device, Leasing_ongoing, Beeping, Muting]);

            private HaaSStatusStep_1_0(int id, string name) : base(id, name) { }
        }
    }
}
