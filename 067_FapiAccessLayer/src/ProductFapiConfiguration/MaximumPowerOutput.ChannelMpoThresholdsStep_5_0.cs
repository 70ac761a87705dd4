using FapiAccessLayer.Abstractions;


namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class MaximumPowerOutput
  {
		/// <summary>
		/// <para>FAPI 5.0 steps for "ChannelMpoThresholds" parameter</para>
		/// </summary>	
		public sealed class ChannelMpoThresholdsStep_5_0 : Step
		{
			#region "ChannelMpoThresholds" STEPS
			/// <summary>
			/// <para>Unknown step value - not available in current context.</para>			
			/// </summary> 
			public static readonly ChannelMpoThresholdsStep_5_0 UnknownStepValue;
			///<summary>
			///<para>Min. volume = -50.00 dBFS (3D18)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _0;
			///<summary>
			///<para>Min. volume = -36.98 dBFS (3D19)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _1;
			///<summary>
			///<para>Min. volume = -32.62 dBFS (3D1A)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _2;
			///<summary>
			///<para>Min. volume = -31.87 dBFS (3D1B)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _3;
			///<summary>
			///<para>Min. volume = -30.68 dBFS (3D1C)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _4;
			///<summary>
			///<para>Min. volume = -30.00 dBFS (3D1D)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _5;
			///<summary>
			///<para>Min. volume = -29.46 dBFS (3D1E)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _6;
			///<summary>
			///<para>Min. volume = -29.03 dBFS (3D1F)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _7;
			///<summary>
			///<para>Min. volume = -28.67 dBFS (3D20)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _8;
			///<summary>
			///<para>Min. volume = -28.37 dBFS (3D21)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _9;
			///<summary>
			///<para>Min. volume = -28.12 dBFS (3D22)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _10;
			///<summary>
			///<para>Min. volume = -27.91 dBFS (3D23)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _11;
			///<summary>
			///<para>Min. volume = -27.73 dBFS (3D24)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _12;
			///<summary>
			///<para>Min. volume = -27.57 dBFS (3D25)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _13;
			///<summary>
			///<para>Min. volume = -27.43 dBFS (3D26)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _14;
			///<summary>
			///<para>Min. volume = -27.30 dBFS (3D27)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _15;
			///<summary>
			///<para>Min. volume = -27.19 dBFS (3D28)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _16;
			///<summary>
			///<para>Min. volume = -27.09 dBFS (3D29)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _17;
			///<summary>
			///<para>Min. volume = -26.99 dBFS (3D2A)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _18;
			///<summary>
			///<para>Min. volume = -26.91 dBFS (3D2B)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _19;
			///<summary>
			///<para>Min. volume = -26.83 dBFS (3D2C)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _20;
			///<summary>
			///<para>Min. volume = -26.76 dBFS (3D2D)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _21;
			///<summary>
			///<para>Min. volume = -26.69 dBFS (3D2E)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _22;
			///<summary>
			///<para>Min. volume = -26.63 dBFS (3D2F)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _23;
			///<summary>
			///<para>Min. volume = -26.58 dBFS (3D30)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _24;
			///<summary>
			///<para>Min. volume = -26.53 dBFS (3D31)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _25;
			///<summary>
			///<para>Min. volume = -26.48 dBFS (3D32)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _26;
			///<summary>
			///<para>Min. volume = -26.44 dBFS (3D33)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _27;
			///<summary>
			///<para>Min. volume = -26.40 dBFS (3D34)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _28;
			///<summary>
			///<para>Min. volume = -26.36 dBFS (3D35)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _29;
			///<summary>
			///<para>Min. volume = -26.33 dBFS (3D36)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _30;
			///<summary>
			///<para>Min. volume = -26.29 dBFS (3D37)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _31;
			///<summary>
			///<para>Min. volume = -26.26 dBFS (3D38)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _32;
			///<summary>
			///<para>Min. volume = -26.23 dBFS (3D39)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _33;
			///<summary>
			///<para>Min. volume = -26.21 dBFS (3D3A)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _34;
			///<summary>
			///<para>Min. volume = -26.18 dBFS (3D3B)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _35;
			///<summary>
			///<para>Min. volume = -26.16 dBFS (3D3C)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _36;
			///<summary>
			///<para>Min. volume = -26.14 dBFS (3D3D)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _37;
			///<summary>
			///<para>Min. volume = -26.12 dBFS (3D3E)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _38;
			///<summary>
			///<para>Min. volume = -26.10 dBFS (3D3F)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _39;
			///<summary>
			///<para>Min. volume = -26.08 dBFS (3D40)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _40;
			///<summary>
			///<para>Min. volume = -26.07 dBFS (3D41)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _41;
			///<summary>
			///<para>Min. volume = -26.05 dBFS (3D42)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _42;
			///<summary>
			///<para>Min. volume = -26.04 dBFS (3D43)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _43;
			///<summary>
			///<para>Min. volume = -26.03 dBFS (3D44)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _44;
			///<summary>
			///<para>Min. volume = -26.02 dBFS (3D45)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _45;
			///<summary>
			///<para>Min. volume = -26.01 dBFS (3D46)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _46;
			///<summary>
			///<para>Min. volume = -26.00 dBFS (3D47)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _47;
			///<summary>
			///<para>Min. volume = -26.00 dBFS (3D48)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _48;
			///<summary>
			///<para>Min. volume = -25.99 dBFS (3D49)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _49;
			///<summary>
			///<para>Min. volume = -25.98 dBFS (3D4A)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _50;
			///<summary>
			///<para>Min. volume = -25.98 dBFS (3D4B)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _51;
			///<summary>
			///<para>Min. volume = -25.97 dBFS (3D4C)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _52;
			///<summary>
			///<para>Min. volume = -25.97 dBFS (3D4D)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _53;
			///<summary>
			///<para>Min. volume = -25.96 dBFS (3D4E)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _54;
			///<summary>
			///<para>Min. volume = -25.96 dBFS (3D4F)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _55;
			///<summary>
			///<para>Min. volume = -25.95 dBFS (3D50)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _56;
			///<summary>
			///<para>Min. volume = -25.95 dBFS (3D51)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _57;
			///<summary>
			///<para>Min. volume = -25.94 dBFS (3D52)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _58;
			///<summary>
			///<para>Min. volume = -25.94 dBFS (3D53)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _59;
			///<summary>
			///<para>Min. volume = -25.94 dBFS (3D54)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _60;
			///<summary>
			///<para>Min. volume = -25.93 dBFS (3D55)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _61;
			///<summary>
			///<para>Min. volume = -25.93 dBFS (3D56)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _62;
			///<summary>
			///<para>Min. volume = -25.93 dBFS (3D57)</para>
			///</summary>
			public static readonly ChannelMpoThresholdsStep_5_0 _63;
			#endregion

			#region ARRAY OF STEPS
			/// <summary>Array of all available steps for "ChannelMpoThresholds" parameter</summary>
			public static readonly Steps<ChannelMpoThresholdsStep_5_0> Steps;
			#endregion

			#region EXPLICIT CASTING FUNCTIONS
			/// <summary>
			/// <para>Converts "ChannelMpoThresholdsStep_5_0" STEP name to proper STEP variable.</para>
			/// <para>STEP name is based on property declaration name.</para>
			/// <para>HINT: When the value is known - use the following snippet: ((ChannelMpoThresholdsStep_5_0)"YourStep")</para>			
			/// </summary>
			public static explicit operator ChannelMpoThresholdsStep_5_0(string name)
			{
				// Steps holds the names given as the second constructor argument in the static
				// constructor below, so a lookup by name uses the plain number text: "12" selects
				// _12, while the field name "_12" is not among the registered names.
				// UnknownStepValue is registered under its long descriptive name, not under the
				// text "UnknownStepValue".
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// <para>Converts "ChannelMpoThresholdsStep_5_0" STEP token to proper STEP variable.</para>
			/// <para>STEP token is based on identifier from source config file.</para>
			/// <para>HINT: When the value is known - use the following snippet: ((ChannelMpoThresholdsStep_5_0)0)</para>			
			/// </summary>						
			public static explicit operator ChannelMpoThresholdsStep_5_0(int id)
			{
				// Ids here run from 0 to 63 with no gaps. Id -1 belongs to UnknownStepValue, so -1
				// never names a real threshold. The id fixes the level: id 0 is -50.00 dBFS and id
				// 63 is -25.93 dBFS. The code in each field's summary equals 0x3D18 plus the id,
				// so id 63 gives 0x3D57. Levels are not evenly spaced: the first step jumps about
				// 13 dB, while ids 47 and 48 both list -26.00 dBFS. A dB value therefore does not
				// map back to a single id.
				return Steps.GetStepByID(id);
			}
			#endregion		
		
			/// <summary>
			/// The constructor is private and the class is sealed, so no code outside this class
			/// can create steps. The 65 instances built in the static constructor (64 levels plus
			/// UnknownStepValue) are the whole set. Adding a step needs both a new field and a new
			/// entry in that list.
			/// </summary>
			private ChannelMpoThresholdsStep_5_0(int id, string name) : base(id, name)
			{}

			//STATIC CTOR
			static ChannelMpoThresholdsStep_5_0()
			{
				// Each field is assigned inside the argument list, so a field and its entry in
				// Steps are the same object. C# evaluates arguments left to right, so entries
				// reach Steps in id order from -1 to 63. The runtime runs this static constructor
				// before any static member or either cast operator is first used, so through them
				// the fields and Steps are never seen unset. A field declared above but not
				// assigned here stays null.
				Steps = new Steps<ChannelMpoThresholdsStep_5_0>(
					UnknownStepValue = new ChannelMpoThresholdsStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpoThresholds"),
					_0 = new ChannelMpoThresholdsStep_5_0(0, "0"),
					_1 = new ChannelMpoThresholdsStep_5_0(1, "1"),
					_2 = new ChannelMpoThresholdsStep_5_0(2, "2"),
					_3 = new ChannelMpoThresholdsStep_5_0(3, "3"),
					_4 = new ChannelMpoThresholdsStep_5_0(4, "4"),
					_5 = new ChannelMpoThresholdsStep_5_0(5, "5"),
					_6 = new ChannelMpoThresholdsStep_5_0(6, "6"),
					_7 = new ChannelMpoThresholdsStep_5_0(7, "7"),
					_8 = new ChannelMpoThresholdsStep_5_0(8, "8"),
					_9 = new ChannelMpoThresholdsStep_5_0(9, "9"),
					_10 = new ChannelMpoThresholdsStep_5_0(10, "10"),
					_11 = new ChannelMpoThresholdsStep_5_0(11, "11"),
					_12 = new ChannelMpoThresholdsStep_5_0(12, "12"),
					_13 = new ChannelMpoThresholdsStep_5_0(13, "13"),
					_14 = new ChannelMpoThresholdsStep_5_0(14, "14"),
					_15 = new ChannelMpoThresholdsStep_5_0(15, "15"),
					_16 = new ChannelMpoThresholdsStep_5_0(16, "16"),
					_17 = new ChannelMpoThresholdsStep_5_0(17, "17"),
					_18 = new ChannelMpoThresholdsStep_5_0(18, "18"),
					_19 = new ChannelMpoThresholdsStep_5_0(19, "19"),
					_20 = new ChannelMpoThresholdsStep_5_0(20, "20"),
					_21 = new ChannelMpoThresholdsStep_5_0(21, "21"),
					_22 = new ChannelMpoThresholdsStep_5_0(22, "22"),
					_23 = new ChannelMpoThresholdsStep_5_0(23, "23"),
					_24 = new ChannelMpoThresholdsStep_5_0(24, "24"),
					_25 = new ChannelMpoThresholdsStep_5_0(25, "25"),
					_26 = new ChannelMpoThresholdsStep_5_0(26, "26"),
					_27 = new ChannelMpoThresholdsStep_5_0(27, "27"),
					_28 = new ChannelMpoThresholdsStep_5_0(28, "28"),
					_29 = new ChannelMpoThresholdsStep_5_0(29, "29"),
					_30 = new ChannelMpoThresholdsStep_5_0(30, "30"),
					_31 = new ChannelMpoThresholdsStep_5_0(31, "31"),
					_32 = new ChannelMpoThresholdsStep_5_0(32, "32"),
					_33 = new ChannelMpoThresholdsStep_5_0(33, "33"),
					_34 = new ChannelMpoThresholdsStep_5_0(34, "34"),
					_35 = new ChannelMpoThresholdsStep_5_0(35, "35"),
					_36 = new ChannelMpoThresholdsStep_5_0(36, "36"),
					_37 = new ChannelMpoThresholdsStep_5_0(37, "37"),
					_38 = new ChannelMpoThresholdsStep_5_0(38, "38"),
					_39 = new ChannelMpoThresholdsStep_5_0(39, "39"),
					_40 = new ChannelMpoThresholdsStep_5_0(40, "40"),
					_41 = new ChannelMpoThresholdsStep_5_0(41, "41"),
					_42 = new ChannelMpoThresholdsStep_5_0(42, "42"),
					_43 = new ChannelMpoThresholdsStep_5_0(43, "43"),
					_44 = new ChannelMpoThresholdsStep_5_0(44, "44"),
					_45 = new ChannelMpoThresholdsStep_5_0(45, "45"),
					_46 = new ChannelMpoThresholdsStep_5_0(46, "46"),
					_47 = new ChannelMpoThresholdsStep_5_0(47, "47"),
					_48 = new ChannelMpoThresholdsStep_5_0(48, "48"),
					_49 = new ChannelMpoThresholdsStep_5_0(49, "49"),
					_50 = new ChannelMpoThresholdsStep_5_0(50, "50"),
					_51 = new ChannelMpoThresholdsStep_5_0(51, "51"),
					_52 = new ChannelMpoThresholdsStep_5_0(52, "52"),
					_53 = new ChannelMpoThresholdsStep_5_0(53, "53"),
					_54 = new ChannelMpoThresholdsStep_5_0(54, "54"),
					_55 = new ChannelMpoThresholdsStep_5_0(55, "55"),
					_56 = new ChannelMpoThresholdsStep_5_0(56, "56"),
					_57 = new ChannelMpoThresholdsStep_5_0(57, "57"),
					_58 = new ChannelMpoThresholdsStep_5_0(58, "58"),
					_59 = new ChannelMpoThresholdsStep_5_0(59, "59"),
					_60 = new ChannelMpoThresholdsStep_5_0(60, "60"),
					_61 = new ChannelMpoThresholdsStep_5_0(61, "61"),
					_62 = new ChannelMpoThresholdsStep_5_0(62, "62"),
					_63 = new ChannelMpoThresholdsStep_5_0(63, "63")
				);
			}
		}
  }
}
