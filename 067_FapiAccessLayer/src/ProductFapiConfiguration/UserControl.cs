
/*
 * Defines closed sets of named option values for user-control settings. Each set is a sealed class
 * whose private constructor lets only the class itself create instances. Each class that declares
 * values follows one shape: static readonly instances carrying an integer id and a name, then a
 * static Steps registry built from an UnknownStepValue with id -1 plus an array of the known
 * values, then explicit casts from int and string that pass the lookup to that registry. Because
 * static field initializers run in textual order, each registry is declared after the values it
 * lists. In every set the known ids run from 0 upward and match each value's position in its
 * array.
 */
namespace FapiAccessLayer.ProductFapiConfiguration;

public partial class UserControl
{
	public sealed partial class ConfigurableUserControlSelectionStep_7_0 : Step
	{
		/// <summary>
		/// The constructor is private, so values of this type can be created only from inside the
		/// class, and sealed stops any subclass from adding more.
		/// </summary>
		private ConfigurableUserControlSelectionStep_7_0(int id, string name) : base(id, name)
		{
		}
	}


	/// <summary>
	/// Twenty-five known values are declared: NoGpioPinAssigned with id 0, then AssignGpioPin_01 to
	/// AssignGpioPin_24 with ids equal to their two-digit suffix.
	/// </summary>
	public sealed class GpioPinConfigurationStep_7_0 : Step
	{
		/// <summary>
		/// Id -1 lies outside the 0-based range of the known values. Its name carries the group and
		/// option label, unlike the plain names of the known values.
		/// </summary>
		public static readonly GpioPinConfigurationStep_7_0 UnknownStepValue = new GpioPinConfigurationStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - GpioPinConfiguration");

		/// <summary>
		/// Id 0 is the first array entry. An id of 0 passed to the int cast is the value looked up
		/// in the registry.
		/// </summary>
		public static readonly GpioPinConfigurationStep_7_0 NoGpioPinAssigned = new GpioPinConfigurationStep_7_0(0, "NoGpioPinAssigned");

		/// <summary>
		/// The numeric suffix of each AssignGpioPin field equals its id. For example,
		/// AssignGpioPin_07 is built with id 7 and sits at index 7 of the Steps array, after
		/// NoGpioPinAssigned at index 0.
		/// </summary>
		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_01 = new GpioPinConfigurationStep_7_0(1, "AssignGpioPin_01");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_02 = new GpioPinConfigurationStep_7_0(2, "AssignGpioPin_02");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_03 = new GpioPinConfigurationStep_7_0(3, "AssignGpioPin_03");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_04 = new GpioPinConfigurationStep_7_0(4, "AssignGpioPin_04");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_05 = new GpioPinConfigurationStep_7_0(5, "AssignGpioPin_05");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_06 = new GpioPinConfigurationStep_7_0(6, "AssignGpioPin_06");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_07 = new GpioPinConfigurationStep_7_0(7, "AssignGpioPin_07");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_08 = new GpioPinConfigurationStep_7_0(8, "AssignGpioPin_08");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_09 = new GpioPinConfigurationStep_7_0(9, "AssignGpioPin_09");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_10 = new GpioPinConfigurationStep_7_0(10, "AssignGpioPin_10");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_11 = new GpioPinConfigurationStep_7_0(11, "AssignGpioPin_11");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_12 = new GpioPinConfigurationStep_7_0(12, "AssignGpioPin_12");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_13 = new GpioPinConfigurationStep_7_0(13, "AssignGpioPin_13");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_14 = new GpioPinConfigurationStep_7_0(14, "AssignGpioPin_14");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_15 = new GpioPinConfigurationStep_7_0(15, "AssignGpioPin_15");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_16 = new GpioPinConfigurationStep_7_0(16, "AssignGpioPin_16");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_17 = new GpioPinConfigurationStep_7_0(17, "AssignGpioPin_17");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_18 = new GpioPinConfigurationStep_7_0(18, "AssignGpioPin_18");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_19 = new GpioPinConfigurationStep_7_0(19, "AssignGpioPin_19");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_20 = new GpioPinConfigurationStep_7_0(20, "AssignGpioPin_20");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_21 = new GpioPinConfigurationStep_7_0(21, "AssignGpioPin_21");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_22 = new GpioPinConfigurationStep_7_0(22, "AssignGpioPin_22");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_23 = new GpioPinConfigurationStep_7_0(23, "AssignGpioPin_23");

