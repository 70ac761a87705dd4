using System.Collections.Frozen;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {

        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.1'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.1"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 UnknownStepValue;
            /// <summary>
            /// 0dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _0dB;
            /// <summary>
            /// 3.3dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _3_3dB;
            /// <summary>
            /// 6dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _6dB;
            /// <summary>
            /// 9.7dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _9_7dB;
            /// <summary>
            /// 10.5dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _10_5dB;
            /// <summary>
            /// 12.6dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _12_6dB;
            /// <summary>
            /// 14.1dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _14_1dB;
            /// <summary>
            /// 15.7dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _15_7dB;
            /// <summary>
            /// 17.1dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _17_1dB;
            /// <summary>
            /// 18.6dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _18_6dB;
            /// <summary>
            /// 20dB is one of the predefined step value of the register SignalRouting, with the element step 'ActiveAuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_1 _20dB;

            /// <summary>
            /// This element represents the support for the element step 'ActiveAuxTCoilFelixGainPreAmpOut'.
            /// </summary>
            public static readonly Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_8_1> Steps;

            /// <summary>
            /// Eleven ids, 0 to 10, run from 0dB up to 20dB in uneven steps of 3.3, 2.7, 3.7, 0.8
            /// and so on. An id therefore cannot be derived from a gain. For example, id 4 is
            /// 10.5dB and id 10 is 20dB.
            /// </summary>
            public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Names are the gains as written, such as "3.3dB" or "10.5dB", without the underscore
            /// that starts the field names.
            /// </summary>
            public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once before the first static access, so Steps is set for both casts.
            /// </summary>
            static ActiveAuxTCoilFelixGainPreAmpOutStep_8_1()
            {
		// Each field is assigned as it is passed in, so fields and table entries are the same
		// objects. The unknown value takes id -1, below the real range of 0 to 10.
		Steps = new(
			UnknownStepValue = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.1 - ActiveAuxTCoilFelixGainPreAmpOut"),
			_0dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(0, "0dB"),
			_3_3dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(1, "3.3dB"),
			_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(2, "6dB"),
			_9_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(3, "9.7dB"),
			_10_5dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(4, "10.5dB"),
			_12_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(5, "12.6dB"),
			_14_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(6, "14.1dB"),
			_15_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(7, "15.7dB"),
			_17_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(8, "17.1dB"),
			_18_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(9, "18.6dB"),
			_20dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(10, "20dB")
		);
            }

            /// <summary>
            /// Private: the twelve values above are the full set for this type.
            /// </summary>
            private ActiveAuxTCoilFelixGainPreAmpOutStep_8_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.1'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class AuxTCoilFelixGainPreAmpOutStep_8_1 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.1"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 UnknownStepValue;
            /// <summary>
            /// 0dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _0dB;
            /// <summary>
            /// 3.3dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _3_3dB;
            /// <summary>
            /// 6dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _6dB;
            /// <summary>
            /// 9.7dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _9_7dB;
            /// <summary>
            /// 10.5dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _10_5dB;
            /// <summary>
            /// 12.6dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _12_6dB;
            /// <summary>
            /// 14.1dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _14_1dB;
            /// <summary>
            /// 15.7dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _15_7dB;
            /// <summary>
            /// 17.1dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _17_1dB;
            /// <summary>
            /// 18.6dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _18_6dB;
            /// <summary>
            /// 20dB is one of the predefined step value of the register SignalRouting, with the element step 'AuxTCoilFelixGainPreAmpOut', for the version '8.1'.
            /// </summary>
            public static readonly AuxTCoilFelixGainPreAmpOutStep_8_1 _20dB;

            /// <summary>
            /// This element represents the support for the element step 'AuxTCoilFelixGainPreAmpOut'.
            /// </summary>
            public static readonly Steps<AuxTCoilFelixGainPreAmpOutStep_8_1> Steps;

            /// <summary>
            /// Same eleven ids and names as ActiveAuxTCoilFelixGainPreAmpOutStep_8_1, but a
            /// separate type. A value of one cannot stand in for the other, although equal ids name
            /// equal gains: id 4 is 10.5dB in both.
            /// </summary>
            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_8_1(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Names such as "0dB" and "20dB" match the other pre-amp-out type's names one for one.
            /// </summary>
            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_8_1(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before any static member is first read.
            /// </summary>
            static AuxTCoilFelixGainPreAmpOutStep_8_1()
            {
		// Fields are set within the call that builds Steps, keeping each field identical to its
		// entry. The unknown name carries this element's own name, so it differs from the Active
		// type's unknown name.
		Steps = new(
			UnknownStepValue = new AuxTCoilFelixGainPreAmpOutStep_8_1(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.1 - AuxTCoilFelixGainPreAmpOut"),
			_0dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(0, "0dB"),
			_3_3dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(1, "3.3dB"),
			_6dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(2, "6dB"),
			_9_7dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(3, "9.7dB"),
			_10_5dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(4, "10.5dB"),
			_12_6dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(5, "12.6dB"),
			_14_1dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(6, "14.1dB"),
			_15_7dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(7, "15.7dB"),
			_17_1dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(8, "17.1dB"),
			_18_6dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(9, "18.6dB"),
			_20dB = new AuxTCoilFelixGainPreAmpOutStep_8_1(10, "20dB")
		);
            }

            /// <summary>
            /// Only this class can create instances, so the values stay those built in the static
            /// constructor.
            /// </summary>
            private AuxTCoilFelixGainPreAmpOutStep_8_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.1'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class BiquadSetConfigurationStep_8_1 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.1"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly BiquadSetConfigurationStep_8_1 UnknownStepValue;
            /// <summary>
            /// set 1 is one of the predefined step value of the register SignalRouting, with the element step 'BiquadSetConfiguration', for the version '8.1'.
            /// </summary>
            public static readonly BiquadSetConfigurationStep_8_1 Set_1;
            /// <summary>
            /// set 2 is one of the predefined step value of the register SignalRouting, with the element step 'BiquadSetConfiguration', for the version '8.1'.
            /// </summary>
            public static readonly BiquadSetConfigurationStep_8_1 Set_2;
            /// <summary>
            /// set 3 is one of the predefined step value of the register SignalRouting, with the element step 'BiquadSetConfiguration', for the version '8.1'.
            /// </summary>
            public static readonly BiquadSetConfigurationStep_8_1 Set_3;
            /// <summary>
            /// set 4 is one of the predefined step value of the register SignalRouting, with the element step 'BiquadSetConfiguration', for the version '8.1'.
            /// </summary>
            public static readonly BiquadSetConfigurationStep_8_1 Set_4;

            /// <summary>
            /// This element represents the support for the element step 'BiquadSetConfiguration'.
            /// </summary>
            public static readonly Steps<BiquadSetConfigurationStep_8_1> Steps;

            /// <summary>
            /// Id is one less than the set number: 0 is "set 1" and 3 is "set 4".
            /// </summary>
            public static explicit operator BiquadSetConfigurationStep_8_1(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Names contain a space, "set 1" to "set 4", while the fields use an underscore and a
            /// capital, as in Set_1.
            /// </summary>
            public static explicit operator BiquadSetConfigurationStep_8_1(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before either cast can use Steps.
            /// </summary>
            static BiquadSetConfigurationStep_8_1()
            {
		// Each field is the same object that Steps receives. The unknown value at -1 lies outside
		// the real ids 0 to 3.
		Steps = new(
			UnknownStepValue = new BiquadSetConfigurationStep_8_1(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.1 - BiquadSetConfiguration"),
			Set_1 = new BiquadSetConfigurationStep_8_1(0, "set 1"),
			Set_2 = new BiquadSetConfigurationStep_8_1(1, "set 2"),
			Set_3 = new BiquadSetConfigurationStep_8_1(2, "set 3"),
			Set_4 = new BiquadSetConfigurationStep_8_1(3, "set 4")
		);
            }

            /// <summary>
            /// Private constructor: no values beyond these five can exist.
            /// </summary>
            private BiquadSetConfigurationStep_8_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.1'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class MicConnectionStep_8_1 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.1"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly MicConnectionStep_8_1 UnknownStepValue;
            /// <summary>
            /// NoMic is one of the predefined step value of the register SignalRouting, with the element step 'MicConnection', for the version '8.1'.
            /// </summary>
            public static readonly MicConnectionStep_8_1 NoMic;
            /// <summary>
            /// FrontOnly is one of the predefined step value of the register SignalRouting, with the element step 'MicConnection', for the version '8.1'.
            /// </summary>
            public static readonly MicConnectionStep_8_1 FrontOnly;
            /// <summary>
            /// RearOnly is one of the predefined step value of the register SignalRouting, with the element step 'MicConnection', for the version '8.1'.
            /// </summary>
            public static readonly MicConnectionStep_8_1 RearOnly;
            /// <summary>
            /// Both is one of the predefined step value of the register SignalRouting, with the element step 'MicConnection', for the version '8.1'.
            /// </summary>
            public static readonly MicConnectionStep_8_1 Both;

            /// <summary>
            /// This element represents the support for the element step 'MicConnection'.
            /// </summary>
            public static readonly Steps<MicConnectionStep_8_1> Steps;

            /// <summary>
            /// Ids map as 0 NoMic, 1 FrontOnly, 2 RearOnly, 3 Both.
            /// </summary>
            public static explicit operator MicConnectionStep_8_1(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Names match the field names exactly, for example "FrontOnly".
            /// </summary>
            public static explicit operator MicConnectionStep_8_1(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once before any static member is read.
            /// </summary>
            static MicConnectionStep_8_1()
            {
		// All fields are assigned before Steps is constructed, and Steps holds those same
		// instances.
		Steps = new(
			UnknownStepValue = new MicConnectionStep_8_1(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.1 - MicConnection"),
			NoMic = new MicConnectionStep_8_1(0, "NoMic"),
			FrontOnly = new MicConnectionStep_8_1(1, "FrontOnly"),
			RearOnly = new MicConnectionStep_8_1(2, "RearOnly"),
			Both = new MicConnectionStep_8_1(3, "Both")
		);
            }

            /// <summary>
            /// Only the static constructor creates instances.
            /// </summary>
            private MicConnectionStep_8_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.1'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class MicPathSingleMicStep_8_1 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.1"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly MicPathSingleMicStep_8_1 UnknownStepValue;
            /// <summary>
            /// front is one of the predefined step value of the register SignalRouting, with the element step 'MicPathSingleMic', for the version '8.1'.
            /// </summary>
            public static readonly MicPathSingleMicStep_8_1 Front;
            /// <summary>
            /// rear is one of the predefined step value of the register SignalRouting, with the element step 'MicPathSingleMic', for the version '8.1'.
            /// </summary>
            public static readonly MicPathSingleMicStep_8_1 Rear;

            /// <summary>
            /// This element represents the support for the element step 'MicPathSingleMic'.
            /// </summary>
            public static readonly Steps<MicPathSingleMicStep_8_1> Steps;

            /// <summary>
            /// Id 0 is front and 1 is rear, the same numbering as MicPrimaryStep_8_1.
            /// </summary>
            public static explicit operator MicPathSingleMicStep_8_1(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Names here are lower case, "front" and "rear", whereas MicPrimaryStep_8_1 uses
            /// "Front" and "Rear". The two types do not share spelling.
            /// </summary>
            public static explicit operator MicPathSingleMicStep_8_1(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, ahead of the first static access.
            /// </summary>
            static MicPathSingleMicStep_8_1()
            {
		// Fields and table entries are the same objects because each assignment yields what it
		// stores.
		Steps = new(
			UnknownStepValue = new MicPathSingleMicStep_8_1(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.1 - MicPathSingleMic"),
			Front = new MicPathSingleMicStep_8_1(0, "front"),
			Rear = new MicPathSingleMicStep_8_1(1, "rear")
		);
            }

            /// <summary>
            /// Private, so the set is fixed at these three values.
            /// </summary>
            private MicPathSingleMicStep_8_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.1'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class MicPrimaryStep_8_1 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.1"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly MicPrimaryStep_8_1 UnknownStepValue;
            /// <summary>
            /// Front is one of the predefined step value of the register SignalRouting, with the element step 'MicPrimary', for the version '8.1'.
            /// </summary>
            public static readonly MicPrimaryStep_8_1 Front;
            /// <summary>
            /// Rear is one of the predefined step value of the register SignalRouting, with the element step 'MicPrimary', for the version '8.1'.
            /// </summary>
            public static readonly MicPrimaryStep_8_1 Rear;

            /// <summary>
            /// This element represents the support for the element step 'MicPrimary'.
            /// </summary>
            public static readonly Steps<MicPrimaryStep_8_1> Steps;

            /// <summary>
            /// Id 0 is Front and 1 is Rear, matching the ids of MicPathSingleMicStep_8_1.
            /// </summary>
            public static explicit operator MicPrimaryStep_8_1(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Names are capitalised, "Front" and "Rear", unlike the lower-case names of
            /// MicPathSingleMicStep_8_1.
            /// </summary>
            public static explicit operator MicPrimaryStep_8_1(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once before either cast can touch Steps.
            /// </summary>
            static MicPrimaryStep_8_1()
            {
		// Each field is set as it is passed in, so it is the object Steps holds. The unknown entry
		// takes id -1.
		Steps = new(
			UnknownStepValue = new MicPrimaryStep_8_1(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.1 - MicPrimary"),
			Front = new MicPrimaryStep_8_1(0, "Front"),
			Rear = new MicPrimaryStep_8_1(1, "Rear")
		);
            }

            /// <summary>
            /// No instances exist beyond the three built in the static constructor.
            /// </summary>
            private MicPrimaryStep_8_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.1'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class NumberOfTcoilNotchesStep_8_1 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.1"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 UnknownStepValue;
            /// <summary>
            /// no notch is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 No_notch;
            /// <summary>
            /// first notch only is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 First_notch_only;
            /// <summary>
            /// first 2 notches is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 First_2_notches;
            /// <summary>
            /// first 3 notches is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 First_3_notches;
            /// <summary>
            /// first 4 notches is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 First_4_notches;
            /// <summary>
            /// first 5 notches is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 First_5_notches;
            /// <summary>
            /// first 6 notches is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 First_6_notches;
            /// <summary>
            /// first 7 notches is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 First_7_notches;
            /// <summary>
            /// first 8 notches is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 First_8_notches;
            /// <summary>
            /// first 9 notches is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 First_9_notches;
            /// <summary>
            /// all 10 notches is one of the predefined step value of the register SignalRouting, with the element step 'NumberOfTcoilNotches', for the version '8.1'.
            /// </summary>
            public static readonly NumberOfTcoilNotchesStep_8_1 All_10_notches;

            /// <summary>
            /// This element represents the support for the element step 'NumberOfTcoilNotches'.
            /// </summary>
            public static readonly Steps<NumberOfTcoilNotchesStep_8_1> Steps;

            /// <summary>
            /// The id equals the number of notches in use: 0 is no notch, 3 is first 3 notches, and
            /// 10 is all 10 notches.
            /// </summary>
            public static explicit operator NumberOfTcoilNotchesStep_8_1(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Names do not follow one pattern ("no notch", "first notch only", "first 2 notches",
            /// "all 10 notches"), so a name cannot be built from a count. Use the id cast for
            /// counts.
            /// </summary>
            public static explicit operator NumberOfTcoilNotchesStep_8_1(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before any static member is first read.
            /// </summary>
            static NumberOfTcoilNotchesStep_8_1()
            {
		// Ids 0 to 10 follow the notch count, and the unknown value sits at -1. Each field is the
		// same object handed to Steps.
		Steps = new(
			UnknownStepValue = new NumberOfTcoilNotchesStep_8_1(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.1 - NumberOfTcoilNotches"),
			No_notch = new NumberOfTcoilNotchesStep_8_1(0, "no notch"),
			First_notch_only = new NumberOfTcoilNotchesStep_8_1(1, "first notch only"),
			First_2_notches = new NumberOfTcoilNotchesStep_8_1(2, "first 2 notches"),
			First_3_notches = new NumberOfTcoilNotchesStep_8_1(3, "first 3 notches"),
			First_4_notches = new NumberOfTcoilNotchesStep_8_1(4, "first 4 notches"),
			First_5_notches = new NumberOfTcoilNotchesStep_8_1(5, "first 5 notches"),
			First_6_notches = new NumberOfTcoilNotchesStep_8_1(6, "first 6 notches"),
			First_7_notches = new NumberOfTcoilNotchesStep_8_1(7, "first 7 notches"),
			First_8_notches = new NumberOfTcoilNotchesStep_8_1(8, "first 8 notches"),
			First_9_notches = new NumberOfTcoilNotchesStep_8_1(9, "first 9 notches"),
			All_10_notches = new NumberOfTcoilNotchesStep_8_1(10, "all 10 notches")
		);
            }

            /// <summary>
            /// Private: these twelve values are the only instances.
            /// </summary>
            private NumberOfTcoilNotchesStep_8_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.1'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class OutputModeSelectionStep_8_1 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.1"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly OutputModeSelectionStep_8_1 UnknownStepValue;
            /// <summary>
            /// SecondOrder is one of the predefined step value of the register SignalRouting, with the element step 'OutputModeSelection', for the version '8.1'.
            /// </summary>
            public static readonly OutputModeSelectionStep_8_1 SecondOrder;
            /// <summary>
            /// ThirdOrder is one of the predefined step value of the register SignalRouting, with the element step 'OutputModeSelection', for the version '8.1'.
            /// </summary>
            public static readonly OutputModeSelectionStep_8_1 ThirdOrder;

            /// <summary>
            /// This element represents the support for the element step 'OutputModeSelection'.
            /// </summary>
            public static readonly Steps<OutputModeSelectionStep_8_1> Steps;

            /// <summary>
            /// Id 0 is SecondOrder and 1 is ThirdOrder, so the id is the order minus two, not the
            /// order itself.
            /// </summary>
            public static explicit operator OutputModeSelectionStep_8_1(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Names match the field names, "SecondOrder" and "ThirdOrder".
            /// </summary>
            public static explicit operator OutputModeSelectionStep_8_1(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before the first static access.
            /// </summary>
            static OutputModeSelectionStep_8_1()
            {
		// All fields are assigned before Steps is constructed, and each equals its table entry.
		Steps = new(
			UnknownStepValue = new OutputModeSelectionStep_8_1(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.1 - OutputModeSelection"),
			SecondOrder = new OutputModeSelectionStep_8_1(0, "SecondOrder"),
			ThirdOrder = new OutputModeSelectionStep_8_1(1, "ThirdOrder")
		);
            }

            /// <summary>
            /// Only the static constructor can create values of this type.
            /// </summary>
            private OutputModeSelectionStep_8_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.1'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class RearMicAdcDecActivatedStep_8_1 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.1"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_8_1 UnknownStepValue;
            /// <summary>
            /// off is one of the predefined step value of the register SignalRouting, with the element step 'RearMicAdcDecActivated', for the version '8.1'.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_8_1 Off;
            /// <summary>
            /// adc1 is one of the predefined step value of the register SignalRouting, with the element step 'RearMicAdcDecActivated', for the version '8.1'.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_8_1 Adc1;
            /// <summary>
            /// adc2 is one of the predefined step value of the register SignalRouting, with the element step 'RearMicAdcDecActivated', for the version '8.1'.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_8_1 Adc2;
            /// <summary>
            /// adc3 is one of the predefined step value of the register SignalRouting, with the element step 'RearMicAdcDecActivated', for the version '8.1'.
            /// </summary>
            public static readonly RearMicAdcDecActivatedStep_8_1 Adc3;

            /// <summary>
            /// This element represents the support for the element step 'RearMicAdcDecActivated'.
            /// </summary>
            public static readonly Steps<RearMicAdcDecActivatedStep_8_1> Steps;

            /// <summary>
            /// Id 0 is off, and ids 1 to 3 are adc1 to adc3, so the id equals the adc number.
            /// </summary>
            public static explicit operator RearMicAdcDecActivatedStep_8_1(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Names are lower case, "off" and "adc1" to "adc3", while the fields are capitalised.
            /// </summary>
            public static explicit operator RearMicAdcDecActivatedStep_8_1(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, ahead of any static member access.
            /// </summary>
            static RearMicAdcDecActivatedStep_8_1()
            {
		// Each field is the same object Steps receives. The unknown value takes id -1.
		Steps = new(
			UnknownStepValue = new RearMicAdcDecActivatedStep_8_1(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.1 - RearMicAdcDecActivated"),
			Off = new RearMicAdcDecActivatedStep_8_1(0, "off"),
			Adc1 = new RearMicAdcDecActivatedStep_8_1(1, "adc1"),
			Adc2 = new RearMicAdcDecActivatedStep_8_1(2, "adc2"),
			Adc3 = new RearMicAdcDecActivatedStep_8_1(3, "adc3")
		);
            }

            /// <summary>
            /// Private, so the five values above are the complete set.
            /// </summary>
            private RearMicAdcDecActivatedStep_8_1(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.1'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed partial class SbssSourceSelectedStep_8_1 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.1"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly SbssSourceSelectedStep_8_1 UnknownStepValue;
            /// <summary>
            /// Audio is one of the predefined step value of the register SignalRouting, with the element step 'SbssSourceSelected', for the version '8.1'.
            /// </summary>
            public static readonly SbssSourceSelectedStep_8_1 Audio;
            /// <summary>
            /// TV is one of the predefined step value of the register SignalRouting, with the element step 'SbssSourceSelected', for the version '8.1'.
            /// </summary>
            public static readonly SbssSourceSelectedStep_8_1 TV;
            /// <summary>
            /// Phone is one of the predefined step value of the register SignalRouting, with the element step 'SbssSourceSelected', for the version '8.1'.
            /// </summary>
            public static readonly SbssSourceSelectedStep_8_1 Phone;

            /// <summary>
            /// This element represents the support for the element step 'SbssSourceSelected'.
            /// </summary>
            public static readonly Steps<SbssSourceSelectedStep_8_1> Steps;

            /// <summary>
            /// Ids map as 0 Audio, 1 TV, 2 Phone, which is not the numbering of
            /// CommandInput_SbssSourceStep_8_0 (where Audio is 3). Only three real ids exist here,
            /// 0 to 2.
            /// </summary>
            public static explicit operator SbssSourceSelectedStep_8_1(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// The phone source is named "Phone" here, not "Telephone" as in
            /// CommandInput_SbssSourceStep_8_0.
            /// </summary>
            public static explicit operator SbssSourceSelectedStep_8_1(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before any static member is first read.
            /// </summary>
            static SbssSourceSelectedStep_8_1()
            {
		// The fields are assigned inside the argument list, so all four are set before Steps is
		// built, and Steps holds those same objects.
		Steps = new(
			UnknownStepValue = new SbssSourceSelectedStep_8_1(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.1 - SbssSourceSelected"),
			Audio = new SbssSourceSelectedStep_8_1(0, "Audio"),
			TV = new SbssSourceSelectedStep_8_1(1, "TV"),
			Phone = new SbssSourceSelectedStep_8_1(2, "Phone")
		);
            }
        }
    }
}
