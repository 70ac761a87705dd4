/*
 * Defines seven fitting microphone mode steps with ids 0 to 6 and an id -1 sentinel. The static
 * constructor creates each one, stores it in its field and registers the ordered array with Steps,
 * which backs the explicit casts from id and from name.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FittingMicModeStep_10_0 : Step
        {
            public static readonly FittingMicModeStep_10_0 UnknownStepValue;

            public static readonly FittingMicModeStep_10_0 Omni;

            public static readonly FittingMicModeStep_10_0 Directional;

            public static readonly FittingMicModeStep_10_0 Nfc;

            public static readonly FittingMicModeStep_10_0 Slk;

            public static readonly FittingMicModeStep_10_0 SelDir;

            /// <summary>
            /// Combined modes such as NfcSlk (id 5) and NfcSelDir (id 6) are separate steps with
            /// their own ids. They are not built from the ids of Nfc (2), Slk (3) or SelDir (4).
            /// </summary>
            public static readonly FittingMicModeStep_10_0 NfcSlk;

            public static readonly FittingMicModeStep_10_0 NfcSelDir;

            public static readonly Steps<FittingMicModeStep_10_0> Steps;

            private FittingMicModeStep_10_0(int id, string name) : base(id, name) { }

            public static explicit operator FittingMicModeStep_10_0(int id) => Steps.GetStepByID(id);

            public static explicit operator FittingMicModeStep_10_0(string name) => Steps.GetStepByName(name);

            static FittingMicModeStep_10_0()
            {
                // Ids are written literally rather than taken from array position. An entry
                // inserted mid-array therefore needs its id, and those after it, set by hand to
                // keep ids and array order in step.
                Steps = new Steps<FittingMicModeStep_10_0>(UnknownStepValue = new FittingMicModeStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - FittingMicMode"),
                    new FittingMicModeStep_10_0[] {
                        Omni = new FittingMicModeStep_10_0 ( 0, "Omni"),
                        Directional = new FittingMicModeStep_10_0 ( 1, "Directional"),
                        Nfc = new FittingMicModeStep_10_0 ( 2, "Nfc"),
                        Slk = new FittingMicModeStep_10_0 ( 3, "Slk"),
                        SelDir = new FittingMicModeStep_10_0 ( 4, "SelDir"),
                        NfcSlk = new FittingMicModeStep_10_0 ( 5, "NfcSlk"),
                        NfcSelDir = new FittingMicModeStep_10_0 ( 6, "NfcSelDir")
                    });
            }
        }
    }
}