		public static readonly GpioPinConfigurationStep_7_0 AssignGpioPin_24 = new GpioPinConfigurationStep_7_0(24, "AssignGpioPin_24");

		/// <summary>
		/// The size in brackets must equal the number of initializer elements, or the array
		/// creation does not compile, so adding a value means updating both. This field must stay
		/// below every value it lists: static initializers run top to bottom, and any field
		/// referenced before its own initializer has run would still be null here.
		/// </summary>
		public static readonly Steps<GpioPinConfigurationStep_7_0> Steps = new Steps<GpioPinConfigurationStep_7_0>(UnknownStepValue, new GpioPinConfigurationStep_7_0[25]
		{
			NoGpioPinAssigned, AssignGpioPin_01, AssignGpioPin_02, AssignGpioPin_03, AssignGpioPin_04, AssignGpioPin_05, AssignGpioPin_06, AssignGpioPin_07, AssignGpioPin_08, AssignGpioPin_09,
			AssignGpioPin_10, AssignGpioPin_11, AssignGpioPin_12, AssignGpioPin_13, AssignGpioPin_14, AssignGpioPin_15, AssignGpioPin_16, AssignGpioPin_17, AssignGpioPin_18, AssignGpioPin_19,
			AssignGpioPin_20, AssignGpioPin_21, AssignGpioPin_22, AssignGpioPin_23, AssignGpioPin_24
		});

		/// <summary>
		/// The cast is explicit, so an int never converts silently. Callers write
		/// (GpioPinConfigurationStep_7_0)5, and the registry resolves it, here to AssignGpioPin_05.
		/// </summary>
		public static explicit operator GpioPinConfigurationStep_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// The string cast resolves by name through the same registry. The names here match the
		/// field identifiers, which is not true in every set of this file.
		/// </summary>
		public static explicit operator GpioPinConfigurationStep_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// The only constructor is private, so the set cannot grow outside this class. The id and
		/// name are forwarded unchanged to Step.
		/// </summary>
		private GpioPinConfigurationStep_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// Three known values, ids 0 to 2, are named by a time text.
	/// </summary>
	public sealed class PowerOnDelayStep_7_0 : Step
	{
		/// <summary>
		/// Id -1 is kept out of the known-value array and passed to the registry on its own as the
		/// first argument.
		/// </summary>
		public static readonly PowerOnDelayStep_7_0 UnknownStepValue = new PowerOnDelayStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - PowerOnDelay");

		/// <summary>
		/// The identifier starts with an underscore because a C# identifier cannot begin with a
		/// digit. The value's name is "6s", without the underscore, so a string cast needs "6s"
		/// rather than "_6s".
		/// </summary>
		public static readonly PowerOnDelayStep_7_0 _6s = new PowerOnDelayStep_7_0(0, "6s");

		public static readonly PowerOnDelayStep_7_0 _12s = new PowerOnDelayStep_7_0(1, "12s");

		public static readonly PowerOnDelayStep_7_0 _18s = new PowerOnDelayStep_7_0(2, "18s");

		/// <summary>
		/// The array order follows the ids: _6s at index 0, _12s at index 1, _18s at index 2. An
		/// int cast of 2 therefore looks up _18s.
		/// </summary>
		public static readonly Steps<PowerOnDelayStep_7_0> Steps = new Steps<PowerOnDelayStep_7_0>(UnknownStepValue, new PowerOnDelayStep_7_0[3] { _6s, _12s, _18s });

		/// <summary>
		/// Requires an explicit cast, such as (PowerOnDelayStep_7_0)1 for the value named "12s".
		/// </summary>
		public static explicit operator PowerOnDelayStep_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Looks up by the name strings given to the constructors, such as "18s", not by the field
		/// identifiers.
		/// </summary>
		public static explicit operator PowerOnDelayStep_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// Private, so only the three known values and UnknownStepValue exist.
		/// </summary>
		private PowerOnDelayStep_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// Two known values, ids 0 and 1, with names matching their identifiers.
	/// </summary>
	public sealed class PowerOnDelayEnableStep_7_0 : Step
	{
		public static readonly PowerOnDelayEnableStep_7_0 UnknownStepValue = new PowerOnDelayEnableStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - PowerOnDelayEnable");

