using System;
using System.Diagnostics.CodeAnalysis;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// This is only a container for the per-version step types. It holds no state, and the public
    /// constructor is not needed to reach the nested static fields.
    /// </summary>
    public class OwnVoiceDetection
    {
        public OwnVoiceDetection() { }

        #region Steps_3_0

        /// <summary>
        /// Each nested class is a closed set of named device values for one setting and one service
        /// version. Instances can only come from the static fields here, so reference equality
        /// between steps of one type is the same as value equality. A new value needs a new static
        /// field and an entry in Steps.
        /// </summary>
        public sealed class OvdAdaptationModeStep_3_0 : Step // OvdAdaptationModeStep_3_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdAdaptationModeStep_3_0 UnknownStepValue = new OvdAdaptationModeStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdAdaptationMode");

            /// <summary>
            /// Ids run from 0 upward without gaps in the order the device numbers them. They are
            /// the numbers exchanged with the device, so reordering or renumbering these fields
            /// changes what is written.
            /// </summary>
            public static readonly OvdAdaptationModeStep_3_0 Force_OV_training = new (0, "Force OV training");
            public static readonly OvdAdaptationModeStep_3_0 Force_FT_training = new (1, "Force FT training");
            public static readonly OvdAdaptationModeStep_3_0 Force_CBF_monaural = new (2, "Force CBF monaural");
            public static readonly OvdAdaptationModeStep_3_0 Force_CBF_binaural = new (3, "Force CBF binaural");
            public static readonly OvdAdaptationModeStep_3_0 Automatic = new (4, "Automatic");

            /// <summary>
            /// Static readonly fields are initialized in textual order. The Steps list must stay
            /// below UnknownStepValue and every member it lists. Moved above them, it would be
            /// built from null references. The same rule holds for every Steps field in this file.
            /// </summary>
            public static readonly Steps<OvdAdaptationModeStep_3_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Force_OV_training, Force_FT_training, Force_CBF_monaural, Force_CBF_binaural, Automatic
            ]);

            /// <summary>
            /// Casting an int goes through the Steps lookup, so only ids registered in the list
            /// below map to a named step. A value that is declared but left out of Steps would not
            /// be found this way.
            /// </summary>
            public static explicit operator OvdAdaptationModeStep_3_0(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Name lookup uses the exact display strings given to the constructors. Renaming a
            /// display string breaks any stored or incoming name that used the old wording.
            /// </summary>
            public static explicit operator OvdAdaptationModeStep_3_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdAdaptationModeStep_3_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The application mode appears only in service version 3.0. Later versions in this file
        /// have no counterpart, so code moving off 3.0 has no id to carry over.
        /// </summary>
        public sealed class OvdApplicationModeStep_3_0 : Step // OvdApplicationModeStep_3_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdApplicationModeStep_3_0 UnknownStepValue = new OvdApplicationModeStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdApplicationMode");

            /// <summary>
            /// CompressionOnly is 0 and NarrowFocusAndCompression is 1, matching their order in
            /// Steps.
            /// </summary>
            public static readonly OvdApplicationModeStep_3_0 CompressionOnly = new (0, "CompressionOnly");
            public static readonly OvdApplicationModeStep_3_0 NarrowFocusAndCompression = new (1, "NarrowFocusAndCompression");

            public static readonly Steps<OvdApplicationModeStep_3_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                CompressionOnly, NarrowFocusAndCompression
            ]);

            public static explicit operator OvdApplicationModeStep_3_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdApplicationModeStep_3_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdApplicationModeStep_3_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Availability keeps the same three values and ids in every version here, 0 no, 1 inactive
        /// and 2 yes. Ids can match across versions, yet the types stay distinct, so each version
        /// needs its own cast.
        /// </summary>
        public sealed class OvdAvailableStep_3_0 : Step // OvdAvailableStep_3_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdAvailableStep_3_0 UnknownStepValue = new OvdAvailableStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdAvailable");

            /// <summary>
            /// The display names are lower case, and name lookups must use that exact spelling.
            /// </summary>
            public static readonly OvdAvailableStep_3_0 No = new (0, "no");
            public static readonly OvdAvailableStep_3_0 Inactive = new (1, "inactive");
            public static readonly OvdAvailableStep_3_0 Yes = new (2, "yes");

            public static readonly Steps<OvdAvailableStep_3_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                No, Inactive, Yes
            ]);

            public static explicit operator OvdAvailableStep_3_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdAvailableStep_3_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdAvailableStep_3_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Curve ids are offset by one from the names: Curve1 is id 0 and Curve8 is id 7. So id n
        /// maps to Curve(n+1), for example id 3 is Curve4.
        /// </summary>
        public sealed class OvdCurveIndexStep_3_0 : Step // OvdCurveIndexStep_3_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdCurveIndexStep_3_0 UnknownStepValue = new OvdCurveIndexStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdCurveIndex");

            public static readonly OvdCurveIndexStep_3_0 Curve1 = new (0, "Curve1");
            public static readonly OvdCurveIndexStep_3_0 Curve2 = new (1, "Curve2");
            public static readonly OvdCurveIndexStep_3_0 Curve3 = new (2, "Curve3");
            public static readonly OvdCurveIndexStep_3_0 Curve4 = new (3, "Curve4");
            public static readonly OvdCurveIndexStep_3_0 Curve5 = new (4, "Curve5");
            public static readonly OvdCurveIndexStep_3_0 Curve6 = new (5, "Curve6");
            public static readonly OvdCurveIndexStep_3_0 Curve7 = new (6, "Curve7");
            public static readonly OvdCurveIndexStep_3_0 Curve8 = new (7, "Curve8");

            public static readonly Steps<OvdCurveIndexStep_3_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Curve1, Curve2, Curve3, Curve4, Curve5, Curve6, Curve7, Curve8
            ]);

            public static explicit operator OvdCurveIndexStep_3_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdCurveIndexStep_3_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdCurveIndexStep_3_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Strength follows the same offset as the curves: Set1 is id 0 and Set8 is id 7, so id 5
        /// is Set6.
        /// </summary>
        public sealed class OvdStrengthStep_3_0 : Step // OvdStrengthStep_3_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdStrengthStep_3_0 UnknownStepValue = new OvdStrengthStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdStrength");

            public static readonly OvdStrengthStep_3_0 Set1 = new (0, "Set1");
            public static readonly OvdStrengthStep_3_0 Set2 = new (1, "Set2");
            public static readonly OvdStrengthStep_3_0 Set3 = new (2, "Set3");
            public static readonly OvdStrengthStep_3_0 Set4 = new (3, "Set4");
            public static readonly OvdStrengthStep_3_0 Set5 = new (4, "Set5");
            public static readonly OvdStrengthStep_3_0 Set6 = new (5, "Set6");
            public static readonly OvdStrengthStep_3_0 Set7 = new (6, "Set7");
            public static readonly OvdStrengthStep_3_0 Set8 = new (7, "Set8");

            public static readonly Steps<OvdStrengthStep_3_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Set1, Set2, Set3, Set4, Set5, Set6, Set7, Set8
            ]);

            public static explicit operator OvdStrengthStep_3_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdStrengthStep_3_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdStrengthStep_3_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Running is 0 and Not_running is 1. A zero read from the device therefore means training
        /// is still running, not that it has finished. This setting exists in 3.0 and 4.0 only.
        /// </summary>
        public sealed class OvdTrainingFinishedStep_3_0 : Step // OvdTrainingFinishedStep_3_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdTrainingFinishedStep_3_0 UnknownStepValue = new OvdTrainingFinishedStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdTrainingFinished");

            /// <summary>
            /// Zero means running here. Tests that treat 0 as false or done would read the state
            /// backwards.
            /// </summary>
            public static readonly OvdTrainingFinishedStep_3_0 Running = new (0, "running");
            public static readonly OvdTrainingFinishedStep_3_0 Not_running = new (1, "not running");

            public static readonly Steps<OvdTrainingFinishedStep_3_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Running, Not_running
            ]);

            public static explicit operator OvdTrainingFinishedStep_3_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdTrainingFinishedStep_3_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdTrainingFinishedStep_3_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// This is the training mode given as command input. Own_Voice is 0 and Frontal_Target is
        /// 1. It exists in 3.0, 4.0 and 5.0 but not in 6.0.
        /// </summary>
        public sealed class CommandInput_OvdTrainingModeStep_3_0 : Step // CommandInput_OvdTrainingModeStep_3_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly CommandInput_OvdTrainingModeStep_3_0 UnknownStepValue = new CommandInput_OvdTrainingModeStep_3_0(-1, "UnknownStepValue - OwnVoiceDetection 3.0 - OvdTrainingMode");

            /// <summary>
            /// The display names contain spaces, and name lookup must match them exactly, including
            /// the space.
            /// </summary>
            public static readonly CommandInput_OvdTrainingModeStep_3_0 Own_Voice = new (0, "Own Voice");
            public static readonly CommandInput_OvdTrainingModeStep_3_0 Frontal_Target = new (1, "Frontal Target");

            public static readonly Steps<CommandInput_OvdTrainingModeStep_3_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Own_Voice, Frontal_Target
            ]);

            public static explicit operator CommandInput_OvdTrainingModeStep_3_0(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_OvdTrainingModeStep_3_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private CommandInput_OvdTrainingModeStep_3_0(int id, string name) : base(id, name) { }
        }

        #endregion


        #region Steps_4_0

        /// <summary>
        /// The 4.0 adaptation mode repeats the 3.0 ids and names, from 0 for Force OV training to 4
        /// for Automatic. It is still a separate type, so values do not convert implicitly between
        /// versions.
        /// </summary>
        public sealed class OvdAdaptationModeStep_4_0 : Step // OvdAdaptationModeStep_4_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdAdaptationModeStep_4_0 UnknownStepValue = new OvdAdaptationModeStep_4_0(-1, "UnknownStepValue - OwnVoiceDetection 4.0 - OvdAdaptationMode");

            public static readonly OvdAdaptationModeStep_4_0 Force_OV_training = new (0, "Force OV training");
            public static readonly OvdAdaptationModeStep_4_0 Force_FT_training = new (1, "Force FT training");
            public static readonly OvdAdaptationModeStep_4_0 Force_CBF_monaural = new (2, "Force CBF monaural");
            public static readonly OvdAdaptationModeStep_4_0 Force_CBF_binaural = new (3, "Force CBF binaural");
            public static readonly OvdAdaptationModeStep_4_0 Automatic = new (4, "Automatic");

            public static readonly Steps<OvdAdaptationModeStep_4_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Force_OV_training, Force_FT_training, Force_CBF_monaural, Force_CBF_binaural, Automatic
            ]);

            public static explicit operator OvdAdaptationModeStep_4_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdAdaptationModeStep_4_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdAdaptationModeStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same ids and names as the 3.0 availability, held as a separate 4.0 type.
        /// </summary>
        public sealed class OvdAvailableStep_4_0 : Step // OvdAvailableStep_4_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdAvailableStep_4_0 UnknownStepValue = new OvdAvailableStep_4_0(-1, "UnknownStepValue - OwnVoiceDetection 4.0 - OvdAvailable");

            public static readonly OvdAvailableStep_4_0 No = new (0, "no");
            public static readonly OvdAvailableStep_4_0 Inactive = new (1, "inactive");
            public static readonly OvdAvailableStep_4_0 Yes = new (2, "yes");

            public static readonly Steps<OvdAvailableStep_4_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                No, Inactive, Yes
            ]);

            public static explicit operator OvdAvailableStep_4_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdAvailableStep_4_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdAvailableStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Curve ids for 4.0 run from 0 to 7, with Curve1 at 0, as in 3.0.
        /// </summary>
        public sealed class OvdCurveIndexStep_4_0 : Step // OvdCurveIndexStep_4_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdCurveIndexStep_4_0 UnknownStepValue = new OvdCurveIndexStep_4_0(-1, "UnknownStepValue - OwnVoiceDetection 4.0 - OvdCurveIndex");

            public static readonly OvdCurveIndexStep_4_0 Curve1 = new (0, "Curve1");
            public static readonly OvdCurveIndexStep_4_0 Curve2 = new (1, "Curve2");
            public static readonly OvdCurveIndexStep_4_0 Curve3 = new (2, "Curve3");
            public static readonly OvdCurveIndexStep_4_0 Curve4 = new (3, "Curve4");
            public static readonly OvdCurveIndexStep_4_0 Curve5 = new (4, "Curve5");
            public static readonly OvdCurveIndexStep_4_0 Curve6 = new (5, "Curve6");
            public static readonly OvdCurveIndexStep_4_0 Curve7 = new (6, "Curve7");
            public static readonly OvdCurveIndexStep_4_0 Curve8 = new (7, "Curve8");

            public static readonly Steps<OvdCurveIndexStep_4_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Curve1, Curve2, Curve3, Curve4, Curve5, Curve6, Curve7, Curve8
            ]);

            public static explicit operator OvdCurveIndexStep_4_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdCurveIndexStep_4_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdCurveIndexStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Strength ids for 4.0 run from 0 to 7, with Set1 at 0, as in 3.0.
        /// </summary>
        public sealed class OvdStrengthStep_4_0 : Step // OvdStrengthStep_4_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdStrengthStep_4_0 UnknownStepValue = new OvdStrengthStep_4_0(-1, "UnknownStepValue - OwnVoiceDetection 4.0 - OvdStrength");

            public static readonly OvdStrengthStep_4_0 Set1 = new (0, "Set1");
            public static readonly OvdStrengthStep_4_0 Set2 = new (1, "Set2");
            public static readonly OvdStrengthStep_4_0 Set3 = new (2, "Set3");
            public static readonly OvdStrengthStep_4_0 Set4 = new (3, "Set4");
            public static readonly OvdStrengthStep_4_0 Set5 = new (4, "Set5");
            public static readonly OvdStrengthStep_4_0 Set6 = new (5, "Set6");
            public static readonly OvdStrengthStep_4_0 Set7 = new (6, "Set7");
            public static readonly OvdStrengthStep_4_0 Set8 = new (7, "Set8");

            public static readonly Steps<OvdStrengthStep_4_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Set1, Set2, Set3, Set4, Set5, Set6, Set7, Set8
            ]);

            public static explicit operator OvdStrengthStep_4_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdStrengthStep_4_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdStrengthStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Zero means running for 4.0 as well. No 5.0 or 6.0 version of this setting is declared in
        /// this file.
        /// </summary>
        public sealed class OvdTrainingFinishedStep_4_0 : Step // OvdTrainingFinishedStep_4_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdTrainingFinishedStep_4_0 UnknownStepValue = new OvdTrainingFinishedStep_4_0(-1, "UnknownStepValue - OwnVoiceDetection 4.0 - OvdTrainingFinished");

            public static readonly OvdTrainingFinishedStep_4_0 Running = new (0, "running");
            public static readonly OvdTrainingFinishedStep_4_0 Not_running = new (1, "not running");

            public static readonly Steps<OvdTrainingFinishedStep_4_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Running, Not_running
            ]);

            public static explicit operator OvdTrainingFinishedStep_4_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdTrainingFinishedStep_4_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdTrainingFinishedStep_4_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Training mode command input for 4.0, with Own_Voice at 0 and Frontal_Target at 1.
        /// </summary>
        public sealed class CommandInput_OvdTrainingModeStep_4_0 : Step // CommandInput_OvdTrainingModeStep_4_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly CommandInput_OvdTrainingModeStep_4_0 UnknownStepValue = new CommandInput_OvdTrainingModeStep_4_0(-1, "UnknownStepValue - OwnVoiceDetection 4.0 - OvdTrainingMode");

            public static readonly CommandInput_OvdTrainingModeStep_4_0 Own_Voice = new (0, "Own Voice");
            public static readonly CommandInput_OvdTrainingModeStep_4_0 Frontal_Target = new (1, "Frontal Target");

            public static readonly Steps<CommandInput_OvdTrainingModeStep_4_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Own_Voice, Frontal_Target
            ]);

            public static explicit operator CommandInput_OvdTrainingModeStep_4_0(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_OvdTrainingModeStep_4_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private CommandInput_OvdTrainingModeStep_4_0(int id, string name) : base(id, name) { }
        }

        #endregion

        #region Steps_5_0 - Deprecated
        /// <summary>
        /// Every 5.0 type carries Obsolete, so any use produces a compiler warning. The values
        /// match 3.0 and 4.0, and 5.0 declares no training-finished or application-mode type.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class OvdAdaptationModeStep_5_0 : Step // OvdAdaptationModeStep_5_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdAdaptationModeStep_5_0 UnknownStepValue = new OvdAdaptationModeStep_5_0(-1, "UnknownStepValue - OwnVoiceDetection 5.0 - OvdAdaptationMode");

            /// <summary>
            /// The adaptation ids for 5.0 match 3.0 and 4.0. In 6.0 the beamformer choices split
            /// off into their own type with new ids.
            /// </summary>
            public static readonly OvdAdaptationModeStep_5_0 Force_OV_training = new (0, "Force OV training");
            public static readonly OvdAdaptationModeStep_5_0 Force_FT_training = new (1, "Force FT training");
            public static readonly OvdAdaptationModeStep_5_0 Force_CBF_monaural = new (2, "Force CBF monaural");
            public static readonly OvdAdaptationModeStep_5_0 Force_CBF_binaural = new (3, "Force CBF binaural");
            public static readonly OvdAdaptationModeStep_5_0 Automatic = new (4, "Automatic");

            public static readonly Steps<OvdAdaptationModeStep_5_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Force_OV_training, Force_FT_training, Force_CBF_monaural, Force_CBF_binaural, Automatic
            ]);

            public static explicit operator OvdAdaptationModeStep_5_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdAdaptationModeStep_5_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdAdaptationModeStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Same values as the other availability types, marked obsolete with the rest of 5.0.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class OvdAvailableStep_5_0 : Step // OvdAvailableStep_5_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdAvailableStep_5_0 UnknownStepValue = new OvdAvailableStep_5_0(-1, "UnknownStepValue - OwnVoiceDetection 5.0 - OvdAvailable");

            public static readonly OvdAvailableStep_5_0 No = new (0, "no");
            public static readonly OvdAvailableStep_5_0 Inactive = new (1, "inactive");
            public static readonly OvdAvailableStep_5_0 Yes = new (2, "yes");

            public static readonly Steps<OvdAvailableStep_5_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                No, Inactive, Yes
            ]);

            public static explicit operator OvdAvailableStep_5_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdAvailableStep_5_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdAvailableStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Curve ids for 5.0 run from 0 to 7, with Curve1 at 0, marked obsolete.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class OvdCurveIndexStep_5_0 : Step // OvdCurveIndexStep_5_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdCurveIndexStep_5_0 UnknownStepValue = new OvdCurveIndexStep_5_0(-1, "UnknownStepValue - OwnVoiceDetection 5.0 - OvdCurveIndex");

            public static readonly OvdCurveIndexStep_5_0 Curve1 = new (0, "Curve1");
            public static readonly OvdCurveIndexStep_5_0 Curve2 = new (1, "Curve2");
            public static readonly OvdCurveIndexStep_5_0 Curve3 = new (2, "Curve3");
            public static readonly OvdCurveIndexStep_5_0 Curve4 = new (3, "Curve4");
            public static readonly OvdCurveIndexStep_5_0 Curve5 = new (4, "Curve5");
            public static readonly OvdCurveIndexStep_5_0 Curve6 = new (5, "Curve6");
            public static readonly OvdCurveIndexStep_5_0 Curve7 = new (6, "Curve7");
            public static readonly OvdCurveIndexStep_5_0 Curve8 = new (7, "Curve8");

            public static readonly Steps<OvdCurveIndexStep_5_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Curve1, Curve2, Curve3, Curve4, Curve5, Curve6, Curve7, Curve8
            ]);

            public static explicit operator OvdCurveIndexStep_5_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdCurveIndexStep_5_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdCurveIndexStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Strength ids for 5.0 run from 0 to 7, with Set1 at 0, marked obsolete.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class OvdStrengthStep_5_0 : Step // OvdStrengthStep_5_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdStrengthStep_5_0 UnknownStepValue = new OvdStrengthStep_5_0(-1, "UnknownStepValue - OwnVoiceDetection 5.0 - OvdStrength");

            public static readonly OvdStrengthStep_5_0 Set1 = new (0, "Set1");
            public static readonly OvdStrengthStep_5_0 Set2 = new (1, "Set2");
            public static readonly OvdStrengthStep_5_0 Set3 = new (2, "Set3");
            public static readonly OvdStrengthStep_5_0 Set4 = new (3, "Set4");
            public static readonly OvdStrengthStep_5_0 Set5 = new (4, "Set5");
            public static readonly OvdStrengthStep_5_0 Set6 = new (5, "Set6");
            public static readonly OvdStrengthStep_5_0 Set7 = new (6, "Set7");
            public static readonly OvdStrengthStep_5_0 Set8 = new (7, "Set8");

            public static readonly Steps<OvdStrengthStep_5_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Set1, Set2, Set3, Set4, Set5, Set6, Set7, Set8
            ]);

            public static explicit operator OvdStrengthStep_5_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdStrengthStep_5_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdStrengthStep_5_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// 5.0 is the last version here to declare the training mode command input.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_OvdTrainingModeStep_5_0 : Step // CommandInput_OvdTrainingModeStep_5_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly CommandInput_OvdTrainingModeStep_5_0 UnknownStepValue = new CommandInput_OvdTrainingModeStep_5_0(-1, "UnknownStepValue - OwnVoiceDetection 5.0 - OvdTrainingMode");

            public static readonly CommandInput_OvdTrainingModeStep_5_0 Own_Voice = new (0, "Own Voice");
            public static readonly CommandInput_OvdTrainingModeStep_5_0 Frontal_Target = new (1, "Frontal Target");

            public static readonly Steps<CommandInput_OvdTrainingModeStep_5_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Own_Voice, Frontal_Target
            ]);

            public static explicit operator CommandInput_OvdTrainingModeStep_5_0(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_OvdTrainingModeStep_5_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private CommandInput_OvdTrainingModeStep_5_0(int id, string name) : base(id, name) { }
        }
        #endregion

        #region Steps_6_0

        /// <summary>
        /// 6.0 declares only availability, beamformer mode, curve and strength. The adaptation
        /// mode, training mode and training-finished types have no 6.0 counterpart here.
        /// </summary>
        public sealed class OvdAvailableStep_6_0 : Step // OvdAvailableStep_6_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdAvailableStep_6_0 UnknownStepValue = new OvdAvailableStep_6_0(-1, "UnknownStepValue - OwnVoiceDetection 6.0 - OvdAvailable");

            public static readonly OvdAvailableStep_6_0 No = new (0, "no");
            public static readonly OvdAvailableStep_6_0 Inactive = new (1, "inactive");
            public static readonly OvdAvailableStep_6_0 Yes = new (2, "yes");

            public static readonly Steps<OvdAvailableStep_6_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                No, Inactive, Yes
            ]);

            public static explicit operator OvdAvailableStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdAvailableStep_6_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdAvailableStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// The beamformer mode exists as its own setting only in 6.0. Its ids are renumbered:
        /// Force_CBF_monaural is 0 here but 2 in the 3.0 to 5.0 adaptation modes, and Automatic is
        /// 2 here but 4 there. So a raw id read under one version must never be reused under
        /// another without going through the names.
        /// </summary>
        public sealed class OvdConstrainedBeamFormerModeStep_6_0 : Step // OvdConstrainedBeamFormerModeStep_6_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdConstrainedBeamFormerModeStep_6_0 UnknownStepValue = new OvdConstrainedBeamFormerModeStep_6_0(-1, "UnknownStepValue - OwnVoiceDetection 6.0 - OvdConstrainedBeamFormerMode");

            /// <summary>
            /// This is 0 here, while the same name is 2 in OvdAdaptationModeStep_3_0, _4_0 and
            /// _5_0. A lookup by name finds matching wording across versions, but a lookup by id
            /// does not.
            /// </summary>
            public static readonly OvdConstrainedBeamFormerModeStep_6_0 Force_CBF_monaural = new (0, "Force CBF monaural");
            public static readonly OvdConstrainedBeamFormerModeStep_6_0 Force_CBF_binaural = new (1, "Force CBF binaural");
            public static readonly OvdConstrainedBeamFormerModeStep_6_0 Automatic = new (2, "Automatic");

            /// <summary>
            /// Only three values are listed, so ids 3 and 4, which were valid adaptation ids in
            /// earlier versions, are not registered for 6.0.
            /// </summary>
            public static readonly Steps<OvdConstrainedBeamFormerModeStep_6_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Force_CBF_monaural, Force_CBF_binaural, Automatic
            ]);

            public static explicit operator OvdConstrainedBeamFormerModeStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdConstrainedBeamFormerModeStep_6_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdConstrainedBeamFormerModeStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Curve ids for 6.0 run from 0 to 7, with Curve1 at 0.
        /// </summary>
        public sealed class OvdCurveIndexStep_6_0 : Step // OvdCurveIndexStep_6_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdCurveIndexStep_6_0 UnknownStepValue = new OvdCurveIndexStep_6_0(-1, "UnknownStepValue - OwnVoiceDetection 6.0 - OvdCurveIndex");

            public static readonly OvdCurveIndexStep_6_0 Curve1 = new (0, "Curve1");
            public static readonly OvdCurveIndexStep_6_0 Curve2 = new (1, "Curve2");
            public static readonly OvdCurveIndexStep_6_0 Curve3 = new (2, "Curve3");
            public static readonly OvdCurveIndexStep_6_0 Curve4 = new (3, "Curve4");
            public static readonly OvdCurveIndexStep_6_0 Curve5 = new (4, "Curve5");
            public static readonly OvdCurveIndexStep_6_0 Curve6 = new (5, "Curve6");
            public static readonly OvdCurveIndexStep_6_0 Curve7 = new (6, "Curve7");
            public static readonly OvdCurveIndexStep_6_0 Curve8 = new (7, "Curve8");

            public static readonly Steps<OvdCurveIndexStep_6_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Curve1, Curve2, Curve3, Curve4, Curve5, Curve6, Curve7, Curve8
            ]);

            public static explicit operator OvdCurveIndexStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdCurveIndexStep_6_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdCurveIndexStep_6_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Strength ids for 6.0 run from 0 to 7, with Set1 at 0.
        /// </summary>
        public sealed class OvdStrengthStep_6_0 : Step // OvdStrengthStep_6_0
        {
            // UnknownStepValue must always be included and Step.ID == -1 must be the return value of 'UnknownStepValue' to represent an unknown pathvalue calculation.
            public static readonly OvdStrengthStep_6_0 UnknownStepValue = new OvdStrengthStep_6_0(-1, "UnknownStepValue - OwnVoiceDetection 6.0 - OvdStrength");

            public static readonly OvdStrengthStep_6_0 Set1 = new (0, "Set1");
            public static readonly OvdStrengthStep_6_0 Set2 = new (1, "Set2");
            public static readonly OvdStrengthStep_6_0 Set3 = new (2, "Set3");
            public static readonly OvdStrengthStep_6_0 Set4 = new (3, "Set4");
            public static readonly OvdStrengthStep_6_0 Set5 = new (4, "Set5");
            public static readonly OvdStrengthStep_6_0 Set6 = new (5, "Set6");
            public static readonly OvdStrengthStep_6_0 Set7 = new (6, "Set7");
            public static readonly OvdStrengthStep_6_0 Set8 = new (7, "Set8");

            public static readonly Steps<OvdStrengthStep_6_0> Steps = new (UnknownStepValue, [ // UnknownStepValue must always be included!
                Set1, Set2, Set3, Set4, Set5, Set6, Set7, Set8
            ]);

            public static explicit operator OvdStrengthStep_6_0(int id) => Steps.GetStepByID(id);
            public static explicit operator OvdStrengthStep_6_0(string name) => Steps.GetStepByName(name);

            // Private constructor to prevent Step instantiation outside of Steps class
            private OvdStrengthStep_6_0(int id, string name) : base(id, name) { }
        }

        #endregion
    }
}
