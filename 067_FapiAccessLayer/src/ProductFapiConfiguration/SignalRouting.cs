
/*
 * Gives typed, closed value sets for the gain, booster, microphone, biquad and notch settings
 * nested in SignalRouting. Each set is a sealed Step subclass whose only instances are its own
 * static fields. Every type follows one layout: a sentinel UnknownStepValue with id -1, known
 * values with consecutive ids from 0, a Steps<T> registry built from the sentinel plus an array of
 * the known values, and explicit casts from int and string. A raw id or name goes through one of
 * those casts into GetStepByID or GetStepByName on the type's own registry, which resolves it
 * against the shared static instances. All state is static and read-only, and each registry must
 * be initialized after the fields it lists.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// This class can be used by developers in order to check how all links are actually routed.
    /// For example the attenuation unit 1 actually controls the op1_out and the att_ch1_out
    /// When the microphone attenuation levels are needed, then depending on the routing you need to set attenuation unit 2 instead.
    /// Or when the TCoil attenuation levels are need, then the attenuation unit 3 needs to be set.
    /// </summary>
    public partial class SignalRouting
    {
        #region input/output_val_act_op1_out [0,20]dB, step 2dB
        /// <summary>
        /// Eleven known values with ids 0 to 10. The int cast takes the id, and the dB text is only
        /// the name. For example, (ActiveMicFelixGainPreAmpOutStep_4_1)5 asks Steps for id 5, which
        /// is the id given to _12_6dB, and the string "12.6dB" is that same value's name.
        /// </summary>
        public sealed class ActiveMicFelixGainPreAmpOutStep_4_1 : Step
        {
            // Unknown
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - ActiveMicFelixGainPreAmpOut");
        
            // Known
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _0dB = new(0, "0dB");
            /// <summary>
            /// The labels rise by uneven amounts: 3.3, then 2.7, 3.7, 0.8, 2.1, 1.5, 1.6, 1.4, 1.5
            /// and 1.4 dB. The gain for an id therefore cannot be computed from the id and has to
            /// be read from this table.
            /// </summary>
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _3_3dB = new(1, "3.3dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _6dB = new(2, "6dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _9_7dB = new(3, "9.7dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _10_5dB = new(4, "10.5dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _12_6dB = new(5, "12.6dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _14_1dB = new(6, "14.1dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _15_7dB = new(7, "15.7dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _17_1dB = new(8, "17.1dB");
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _18_6dB = new(9, "18.6dB");
            /// <summary>
            /// Keep every known value above the Steps line. Static readonly fields are initialized
            /// in textual order, so a value declared after Steps would still be null when its array
            /// is built.
            /// </summary>
            public static readonly ActiveMicFelixGainPreAmpOutStep_4_1 _20dB = new(10, "20dB");

            // Steps
            public static readonly Steps<ActiveMicFelixGainPreAmpOutStep_4_1> Steps = new Steps<ActiveMicFelixGainPreAmpOutStep_4_1>(UnknownStepValue, new ActiveMicFelixGainPreAmpOutStep_4_1[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
            
            // Conversions to this type.
            public static explicit operator ActiveMicFelixGainPreAmpOutStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Both casts are explicit, so callers must write the cast. The string is looked up
            /// among the names passed to the constructor, such as "3.3dB", not among field names
            /// such as _3_3dB.
            /// </summary>
            public static explicit operator ActiveMicFelixGainPreAmpOutStep_4_1(string name) => Steps.GetStepByName(name);
        
            /// <summary>
            /// The constructor is private, so the static fields above are the only instances. A new
            /// value means declaring another field here and adding it to the Steps array.
            /// </summary>
            private ActiveMicFelixGainPreAmpOutStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region input/output_val_aux_op1_out [0,20]dB, step 2dB
        /// <summary>
        /// Uses the same ids and dB labels as ActiveMicFelixGainPreAmpOutStep_4_1 but is a separate
        /// type with its own registry. A value of one type cannot be passed where the other is
        /// expected, even though both give id 5 the name "12.6dB".
        /// </summary>
        public sealed class AuxTCoilFelixGainPreAmpOutStep_4_1 : Step
        {
            // Unknown
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - AuxTCoilFelixGainPreAmpOut");
        
            // Known
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _0dB = new(0, "0dB");
            /// <summary>
            /// UnknownStepValue reaches the registry as its own constructor argument, not as part
            /// of the known array. Its id of -1 lies outside 0 to 10. Its name includes the type
            /// name, so it can be told apart in text from the sentinels of the other types.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _3_3dB = new(1, "3.3dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _6dB = new(2, "6dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _9_7dB = new(3, "9.7dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _10_5dB = new(4, "10.5dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _12_6dB = new(5, "12.6dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _14_1dB = new(6, "14.1dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _15_7dB = new(7, "15.7dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _17_1dB = new(8, "17.1dB");
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _18_6dB = new(9, "18.6dB");
            /// <summary>
            /// Same ordering rule as the other gain types: this last value must stay above the
            /// Steps line so the array does not capture null.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_4_1 _20dB = new(10, "20dB");

            // Steps
            public static readonly Steps<AuxTCoilFelixGainPreAmpOutStep_4_1> Steps = new Steps<AuxTCoilFelixGainPreAmpOutStep_4_1>(UnknownStepValue, new AuxTCoilFelixGainPreAmpOutStep_4_1[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
            
            // Conversions to this type.
            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Both lookups go only to this type's own Steps, so an id valid here is resolved
            /// against these eleven values alone.
            /// </summary>
            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_4_1(string name) => Steps.GetStepByName(name);
        
            private AuxTCoilFelixGainPreAmpOutStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region input/output_val_active_aux_op1_out [0,20]dB, step 2dB
        /// <summary>
        /// A third type with the same eleven ids and dB names as the two above. It has its own
        /// sentinel name and its own registry.
        /// </summary>
        public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 : Step
        {
            // Unknown
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - ActiveAuxTCoilFelixGainPreAmpOut");
        
            // Known
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _0dB = new(0, "0dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _3_3dB = new(1, "3.3dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _6dB = new(2, "6dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _9_7dB = new(3, "9.7dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _10_5dB = new(4, "10.5dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _12_6dB = new(5, "12.6dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _14_1dB = new(6, "14.1dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _15_7dB = new(7, "15.7dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _17_1dB = new(8, "17.1dB");
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _18_6dB = new(9, "18.6dB");
            /// <summary>
            /// _20dB has id 10, the top of the range.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_4_1 _20dB = new(10, "20dB");

            // Steps
            public static readonly Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_4_1> Steps = new Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_4_1>(UnknownStepValue, new ActiveAuxTCoilFelixGainPreAmpOutStep_4_1[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
            
            // Conversions to this type.
            public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The casts delegate to this type's Steps, never to the registries of the other gain
            /// types that share the same labels.
            /// </summary>
            public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(string name) => Steps.GetStepByName(name);
        
            private ActiveAuxTCoilFelixGainPreAmpOutStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region input/output_val_mic [0,20]dB, step 2dB
        /// <summary>
        /// The fourth gain type with ids 0 to 10 and the same uneven dB labels. For example, id 3
        /// is named "9.7dB" and id 4 is named "10.5dB", only 0.8 dB apart.
        /// </summary>
        public sealed class MicFelixGainPreAmpOutStep_4_1 : Step
        {
            // Unknown
            public static readonly MicFelixGainPreAmpOutStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - MicFelixGainPreAmpOut");
        
            // Known
            public static readonly MicFelixGainPreAmpOutStep_4_1 _0dB = new(0, "0dB");
            public static readonly MicFelixGainPreAmpOutStep_4_1 _3_3dB = new(1, "3.3dB");
            public static readonly MicFelixGainPreAmpOutStep_4_1 _6dB = new(2, "6dB");
            public static readonly MicFelixGainPreAmpOutStep_4_1 _9_7dB = new(3, "9.7dB");
            public static readonly MicFelixGainPreAmpOutStep_4_1 _10_5dB = new(4, "10.5dB");
            public static readonly MicFelixGainPreAmpOutStep_4_1 _12_6dB = new(5, "12.6dB");
            public static readonly MicFelixGainPreAmpOutStep_4_1 _14_1dB = new(6, "14.1dB");
            public static readonly MicFelixGainPreAmpOutStep_4_1 _15_7dB = new(7, "15.7dB");
            public static readonly MicFelixGainPreAmpOutStep_4_1 _17_1dB = new(8, "17.1dB");
            public static readonly MicFelixGainPreAmpOutStep_4_1 _18_6dB = new(9, "18.6dB");
            /// <summary>
            /// Must stay above the Steps line for the same initialization-order reason as in the
            /// other gain types.
            /// </summary>
            public static readonly MicFelixGainPreAmpOutStep_4_1 _20dB = new(10, "20dB");

            // Steps
            public static readonly Steps<MicFelixGainPreAmpOutStep_4_1> Steps = new Steps<MicFelixGainPreAmpOutStep_4_1>(UnknownStepValue, new MicFelixGainPreAmpOutStep_4_1[] { _0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB });
            
            // Conversions to this type.
            public static explicit operator MicFelixGainPreAmpOutStep_4_1(int id) => Steps.GetStepByID(id);
            public static explicit operator MicFelixGainPreAmpOutStep_4_1(string name) => Steps.GetStepByName(name);
        
            /// <summary>
            /// Private, so no outside code can add an eleventh gain value at run time.
            /// </summary>
            private MicFelixGainPreAmpOutStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion


        #region T-coil input stage
        public sealed partial class TCoilFelixGainPreAmpInStep_4_1 : Step
        {
            // Unknown
            public static readonly TCoilFelixGainPreAmpInStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - TCoilFelixGainPreAmpIn");
        
            // Known
            public static readonly TCoilFelixGainPreAmpInStep_4_1 Minus14_8dB = new(0, "-14.8dB");
            /// <summary>
            /// Eight values with ids 0 to 7, named from "-14.8dB" up to "1.5dB". The field names
            /// spell the sign as Minus because a C# identifier cannot contain '-'. Most neighbours
            /// are 2.4 dB apart, but the gaps are 2.3, 2.3 and 2.1 dB between ids 3 and 6.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_1 Minus12_4dB = new(1, "-12.4dB");
            public static readonly TCoilFelixGainPreAmpInStep_4_1 Minus10dB = new(2, "-10dB");
            public static readonly TCoilFelixGainPreAmpInStep_4_1 Minus7_6dB = new(3, "-7.6dB");
            public static readonly TCoilFelixGainPreAmpInStep_4_1 Minus5_3dB = new(4, "-5.3dB");
            public static readonly TCoilFelixGainPreAmpInStep_4_1 Minus3dB = new(5, "-3dB");
            public static readonly TCoilFelixGainPreAmpInStep_4_1 Minus0_9dB = new(6, "-0.9dB");
            /// <summary>
            /// The only non-negative value. It has the highest id, 7.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_4_1 _1_5dB = new(7, "1.5dB");

            // Steps
            public static readonly Steps<TCoilFelixGainPreAmpInStep_4_1> Steps = new Steps<TCoilFelixGainPreAmpInStep_4_1>(UnknownStepValue, new TCoilFelixGainPreAmpInStep_4_1[] { Minus14_8dB, Minus12_4dB, Minus10dB, Minus7_6dB, Minus5_3dB, Minus3dB, Minus0_9dB, _1_5dB });
            
            // Conversions to this type.
            public static explicit operator TCoilFelixGainPreAmpInStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// This type is declared partial. It keeps the same layout as the other Step types: the
            /// Steps field must follow all eight values, and both casts resolve through it.
            /// </summary>
            public static explicit operator TCoilFelixGainPreAmpInStep_4_1(string name) => Steps.GetStepByName(name);
        }

        /// <summary>
        /// Four values with ids 0 to 3, named "40k", "60k", "90k" and "132k". Each field name
        /// starts with an underscore because a C# identifier cannot begin with a digit.
        /// </summary>
        public sealed class TcoilFelixGainBoosterStep_4_1 : Step
        {
            // Unknown
            public static readonly TcoilFelixGainBoosterStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - TcoilFelixGainBooster");
        
            // Known
            public static readonly TcoilFelixGainBoosterStep_4_1 _40k = new(0, "40k");
            public static readonly TcoilFelixGainBoosterStep_4_1 _60k = new(1, "60k");
            public static readonly TcoilFelixGainBoosterStep_4_1 _90k = new(2, "90k");
            /// <summary>
            /// _132k has id 3, the highest listed, so the known ids end at 3.
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_4_1 _132k = new(3, "132k");

            // Steps
            public static readonly Steps<TcoilFelixGainBoosterStep_4_1> Steps = new Steps<TcoilFelixGainBoosterStep_4_1>(UnknownStepValue, new TcoilFelixGainBoosterStep_4_1[] { _40k, _60k, _90k, _132k });
            
            // Conversions to this type.
            public static explicit operator TcoilFelixGainBoosterStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// A string cast must use the name text, such as "90k", rather than the field name
            /// _90k.
            /// </summary>
            public static explicit operator TcoilFelixGainBoosterStep_4_1(string name) => Steps.GetStepByName(name);
        
            /// <summary>
            /// Private, so these four values and the sentinel are the only instances.
            /// </summary>
            private TcoilFelixGainBoosterStep_4_1(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Two values: id 0 is named "lo current" and id 1 is named "hi current".
        /// </summary>
        public sealed class TcoilFelixCurrBoosterStep_4_1 : Step
        {
            // Unknown
            public static readonly TcoilFelixCurrBoosterStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - TcoilFelixCurrBooster");
        
            // Known
            public static readonly TcoilFelixCurrBoosterStep_4_1 Lo_current = new(0, "lo current");
            /// <summary>
            /// The field is Hi_current, but its name has a space and no underscore, so a string
            /// cast must use "hi current".
            /// </summary>
            public static readonly TcoilFelixCurrBoosterStep_4_1 Hi_current = new(1, "hi current");

            // Steps
            public static readonly Steps<TcoilFelixCurrBoosterStep_4_1> Steps = new Steps<TcoilFelixCurrBoosterStep_4_1>(UnknownStepValue, new TcoilFelixCurrBoosterStep_4_1[] { Lo_current, Hi_current });
            
            // Conversions to this type.
            public static explicit operator TcoilFelixCurrBoosterStep_4_1(int id) => Steps.GetStepByID(id);
            public static explicit operator TcoilFelixCurrBoosterStep_4_1(string name) => Steps.GetStepByName(name);
        
            /// <summary>
            /// Private, keeping the set at the sentinel plus two values.
            /// </summary>
            private TcoilFelixCurrBoosterStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region input/output_connected_mic [0,3]
        /// <summary>
        /// Four values with ids 0 to 3. Both is a value of its own with id 3; this type never
        /// builds it by combining FrontOnly and RearOnly.
        /// </summary>
        public sealed class MicConnectionStep_4_1 : Step
        {
            // Unknown
            public static readonly MicConnectionStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - MicConnection");
            // Known
            public static readonly MicConnectionStep_4_1 NoMic = new(0, "NoMic");
            public static readonly MicConnectionStep_4_1 FrontOnly = new(1, "FrontOnly");
            public static readonly MicConnectionStep_4_1 RearOnly = new(2, "RearOnly");
            /// <summary>
            /// Both must precede the Steps line so the array does not hold null for id 3.
            /// </summary>
            public static readonly MicConnectionStep_4_1 Both = new(3, "Both");

            // Steps
            public static readonly Steps<MicConnectionStep_4_1> Steps = new Steps<MicConnectionStep_4_1>(UnknownStepValue, new MicConnectionStep_4_1[] { NoMic, FrontOnly, RearOnly, Both });
            
            // Conversions to this type.
            public static explicit operator MicConnectionStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Names here are capitalized, such as "FrontOnly", and are looked up as written.
            /// </summary>
            public static explicit operator MicConnectionStep_4_1(string name) => Steps.GetStepByName(name);
        
            private MicConnectionStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region input/output_mic_primary [0,1]
        /// <summary>
        /// Two values: Front with id 0 and Rear with id 1. The names are capitalized here, while
        /// MicPathSingleMicStep_4_1 uses "front" and "rear" for the same ids. A name string written
        /// for one of these types is therefore spelled differently for the other.
        /// </summary>
        public sealed class MicPrimaryStep_4_1 : Step
        {
            // Unknown
            public static readonly MicPrimaryStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - MicPrimary");
            // Known
            public static readonly MicPrimaryStep_4_1 Front = new(0, "Front");
            public static readonly MicPrimaryStep_4_1 Rear = new(1, "Rear");

            // Steps
            public static readonly Steps<MicPrimaryStep_4_1> Steps = new Steps<MicPrimaryStep_4_1>(UnknownStepValue, new MicPrimaryStep_4_1[] { Front, Rear });

            // Conversions to this type.
            public static explicit operator MicPrimaryStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Resolves only against "Front" and "Rear" as spelled in this type.
            /// </summary>
            public static explicit operator MicPrimaryStep_4_1(string name) => Steps.GetStepByName(name);
        
            private MicPrimaryStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region cntrl_biquad_setconfig [0,3], step 1
        /// <summary>
        /// Each id is one less than the set number in its name. For example, id 0 is named "set 1"
        /// and id 3 is named "set 4".
        /// </summary>
        public sealed class BiquadSetConfigurationStep_4_1 : Step
        {
            // Unknown
            public static readonly BiquadSetConfigurationStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - BiquadSetConfiguration");
            // Known
            public static readonly BiquadSetConfigurationStep_4_1 Set_1 = new(0, "set 1");
            public static readonly BiquadSetConfigurationStep_4_1 Set_2 = new(1, "set 2");
            public static readonly BiquadSetConfigurationStep_4_1 Set_3 = new(2, "set 3");
            /// <summary>
            /// Set_4 has id 3, the last known value.
            /// </summary>
            public static readonly BiquadSetConfigurationStep_4_1 Set_4 = new(3, "set 4");

            // Steps
            public static readonly Steps<BiquadSetConfigurationStep_4_1> Steps = new Steps<BiquadSetConfigurationStep_4_1>(UnknownStepValue, new BiquadSetConfigurationStep_4_1[] { Set_1, Set_2, Set_3, Set_4 });
            
            // Conversions to this type.
            public static explicit operator BiquadSetConfigurationStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// A string cast takes the spaced lower-case form, such as "set 2", not the field name
            /// Set_2.
            /// </summary>
            public static explicit operator BiquadSetConfigurationStep_4_1(string name) => Steps.GetStepByName(name);

            private BiquadSetConfigurationStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region number of T-coil notches (ntn)
        /// <summary>
        /// Each id equals the number of notches in its name, from id 0 "no notch" to id 10 "all 10
        /// notches". For example, id 4 resolves to First_4_notches, named "first 4 notches". This
        /// gives eleven known values.
        /// </summary>
        public sealed class NumberOfTcoilNotchesStep_4_1 : Step
        {
            // Unknown
            public static readonly NumberOfTcoilNotchesStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - NumberOfTcoilNotches");
            // Known
            public static readonly NumberOfTcoilNotchesStep_4_1 No_notch = new(0, "no notch");
            public static readonly NumberOfTcoilNotchesStep_4_1 First_notch_only = new(1, "first notch only");
            public static readonly NumberOfTcoilNotchesStep_4_1 First_2_notches = new(2, "first 2 notches");
            public static readonly NumberOfTcoilNotchesStep_4_1 First_3_notches = new(3, "first 3 notches");
            public static readonly NumberOfTcoilNotchesStep_4_1 First_4_notches = new(4, "first 4 notches");
            public static readonly NumberOfTcoilNotchesStep_4_1 First_5_notches = new(5, "first 5 notches");
            public static readonly NumberOfTcoilNotchesStep_4_1 First_6_notches = new(6, "first 6 notches");
            public static readonly NumberOfTcoilNotchesStep_4_1 First_7_notches = new(7, "first 7 notches");
            public static readonly NumberOfTcoilNotchesStep_4_1 First_8_notches = new(8, "first 8 notches");
            public static readonly NumberOfTcoilNotchesStep_4_1 First_9_notches = new(9, "first 9 notches");
            /// <summary>
            /// The top of the range, id 10. It must stay above the Steps line with the other ten
            /// values.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_4_1 All_10_notches = new(10, "all 10 notches");

            // Steps
            public static readonly Steps<NumberOfTcoilNotchesStep_4_1> Steps = new Steps<NumberOfTcoilNotchesStep_4_1>(UnknownStepValue, new NumberOfTcoilNotchesStep_4_1[] { No_notch, First_notch_only, First_2_notches, First_3_notches, First_4_notches, First_5_notches, First_6_notches, First_7_notches, First_8_notches, First_9_notches, All_10_notches });
            
            // Conversions to this type.
            public static explicit operator NumberOfTcoilNotchesStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// The names are full phrases, such as "first 3 notches", and those phrases are what a
            /// string cast looks up.
            /// </summary>
            public static explicit operator NumberOfTcoilNotchesStep_4_1(string name) => Steps.GetStepByName(name);
        
            private NumberOfTcoilNotchesStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region cntrl_rear_mic_adc_dec_activated [0,3], step 1
        /// <summary>
        /// Id 0 is "off", and ids 1 to 3 carry the matching adc number in their names, such as id 2
        /// "adc2".
        /// </summary>
        public sealed class RearMicAdcDecActivatedStep_4_1 : Step
        {
            // Unknown
            public static readonly RearMicAdcDecActivatedStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - RearMicAdcDecActivated");
            // Known
            public static readonly RearMicAdcDecActivatedStep_4_1 Off = new(0, "off");
            public static readonly RearMicAdcDecActivatedStep_4_1 Adc1 = new(1, "adc1");
            public static readonly RearMicAdcDecActivatedStep_4_1 Adc2 = new(2, "adc2");
            /// <summary>
            /// Adc3 has id 3, the highest known id for this type.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_4_1 Adc3 = new(3, "adc3");

            // Steps
            public static readonly Steps<RearMicAdcDecActivatedStep_4_1> Steps = new Steps<RearMicAdcDecActivatedStep_4_1>(UnknownStepValue, new RearMicAdcDecActivatedStep_4_1[] { Off, Adc1, Adc2, Adc3 });
            
            // Conversions to this type.
            public static explicit operator RearMicAdcDecActivatedStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// A string cast uses the lower-case names "off", "adc1", "adc2" and "adc3".
            /// </summary>
            public static explicit operator RearMicAdcDecActivatedStep_4_1(string name) => Steps.GetStepByName(name);
        
            private RearMicAdcDecActivatedStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region input/output_mic_path_single_mic [0,2], step 1
        /// <summary>
        /// Two values: id 0 is named "front" and id 1 is named "rear", both in lower case.
        /// </summary>
        public sealed class MicPathSingleMicStep_4_1 : Step
        {
            // Unknown
            public static readonly MicPathSingleMicStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - MicPathSingleMic");
            // Known
            public static readonly MicPathSingleMicStep_4_1 Front = new(0, "front");
            /// <summary>
            /// Rear has id 1, the last known value here.
            /// </summary>
            public static readonly MicPathSingleMicStep_4_1 Rear = new(1, "rear");

            // Steps
            public static readonly Steps<MicPathSingleMicStep_4_1> Steps = new Steps<MicPathSingleMicStep_4_1>(UnknownStepValue, new MicPathSingleMicStep_4_1[] { Front, Rear });
            
            // Conversions to this type.
            public static explicit operator MicPathSingleMicStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// A name must use this type's lower-case spelling. "Front" is the spelling used by
            /// MicPrimaryStep_4_1 for the same id 0.
            /// </summary>
            public static explicit operator MicPathSingleMicStep_4_1(string name) => Steps.GetStepByName(name);
            
            private MicPathSingleMicStep_4_1(int id, string name) : base(id, name)
            {
            }
        }
        #endregion

        #region input/output_mic_path_selected [0,3], step 1

        /// <summary>
        /// Four values with ids 0 to 3, whose names use lower case with underscores.
        /// </summary>
        public sealed class MicPathSelectedStep_4_1 : Step
        {
            // Unknown
            public static readonly MicPathSelectedStep_4_1 UnknownStepValue = new(-1, "UnknownStepValue - SignalRouting 4.1 - MicPathSelected");
            // Known
            public static readonly MicPathSelectedStep_4_1 SourceFrontOnly = new(0, "source_front_only");
            public static readonly MicPathSelectedStep_4_1 SourceRearOnly = new(1, "source_rear_only");
            /// <summary>
            /// Ids 2 and 3 both name front and rear together and differ only in ending with
            /// "active" or "passive". The id alone tells these two values apart.
            /// </summary>
            public static readonly MicPathSelectedStep_4_1 SourceFrontAndRearActive = new(2, "source_front_and_rear_active");
            public static readonly MicPathSelectedStep_4_1 SourceFrontAndRearPassive = new(3, "source_front_and_rear_passive");

            // Steps
            public static readonly Steps<MicPathSelectedStep_4_1> Steps = new Steps<MicPathSelectedStep_4_1>(UnknownStepValue, new MicPathSelectedStep_4_1[] { SourceFrontOnly, SourceRearOnly, SourceFrontAndRearActive, SourceFrontAndRearPassive });
            
            // Conversions to this type.
            public static explicit operator MicPathSelectedStep_4_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// A string cast must give the full underscore name, for example
            /// "source_front_and_rear_passive" for id 3.
            /// </summary>
            public static explicit operator MicPathSelectedStep_4_1(string name) => Steps.GetStepByName(name);
            
            /// <summary>
            /// Private, so the four values and the sentinel are this type's only instances.
            /// </summary>
            private MicPathSelectedStep_4_1(int id, string name) : base(id, name)
            {
            }

        }
        #endregion
    }
}