		/// <summary>
		/// Id 0 is listed first, and id 1 (PlayStartupMelody) second, in the registry array.
		/// </summary>
		public static readonly PowerOnDelayEnableStep_7_0 NoStartupMelody = new PowerOnDelayEnableStep_7_0(0, "NoStartupMelody");

		public static readonly PowerOnDelayEnableStep_7_0 PlayStartupMelody = new PowerOnDelayEnableStep_7_0(1, "PlayStartupMelody");

		/// <summary>
		/// UnknownStepValue goes into the first argument, separate from the two-element array of
		/// known values.
		/// </summary>
		public static readonly Steps<PowerOnDelayEnableStep_7_0> Steps = new Steps<PowerOnDelayEnableStep_7_0>(UnknownStepValue, new PowerOnDelayEnableStep_7_0[2] { NoStartupMelody, PlayStartupMelody });

		/// <summary>
		/// An int such as 1 becomes PlayStartupMelody through the registry.
		/// </summary>
		public static explicit operator PowerOnDelayEnableStep_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		public static explicit operator PowerOnDelayEnableStep_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		private PowerOnDelayEnableStep_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// Ten known values, ids 0 to 9. The first nine match the short-press set in order and name,
	/// and Flight_Mode with id 9 appears only here.
	/// </summary>
	public sealed class PushButtonLongPressConfigurationStep_7_0 : Step
	{
		public static readonly PushButtonLongPressConfigurationStep_7_0 UnknownStepValue = new PushButtonLongPressConfigurationStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - PushButtonLongPressConfiguration");

		/// <summary>
		/// The name "Program Up" has a space where the identifier has an underscore. A string cast
		/// must use the spaced form given here, not the field name.
		/// </summary>
		public static readonly PushButtonLongPressConfigurationStep_7_0 Program_Up = new PushButtonLongPressConfigurationStep_7_0(0, "Program Up");

		public static readonly PushButtonLongPressConfigurationStep_7_0 Program_Down = new PushButtonLongPressConfigurationStep_7_0(1, "Program Down");

		public static readonly PushButtonLongPressConfigurationStep_7_0 Volume_Up = new PushButtonLongPressConfigurationStep_7_0(2, "Volume Up");

		public static readonly PushButtonLongPressConfigurationStep_7_0 Volume_Down = new PushButtonLongPressConfigurationStep_7_0(3, "Volume Down");

		public static readonly PushButtonLongPressConfigurationStep_7_0 SoundBalance_Up = new PushButtonLongPressConfigurationStep_7_0(4, "SoundBalance Up");

		public static readonly PushButtonLongPressConfigurationStep_7_0 SoundBalance_Down = new PushButtonLongPressConfigurationStep_7_0(5, "SoundBalance Down");

		public static readonly PushButtonLongPressConfigurationStep_7_0 Tinnitus_Volume_Up = new PushButtonLongPressConfigurationStep_7_0(6, "Tinnitus Volume Up");

		public static readonly PushButtonLongPressConfigurationStep_7_0 Tinnitus_Volume_Down = new PushButtonLongPressConfigurationStep_7_0(7, "Tinnitus Volume Down");

		public static readonly PushButtonLongPressConfigurationStep_7_0 TV_Stream = new PushButtonLongPressConfigurationStep_7_0(8, "TV Stream");

		/// <summary>
		/// Id 9 is the last and highest id, the one the array size of 10 accounts for beyond the
		/// short-press set.
		/// </summary>
		public static readonly PushButtonLongPressConfigurationStep_7_0 Flight_Mode = new PushButtonLongPressConfigurationStep_7_0(9, "Flight Mode");

		/// <summary>
		/// Ten entries in id order, so each value's index equals its id. For example, TV_Stream has
		/// id 8 and index 8.
		/// </summary>
		public static readonly Steps<PushButtonLongPressConfigurationStep_7_0> Steps = new Steps<PushButtonLongPressConfigurationStep_7_0>(UnknownStepValue, new PushButtonLongPressConfigurationStep_7_0[10]
		{
			Program_Up, Program_Down, Volume_Up, Volume_Down, SoundBalance_Up, SoundBalance_Down, Tinnitus_Volume_Up, Tinnitus_Volume_Down, TV_Stream, Flight_Mode
		});

