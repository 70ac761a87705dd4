/*
 * Defines three feedback-path microphone mode steps, "1MicOmni", "DirMic" and "DirMicStatic" with
 * ids 0 to 2, plus an id -1 sentinel, all registered in one Steps collection used by the id and
 * name casts.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class FeedbackPathMicModeStep_10_0 : Step
        {
            public static readonly FeedbackPathMicModeStep_10_0 UnknownStepValue;

            public static readonly FeedbackPathMicModeStep_10_0 _1MicOmni;

            public static readonly FeedbackPathMicModeStep_10_0 DirMic;

            public static readonly FeedbackPathMicModeStep_10_0 DirMicStatic;

            public static readonly Steps<FeedbackPathMicModeStep_10_0> Steps;

            private FeedbackPathMicModeStep_10_0(int id, string name) : base(id, name) { }

            public static explicit operator FeedbackPathMicModeStep_10_0(int id) => Steps.GetStepByID(id);

            public static explicit operator FeedbackPathMicModeStep_10_0(string name) => Steps.GetStepByName(name);

            static FeedbackPathMicModeStep_10_0()
            {
                // The field for id 0 is named _1MicOmni because a C# identifier cannot start with
                // a digit. Its stored name keeps the leading "1", and that is the string a by-name
                // cast uses.
                Steps = new Steps<FeedbackPathMicModeStep_10_0>(UnknownStepValue = new FeedbackPathMicModeStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - FeedbackPathMicMode"),
                    new FeedbackPathMicModeStep_10_0[] {
                        _1MicOmni = new FeedbackPathMicModeStep_10_0 ( 0, "1MicOmni"),
                        DirMic = new FeedbackPathMicModeStep_10_0 ( 1, "DirMic"),
                        DirMicStatic = new FeedbackPathMicModeStep_10_0 ( 2, "DirMicStatic")
                    });
            }
        }
    }
}
