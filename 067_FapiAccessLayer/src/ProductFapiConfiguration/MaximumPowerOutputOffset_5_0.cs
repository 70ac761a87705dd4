using FapiAccessLayer.Abstractions;


namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class MaximumPowerOutput
  {
		/// <summary>
		/// <para>FAPI 5.0 steps for "MaximumPowerOutputOffset" parameter</para>
		/// </summary>	
		public sealed class MaximumPowerOutputOffsetStep_5_0 : Step
		{
			#region "MaximumPowerOutputOffset" STEPS
			/// <summary>
			/// <para>Unknown step value - not available in current context.</para>			
			/// </summary> 
			public static readonly MaximumPowerOutputOffsetStep_5_0 UnknownStepValue;
			///<summary>
			///<para>Offset = 23.50 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _0;
			///<summary>
			///<para>Offset = 22.46 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _1;
			///<summary>
			///<para>Offset = 21.95 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _2;
			///<summary>
			///<para>Offset = 21.61 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _3;
			///<summary>
			///<para>Offset = 21.36 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _4;
			///<summary>
			///<para>Offset = 21.16 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _5;
			///<summary>
			///<para>Offset = 20.99 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _6;
			///<summary>
			///<para>Offset = 20.84 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _7;
			///<summary>
			///<para>Offset = 20.71 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _8;
			///<summary>
			///<para>Offset = 20.60 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _9;
			///<summary>
			///<para>Offset = 20.50 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _10;
			///<summary>
			///<para>Offset = 20.41 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _11;
			///<summary>
			///<para>Offset = 20.33 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _12;
			///<summary>
			///<para>Offset = 20.26 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _13;
			///<summary>
			///<para>Offset = 20.19 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _14;
			///<summary>
			///<para>Offset = 20.13 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _15;
			///<summary>
			///<para>Offset = 20.07 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _16;
			///<summary>
			///<para>Offset = 20.01 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _17;
			///<summary>
			///<para>Offset = 19.96 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _18;
			///<summary>
			///<para>Offset = 19.92 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _19;
			///<summary>
			///<para>Offset = 19.87 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _20;
			///<summary>
			///<para>Offset = 19.83 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _21;
			///<summary>
			///<para>Offset = 19.79 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _22;
			///<summary>
			///<para>Offset = 19.76 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _23;
			///<summary>
			///<para>Offset = 19.72 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _24;
			///<summary>
			///<para>Offset = 19.69 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _25;
			///<summary>
			///<para>Offset = 19.66 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _26;
			///<summary>
			///<para>Offset = 19.64 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _27;
			///<summary>
			///<para>Offset = 19.61 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _28;
			///<summary>
			///<para>Offset = 19.59 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _29;
			///<summary>
			///<para>Offset = 19.57 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _30;
			///<summary>
			///<para>Offset = 19.54 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _31;
			///<summary>
			///<para>Offset = 19.53 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _32;
			///<summary>
			///<para>Offset = 19.51 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _33;
			///<summary>
			///<para>Offset = 19.49 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _34;
			///<summary>
			///<para>Offset = 19.47 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _35;
			///<summary>
			///<para>Offset = 19.46 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _36;
			///<summary>
			///<para>Offset = 19.44 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _37;
			///<summary>
			///<para>Offset = 19.43 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _38;
			///<summary>
			///<para>Offset = 19.42 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _39;
			///<summary>
			///<para>Offset = 19.40 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _40;
			///<summary>
			///<para>Offset = 19.39 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _41;
			///<summary>
			///<para>Offset = 19.38 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _42;
			///<summary>
			///<para>Offset = 19.37 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _43;
			///<summary>
			///<para>Offset = 19.37 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _44;
			///<summary>
			///<para>Offset = 19.36 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _45;
			///<summary>
			///<para>Offset = 19.35 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _46;
			///<summary>
			///<para>Offset = 19.34 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _47;
			///<summary>
			///<para>Offset = 19.34 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _48;
			///<summary>
			///<para>Offset = 19.33 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _49;
			///<summary>
			///<para>Offset = 19.32 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _50;
			///<summary>
			///<para>Offset = 19.32 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _51;
			///<summary>
			///<para>Offset = 19.31 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _52;
			///<summary>
			///<para>Offset = 19.31 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _53;
			///<summary>
			///<para>Offset = 19.31 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _54;
			///<summary>
			///<para>Offset = 19.30 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _55;
			///<summary>
			///<para>Offset = 19.30 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _56;
			///<summary>
			///<para>Offset = 19.29 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _57;
			///<summary>
			///<para>Offset = 19.29 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _58;
			///<summary>
			///<para>Offset = 19.29 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _59;
			///<summary>
			///<para>Offset = 19.28 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _60;
			///<summary>
			///<para>Offset = 19.28 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _61;
			///<summary>
			///<para>Offset = 19.28 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _62;
			///<summary>
			///<para>Offset = 19.28 dB</para>
			///</summary>
			public static readonly MaximumPowerOutputOffsetStep_5_0 _63;
			#endregion

			#region ARRAY OF STEPS
			/// <summary>Array of all available steps for "MaximumPowerOutputOffset" parameter</summary>
			public static readonly Steps<MaximumPowerOutputOffsetStep_5_0> Steps;
			#endregion

			#region EXPLICIT CASTING FUNCTIONS
			/// <summary>
			/// <para>Converts "MaximumPowerOutputOffsetStep_5_0" STEP name to proper STEP variable.</para>
			/// <para>STEP name is based on property declaration name.</para>
			/// <para>HINT: When the value is known - use the following snippet: ((MaximumPowerOutputOffsetStep_5_0)"YourStep")</para>			
			/// </summary>
			public static explicit operator MaximumPowerOutputOffsetStep_5_0(string name)
			{
				// Steps holds the names given as the second constructor argument in the static
				// constructor below, so a lookup by name uses the plain number text: "40" selects
				// _40, while the field name "_40" is not among the registered names.
				// UnknownStepValue is registered under its long descriptive name, not under the
				// text "UnknownStepValue".
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// <para>Converts "MaximumPowerOutputOffsetStep_5_0" STEP token to proper STEP variable.</para>
			/// <para>STEP token is based on identifier from source config file.</para>
			/// <para>HINT: When the value is known - use the following snippet: ((MaximumPowerOutputOffsetStep_5_0)0)</para>			
			/// </summary>						
			public static explicit operator MaximumPowerOutputOffsetStep_5_0(int id)
			{
				// Ids here run from 0 to 63 with no gaps. Id -1 belongs to UnknownStepValue, so -1
				// never names a real offset. The offset falls as the id rises: id 0 is 23.50 dB
				// and id 63 is 19.28 dB, a span of 4.22 dB. The first step alone drops 1.04 dB,
				// while the top steps barely move. Ids 43 and 44 both list 19.37 dB, and ids 60 to
				// 63 all list 19.28 dB. A dB value therefore does not map back to a single id.
				return Steps.GetStepByID(id);
			}
			#endregion		
		
			/// <summary>
			/// The constructor is private and the class is sealed, so no code outside this class
			/// can create steps. The 65 instances built in the static constructor (64 offsets plus
			/// UnknownStepValue) are the whole set. Adding a step needs both a new field and a new
			/// entry in that list.
			/// </summary>
			private MaximumPowerOutputOffsetStep_5_0(int id, string name) : base(id, name)
			{}

			//STATIC CTOR
			static MaximumPowerOutputOffsetStep_5_0()
			{
				// Each field is assigned inside the argument list, so a field and its entry in
				// Steps are the same object. C# evaluates arguments left to right, so entries
				// reach Steps in id order from -1 to 63. The runtime runs this static constructor
				// before any static member or either cast operator is first used, so through them
				// the fields and Steps are never seen unset. A field declared above but not
				// assigned here stays null.
				Steps = new Steps<MaximumPowerOutputOffsetStep_5_0>(
					UnknownStepValue = new MaximumPowerOutputOffsetStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - MaximumPowerOutputOffset"),
					_0 = new MaximumPowerOutputOffsetStep_5_0(0, "0"),
					_1 = new MaximumPowerOutputOffsetStep_5_0(1, "1"),
					_2 = new MaximumPowerOutputOffsetStep_5_0(2, "2"),
					_3 = new MaximumPowerOutputOffsetStep_5_0(3, "3"),
					_4 = new MaximumPowerOutputOffsetStep_5_0(4, "4"),
					_5 = new MaximumPowerOutputOffsetStep_5_0(5, "5"),
					_6 = new MaximumPowerOutputOffsetStep_5_0(6, "6"),
					_7 = new MaximumPowerOutputOffsetStep_5_0(7, "7"),
					_8 = new MaximumPowerOutputOffsetStep_5_0(8, "8"),
					_9 = new MaximumPowerOutputOffsetStep_5_0(9, "9"),
					_10 = new MaximumPowerOutputOffsetStep_5_0(10, "10"),
					_11 = new MaximumPowerOutputOffsetStep_5_0(11, "11"),
					_12 = new MaximumPowerOutputOffsetStep_5_0(12, "12"),
					_13 = new MaximumPowerOutputOffsetStep_5_0(13, "13"),
					_14 = new MaximumPowerOutputOffsetStep_5_0(14, "14"),
					_15 = new MaximumPowerOutputOffsetStep_5_0(15, "15"),
					_16 = new MaximumPowerOutputOffsetStep_5_0(16, "16"),
					_17 = new MaximumPowerOutputOffsetStep_5_0(17, "17"),
					_18 = new MaximumPowerOutputOffsetStep_5_0(18, "18"),
					_19 = new MaximumPowerOutputOffsetStep_5_0(19, "19"),
					_20 = new MaximumPowerOutputOffsetStep_5_0(20, "20"),
					_21 = new MaximumPowerOutputOffsetStep_5_0(21, "21"),
					_22 = new MaximumPowerOutputOffsetStep_5_0(22, "22"),
					_23 = new MaximumPowerOutputOffsetStep_5_0(23, "23"),
					_24 = new MaximumPowerOutputOffsetStep_5_0(24, "24"),
					_25 = new MaximumPowerOutputOffsetStep_5_0(25, "25"),
					_26 = new MaximumPowerOutputOffsetStep_5_0(26, "26"),
					_27 = new MaximumPowerOutputOffsetStep_5_0(27, "27"),
					_28 = new MaximumPowerOutputOffsetStep_5_0(28, "28"),
					_29 = new MaximumPowerOutputOffsetStep_5_0(29, "29"),
					_30 = new MaximumPowerOutputOffsetStep_5_0(30, "30"),
					_31 = new MaximumPowerOutputOffsetStep_5_0(31, "31"),
					_32 = new MaximumPowerOutputOffsetStep_5_0(32, "32"),
					_33 = new MaximumPowerOutputOffsetStep_5_0(33, "33"),
					_34 = new MaximumPowerOutputOffsetStep_5_0(34, "34"),
					_35 = new MaximumPowerOutputOffsetStep_5_0(35, "35"),
					_36 = new MaximumPowerOutputOffsetStep_5_0(36, "36"),
					_37 = new MaximumPowerOutputOffsetStep_5_0(37, "37"),
					_38 = new MaximumPowerOutputOffsetStep_5_0(38, "38"),
					_39 = new MaximumPowerOutputOffsetStep_5_0(39, "39"),
					_40 = new MaximumPowerOutputOffsetStep_5_0(40, "40"),
					_41 = new MaximumPowerOutputOffsetStep_5_0(41, "41"),
					_42 = new MaximumPowerOutputOffsetStep_5_0(42, "42"),
					_43 = new MaximumPowerOutputOffsetStep_5_0(43, "43"),
					_44 = new MaximumPowerOutputOffsetStep_5_0(44, "44"),
					_45 = new MaximumPowerOutputOffsetStep_5_0(45, "45"),
					_46 = new MaximumPowerOutputOffsetStep_5_0(46, "46"),
					_47 = new MaximumPowerOutputOffsetStep_5_0(47, "47"),
					_48 = new MaximumPowerOutputOffsetStep_5_0(48, "48"),
					_49 = new MaximumPowerOutputOffsetStep_5_0(49, "49"),
					_50 = new MaximumPowerOutputOffsetStep_5_0(50, "50"),
					_51 = new MaximumPowerOutputOffsetStep_5_0(51, "51"),
					_52 = new MaximumPowerOutputOffsetStep_5_0(52, "52"),
					_53 = new MaximumPowerOutputOffsetStep_5_0(53, "53"),
					_54 = new MaximumPowerOutputOffsetStep_5_0(54, "54"),
					_55 = new MaximumPowerOutputOffsetStep_5_0(55, "55"),
					_56 = new MaximumPowerOutputOffsetStep_5_0(56, "56"),
					_57 = new MaximumPowerOutputOffsetStep_5_0(57, "57"),
					_58 = new MaximumPowerOutputOffsetStep_5_0(58, "58"),
					_59 = new MaximumPowerOutputOffsetStep_5_0(59, "59"),
					_60 = new MaximumPowerOutputOffsetStep_5_0(60, "60"),
					_61 = new MaximumPowerOutputOffsetStep_5_0(61, "61"),
					_62 = new MaximumPowerOutputOffsetStep_5_0(62, "62"),
					_63 = new MaximumPowerOutputOffsetStep_5_0(63, "63")
				);
			}
		}
  }
}