		/// <summary>
		/// An explicit cast such as (PushButtonLongPressConfigurationStep_7_0)9 is resolved by the
		/// registry to Flight_Mode.
		/// </summary>
		public static explicit operator PushButtonLongPressConfigurationStep_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Name lookup uses strings such as "Volume Down" or "Flight Mode", with spaces.
		/// </summary>
		public static explicit operator PushButtonLongPressConfigurationStep_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// Private, so this class alone creates its ten values and UnknownStepValue.
		/// </summary>
		private PushButtonLongPressConfigurationStep_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// Two known values with lowercase names, "normal" with id 0 and "inverted" with id 1.
	/// </summary>
	public sealed class PushbuttonPcbConnectionStyleStep_7_0 : Step
	{
		public static readonly PushbuttonPcbConnectionStyleStep_7_0 UnknownStepValue = new PushbuttonPcbConnectionStyleStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - PushbuttonPcbConnectionStyle");

		/// <summary>
		/// The identifier is capitalized, but the name passed in is lowercase "normal". The two
		/// texts differ, so a string cast needs the lowercase form given here.
		/// </summary>
		public static readonly PushbuttonPcbConnectionStyleStep_7_0 Normal = new PushbuttonPcbConnectionStyleStep_7_0(0, "normal");

		public static readonly PushbuttonPcbConnectionStyleStep_7_0 Inverted = new PushbuttonPcbConnectionStyleStep_7_0(1, "inverted");

		/// <summary>
		/// Normal sits at index 0 and Inverted at index 1, matching their ids.
		/// </summary>
		public static readonly Steps<PushbuttonPcbConnectionStyleStep_7_0> Steps = new Steps<PushbuttonPcbConnectionStyleStep_7_0>(UnknownStepValue, new PushbuttonPcbConnectionStyleStep_7_0[2] { Normal, Inverted });

		/// <summary>
		/// (PushbuttonPcbConnectionStyleStep_7_0)1 is resolved by the registry to Inverted.
		/// </summary>
		public static explicit operator PushbuttonPcbConnectionStyleStep_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Uses the lowercase names "normal" and "inverted" as the lookup text.
		/// </summary>
		public static explicit operator PushbuttonPcbConnectionStyleStep_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// Private, so the set stays at these two values plus UnknownStepValue.
		/// </summary>
		private PushbuttonPcbConnectionStyleStep_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// Nine known values, ids 0 to 8, in the same order and with the same names as the first nine
	/// long-press values. There is no Flight_Mode entry, so id 9 has no known value in this set.
	/// </summary>
	public sealed class PushButtonShortPressConfigurationStep_7_0 : Step
	{
		public static readonly PushButtonShortPressConfigurationStep_7_0 UnknownStepValue = new PushButtonShortPressConfigurationStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - PushButtonShortPressConfiguration");

		/// <summary>
		/// Id 0. The name "Program Up" uses a space, unlike the identifier.
		/// </summary>
		public static readonly PushButtonShortPressConfigurationStep_7_0 Program_Up = new PushButtonShortPressConfigurationStep_7_0(0, "Program Up");

		public static readonly PushButtonShortPressConfigurationStep_7_0 Program_Down = new PushButtonShortPressConfigurationStep_7_0(1, "Program Down");

		public static readonly PushButtonShortPressConfigurationStep_7_0 Volume_Up = new PushButtonShortPressConfigurationStep_7_0(2, "Volume Up");

		public static readonly PushButtonShortPressConfigurationStep_7_0 Volume_Down = new PushButtonShortPressConfigurationStep_7_0(3, "Volume Down");

		public static readonly PushButtonShortPressConfigurationStep_7_0 SoundBalance_Up = new PushButtonShortPressConfigurationStep_7_0(4, "SoundBalance Up");

		public static readonly PushButtonShortPressConfigurationStep_7_0 SoundBalance_Down = new PushButtonShortPressConfigurationStep_7_0(5, "SoundBalance Down");

		public static readonly PushButtonShortPressConfigurationStep_7_0 Tinnitus_Volume_Up = new PushButtonShortPressConfigurationStep_7_0(6, "Tinnitus Volume Up");

		public static readonly PushButtonShortPressConfigurationStep_7_0 Tinnitus_Volume_Down = new PushButtonShortPressConfigurationStep_7_0(7, "Tinnitus Volume Down");

		/// <summary>
		/// Id 8 is the highest known id in this set.
		/// </summary>
		public static readonly PushButtonShortPressConfigurationStep_7_0 TV_Stream = new PushButtonShortPressConfigurationStep_7_0(8, "TV Stream");

		/// <summary>
		/// The array size of 9 must match the nine initializer entries, listed in id order.
		/// </summary>
		public static readonly Steps<PushButtonShortPressConfigurationStep_7_0> Steps = new Steps<PushButtonShortPressConfigurationStep_7_0>(UnknownStepValue, new PushButtonShortPressConfigurationStep_7_0[9]
		{
			Program_Up, Program_Down, Volume_Up, Volume_Down, SoundBalance_Up, SoundBalance_Down, Tinnitus_Volume_Up, Tinnitus_Volume_Down, TV_Stream
		});

		/// <summary>
		/// For example, (PushButtonShortPressConfigurationStep_7_0)3 looks up Volume_Down.
		/// </summary>
		public static explicit operator PushButtonShortPressConfigurationStep_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Name lookup takes the spaced strings, such as "Tinnitus Volume Up".
		/// </summary>
		public static explicit operator PushButtonShortPressConfigurationStep_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// Private, so no value beyond the nine declared here and UnknownStepValue can be made.
		/// </summary>
		private PushButtonShortPressConfigurationStep_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// Same two lowercase-named values as PushbuttonPcbConnectionStyleStep_7_0, but as a separate
	/// type, so values of one cannot be assigned to the other.
	/// </summary>
	public sealed class RockerSwitchEndlessTrimmerDirectionStep_7_0 : Step
	{
		public static readonly RockerSwitchEndlessTrimmerDirectionStep_7_0 UnknownStepValue = new RockerSwitchEndlessTrimmerDirectionStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - RockerSwitchEndlessTrimmerDirection");

		public static readonly RockerSwitchEndlessTrimmerDirectionStep_7_0 Normal = new RockerSwitchEndlessTrimmerDirectionStep_7_0(0, "normal");

		public static readonly RockerSwitchEndlessTrimmerDirectionStep_7_0 Inverted = new RockerSwitchEndlessTrimmerDirectionStep_7_0(1, "inverted");

		/// <summary>
		/// The order matches the ids: Normal at index 0, Inverted at index 1.
		/// </summary>
		public static readonly Steps<RockerSwitchEndlessTrimmerDirectionStep_7_0> Steps = new Steps<RockerSwitchEndlessTrimmerDirectionStep_7_0>(UnknownStepValue, new RockerSwitchEndlessTrimmerDirectionStep_7_0[2] { Normal, Inverted });

		/// <summary>
		/// (RockerSwitchEndlessTrimmerDirectionStep_7_0)0 is resolved by the registry to Normal.
		/// </summary>
		public static explicit operator RockerSwitchEndlessTrimmerDirectionStep_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// The lookup text is the lowercase name, "normal" or "inverted".
		/// </summary>
		public static explicit operator RockerSwitchEndlessTrimmerDirectionStep_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// Private, so only the two known values and UnknownStepValue exist.
		/// </summary>
		private RockerSwitchEndlessTrimmerDirectionStep_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// Six known values, ids 0 to 5, without the Up and Down split used by the push-button sets.
	/// </summary>
	public sealed class RockerSwitchLongPressConfigurationStep_7_0 : Step
	{
		public static readonly RockerSwitchLongPressConfigurationStep_7_0 UnknownStepValue = new RockerSwitchLongPressConfigurationStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - RockerSwitchLongPressConfiguration");

		public static readonly RockerSwitchLongPressConfigurationStep_7_0 Program = new RockerSwitchLongPressConfigurationStep_7_0(0, "Program");

		public static readonly RockerSwitchLongPressConfigurationStep_7_0 Volume = new RockerSwitchLongPressConfigurationStep_7_0(1, "Volume");

		public static readonly RockerSwitchLongPressConfigurationStep_7_0 SoundBalance = new RockerSwitchLongPressConfigurationStep_7_0(2, "SoundBalance");

		public static readonly RockerSwitchLongPressConfigurationStep_7_0 Tinnitus_Volume = new RockerSwitchLongPressConfigurationStep_7_0(3, "Tinnitus Volume");

		public static readonly RockerSwitchLongPressConfigurationStep_7_0 TV_Stream = new RockerSwitchLongPressConfigurationStep_7_0(4, "TV Stream");

		/// <summary>
		/// Id 5, the last entry. Its name "Cros Volume" contains a space.
		/// </summary>
		public static readonly RockerSwitchLongPressConfigurationStep_7_0 Cros_Volume = new RockerSwitchLongPressConfigurationStep_7_0(5, "Cros Volume");

		/// <summary>
		/// The six entries are in id order, so Cros_Volume is at index 5. The same list appears in
		/// the short-press rocker set, but as its own type.
		/// </summary>
		public static readonly Steps<RockerSwitchLongPressConfigurationStep_7_0> Steps = new Steps<RockerSwitchLongPressConfigurationStep_7_0>(UnknownStepValue, new RockerSwitchLongPressConfigurationStep_7_0[6] { Program, Volume, SoundBalance, Tinnitus_Volume, TV_Stream, Cros_Volume });

		/// <summary>
		/// For example, (RockerSwitchLongPressConfigurationStep_7_0)4 looks up TV_Stream.
		/// </summary>
		public static explicit operator RockerSwitchLongPressConfigurationStep_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Accepts names as given to the constructors, such as "Tinnitus Volume".
		/// </summary>
		public static explicit operator RockerSwitchLongPressConfigurationStep_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// Private, so the six values and UnknownStepValue form the whole set.
		/// </summary>
		private RockerSwitchLongPressConfigurationStep_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// The same six names and ids as the long-press rocker set, declared as a distinct type.
	/// </summary>
	public sealed class RockerSwitchShortPressConfigurationStep_7_0 : Step
	{
		public static readonly RockerSwitchShortPressConfigurationStep_7_0 UnknownStepValue = new RockerSwitchShortPressConfigurationStep_7_0(-1, "UnknownStepValue - UserControl 7.0 - RockerSwitchShortPressConfiguration");

		public static readonly RockerSwitchShortPressConfigurationStep_7_0 Program = new RockerSwitchShortPressConfigurationStep_7_0(0, "Program");

		public static readonly RockerSwitchShortPressConfigurationStep_7_0 Volume = new RockerSwitchShortPressConfigurationStep_7_0(1, "Volume");

		public static readonly RockerSwitchShortPressConfigurationStep_7_0 SoundBalance = new RockerSwitchShortPressConfigurationStep_7_0(2, "SoundBalance");

		public static readonly RockerSwitchShortPressConfigurationStep_7_0 Tinnitus_Volume = new RockerSwitchShortPressConfigurationStep_7_0(3, "Tinnitus Volume");

		public static readonly RockerSwitchShortPressConfigurationStep_7_0 TV_Stream = new RockerSwitchShortPressConfigurationStep_7_0(4, "TV Stream");

		public static readonly RockerSwitchShortPressConfigurationStep_7_0 Cros_Volume = new RockerSwitchShortPressConfigurationStep_7_0(5, "Cros Volume");

		/// <summary>
		/// This array must list the same six entries in id order as the long-press rocker set.
		/// </summary>
		public static readonly Steps<RockerSwitchShortPressConfigurationStep_7_0> Steps = new Steps<RockerSwitchShortPressConfigurationStep_7_0>(UnknownStepValue, new RockerSwitchShortPressConfigurationStep_7_0[6] { Program, Volume, SoundBalance, Tinnitus_Volume, TV_Stream, Cros_Volume });

		/// <summary>
		/// (RockerSwitchShortPressConfigurationStep_7_0)2 is resolved by the registry to
		/// SoundBalance.
		/// </summary>
		public static explicit operator RockerSwitchShortPressConfigurationStep_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Lookup uses the spaced names, such as "TV Stream".
		/// </summary>
		public static explicit operator RockerSwitchShortPressConfigurationStep_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// Private, so the set stays fixed at these values.
		/// </summary>
		private RockerSwitchShortPressConfigurationStep_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// Eight known values, ids 0 to 7. The Pin2 and Pin3 classes repeat the same names and ids as
	/// separate types.
	/// </summary>
	public sealed class UserConfigurationPin1Step_7_0 : Step
	{
		/// <summary>
		/// Id -1, outside the known range. Its name identifies this pin's option group.
		/// </summary>
		public static readonly UserConfigurationPin1Step_7_0 UnknownStepValue = new UserConfigurationPin1Step_7_0(-1, "UnknownStepValue - UserControl 7.0 - UserConfigurationPin1");

		/// <summary>
		/// Id 0, first in the array. The name "Not Connected" has a space where the identifier has
		/// an underscore.
		/// </summary>
		public static readonly UserConfigurationPin1Step_7_0 Not_Connected = new UserConfigurationPin1Step_7_0(0, "Not Connected");

		public static readonly UserConfigurationPin1Step_7_0 Push_Button = new UserConfigurationPin1Step_7_0(1, "Push Button");

		public static readonly UserConfigurationPin1Step_7_0 Rocker_Switch = new UserConfigurationPin1Step_7_0(2, "Rocker Switch");

		public static readonly UserConfigurationPin1Step_7_0 Endless_Trimmer = new UserConfigurationPin1Step_7_0(3, "Endless Trimmer");

		public static readonly UserConfigurationPin1Step_7_0 RF_Standby_Clock = new UserConfigurationPin1Step_7_0(4, "RF Standby Clock");

		public static readonly UserConfigurationPin1Step_7_0 MOS_wakeup = new UserConfigurationPin1Step_7_0(5, "MOS wakeup");

		public static readonly UserConfigurationPin1Step_7_0 Protection_Circuit = new UserConfigurationPin1Step_7_0(6, "Protection Circuit");

		/// <summary>
		/// Id 7, the last of the eight entries.
		/// </summary>
		public static readonly UserConfigurationPin1Step_7_0 LED = new UserConfigurationPin1Step_7_0(7, "LED");

		/// <summary>
		/// Eight entries in id order, matching the array size. For example, Endless_Trimmer is id 3
		/// at index 3.
		/// </summary>
		public static readonly Steps<UserConfigurationPin1Step_7_0> Steps = new Steps<UserConfigurationPin1Step_7_0>(UnknownStepValue, new UserConfigurationPin1Step_7_0[8]
		{
			Not_Connected, Push_Button, Rocker_Switch, Endless_Trimmer, RF_Standby_Clock, MOS_wakeup, Protection_Circuit, LED
		});

		/// <summary>
		/// For example, (UserConfigurationPin1Step_7_0)7 is resolved by the registry to LED.
		/// </summary>
		public static explicit operator UserConfigurationPin1Step_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Name lookup uses the constructor strings, such as "MOS wakeup" or "RF Standby Clock".
		/// </summary>
		public static explicit operator UserConfigurationPin1Step_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// Private, so only this class can create pin-1 values.
		/// </summary>
		private UserConfigurationPin1Step_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// Same eight names and ids as UserConfigurationPin1Step_7_0. Being a separate sealed type
	/// keeps pin-2 values from being passed where a pin-1 value is expected.
	/// </summary>
	public sealed class UserConfigurationPin2Step_7_0 : Step
	{
		public static readonly UserConfigurationPin2Step_7_0 UnknownStepValue = new UserConfigurationPin2Step_7_0(-1, "UnknownStepValue - UserControl 7.0 - UserConfigurationPin2");

		public static readonly UserConfigurationPin2Step_7_0 Not_Connected = new UserConfigurationPin2Step_7_0(0, "Not Connected");

		public static readonly UserConfigurationPin2Step_7_0 Push_Button = new UserConfigurationPin2Step_7_0(1, "Push Button");

		public static readonly UserConfigurationPin2Step_7_0 Rocker_Switch = new UserConfigurationPin2Step_7_0(2, "Rocker Switch");

		public static readonly UserConfigurationPin2Step_7_0 Endless_Trimmer = new UserConfigurationPin2Step_7_0(3, "Endless Trimmer");

		public static readonly UserConfigurationPin2Step_7_0 RF_Standby_Clock = new UserConfigurationPin2Step_7_0(4, "RF Standby Clock");

		public static readonly UserConfigurationPin2Step_7_0 MOS_wakeup = new UserConfigurationPin2Step_7_0(5, "MOS wakeup");

		public static readonly UserConfigurationPin2Step_7_0 Protection_Circuit = new UserConfigurationPin2Step_7_0(6, "Protection Circuit");

		public static readonly UserConfigurationPin2Step_7_0 LED = new UserConfigurationPin2Step_7_0(7, "LED");

		/// <summary>
		/// The array must keep the id order, 0 through 7, that the other two pin sets use.
		/// </summary>
		public static readonly Steps<UserConfigurationPin2Step_7_0> Steps = new Steps<UserConfigurationPin2Step_7_0>(UnknownStepValue, new UserConfigurationPin2Step_7_0[8]
		{
			Not_Connected, Push_Button, Rocker_Switch, Endless_Trimmer, RF_Standby_Clock, MOS_wakeup, Protection_Circuit, LED
		});

		/// <summary>
		/// (UserConfigurationPin2Step_7_0)1 is resolved by the registry to Push_Button.
		/// </summary>
		public static explicit operator UserConfigurationPin2Step_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		public static explicit operator UserConfigurationPin2Step_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// Private, so only this class can create pin-2 values.
		/// </summary>
		private UserConfigurationPin2Step_7_0(int id, string name)
			: base(id, name)
		{
		}
	}


	/// <summary>
	/// Third copy of the pin value set. The names and ids are identical, but the type is distinct
	/// from the pin-1 and pin-2 sets.
	/// </summary>
	public sealed class UserConfigurationPin3Step_7_0 : Step
	{
		public static readonly UserConfigurationPin3Step_7_0 UnknownStepValue = new UserConfigurationPin3Step_7_0(-1, "UnknownStepValue - UserControl 7.0 - UserConfigurationPin3");

		public static readonly UserConfigurationPin3Step_7_0 Not_Connected = new UserConfigurationPin3Step_7_0(0, "Not Connected");

		public static readonly UserConfigurationPin3Step_7_0 Push_Button = new UserConfigurationPin3Step_7_0(1, "Push Button");

		public static readonly UserConfigurationPin3Step_7_0 Rocker_Switch = new UserConfigurationPin3Step_7_0(2, "Rocker Switch");

		public static readonly UserConfigurationPin3Step_7_0 Endless_Trimmer = new UserConfigurationPin3Step_7_0(3, "Endless Trimmer");

		public static readonly UserConfigurationPin3Step_7_0 RF_Standby_Clock = new UserConfigurationPin3Step_7_0(4, "RF Standby Clock");

		public static readonly UserConfigurationPin3Step_7_0 MOS_wakeup = new UserConfigurationPin3Step_7_0(5, "MOS wakeup");

		public static readonly UserConfigurationPin3Step_7_0 Protection_Circuit = new UserConfigurationPin3Step_7_0(6, "Protection Circuit");

		public static readonly UserConfigurationPin3Step_7_0 LED = new UserConfigurationPin3Step_7_0(7, "LED");

		/// <summary>
		/// Eight entries in id order. Static initialization order requires this field to stay after
		/// the eight values it lists.
		/// </summary>
		public static readonly Steps<UserConfigurationPin3Step_7_0> Steps = new Steps<UserConfigurationPin3Step_7_0>(UnknownStepValue, new UserConfigurationPin3Step_7_0[8]
		{
			Not_Connected, Push_Button, Rocker_Switch, Endless_Trimmer, RF_Standby_Clock, MOS_wakeup, Protection_Circuit, LED
		});

		/// <summary>
		/// (UserConfigurationPin3Step_7_0)2 is resolved by the registry to Rocker_Switch.
		/// </summary>
		public static explicit operator UserConfigurationPin3Step_7_0(int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// The lookup text is the spaced name, such as "Protection Circuit", not the identifier.
		/// </summary>
		public static explicit operator UserConfigurationPin3Step_7_0(string name)
		{
			return Steps.GetStepByName(name);
		}

		/// <summary>
		/// Private, so only this class can create pin-3 values.
		/// </summary>
		private UserConfigurationPin3Step_7_0(int id, string name)
			: base(id, name)
		{
		}
	}
}
