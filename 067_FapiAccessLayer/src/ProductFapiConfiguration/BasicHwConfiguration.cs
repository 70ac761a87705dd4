/*
 * Defines fixed sets of named integer codes for basic hardware settings, one sealed Step subclass
 * per setting and per service version (1.0, 1.1, 3.0, 3.1, 4.0, 5.0), all nested in
 * BasicHwConfiguration. Each nested class builds all of its instances in one static Steps<T>
 * field. That field receives an UnknownStepValue with id -1 as a separate first argument and the
 * valid values, numbered upward from 0, as an array. Two explicit casts per class turn a raw id or
 * a name string into an instance by asking that table, and the private constructor keeps other
 * code from adding values. Ids mean something only within one version's class: id 4 of a user
 * configuration pin is "OTP Key Read" through 3.1 and "RF Standby Clock" from 4.0. The 1.0, 1.1,
 * 3.1 and 4.0 classes carry ObsoleteAttribute, while the 3.0 and 5.0 classes do not.
 */
using System;


namespace FapiAccessLayer.ProductFapiConfiguration
{
	/// <summary>
	/// Has no fields or methods of its own and only scopes the nested step classes, so callers
	/// write names such as BasicHwConfiguration.RfAvailableStep_5_0. The suffix on each nested name
	/// picks which version's numbering a value belongs to.
	/// </summary>
	public class BasicHwConfiguration
	{
		#region Step Enumerations version 1.0

		/// <summary>
		/// ObsoleteAttribute without its error flag makes each use of this class from code not
		/// itself marked obsolete raise a compiler warning with this message, but the class still
		/// compiles and behaves normally. The same attribute sits on every class in the 1.0, 1.1,
		/// 3.1 and 4.0 blocks.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class GpioPinConfigurationStep_1_0 : Step
		{
			/// <summary>
			/// Declared without an initializer because the Steps initializer below assigns it. C#
			/// runs static field initializers in textual order, so a new initializer placed above
			/// Steps that reads this field would see null. Code outside the class always sees it
			/// set, since touching any static field runs all of the class's static initializers
			/// first.
			/// </summary>
			public static readonly GpioPinConfigurationStep_1_0 UnknownStepValue;
			/// <summary>
			/// Registered as id 0. The 24 AssignGpioPin fields after it take ids 1 to 24, matching
			/// the two-digit suffix of each name, so AssignGpioPin_07 is id 7.
			/// </summary>
			public static readonly GpioPinConfigurationStep_1_0 NoGpioPinAssigned;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_01;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_02;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_03;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_04;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_05;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_06;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_07;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_08;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_09;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_10;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_11;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_12;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_13;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_14;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_15;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_16;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_17;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_18;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_19;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_20;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_21;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_22;
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_23;
			/// <summary>
			/// Id 24, the highest in this class. A further pin would need a new field here and a
			/// new entry in the Steps array, because the table holds only what that array lists.
			/// </summary>
			public static readonly GpioPinConfigurationStep_1_0 AssignGpioPin_24;

			/// <summary>
			/// Builds the whole table in one expression. Arguments are evaluated left to right, so
			/// the unknown value is created first, then the 25 listed values in array order. Each
			/// assignment expression also stores the instance in its named field above, so a field
			/// and its table entry are the same object. A field declared above but left out of this
			/// array would stay null.
			/// </summary>
			public static readonly Steps<GpioPinConfigurationStep_1_0> Steps = new Steps<GpioPinConfigurationStep_1_0>
				(
					UnknownStepValue = new GpioPinConfigurationStep_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - GpioPinConfiguration"),
					new GpioPinConfigurationStep_1_0[]
					{
						NoGpioPinAssigned = new GpioPinConfigurationStep_1_0(0, "NoGpioPinAssigned"),
						AssignGpioPin_01 = new GpioPinConfigurationStep_1_0(1, "AssignGpioPin_01"),
						AssignGpioPin_02 = new GpioPinConfigurationStep_1_0(2, "AssignGpioPin_02"),
						AssignGpioPin_03 = new GpioPinConfigurationStep_1_0(3, "AssignGpioPin_03"),
						AssignGpioPin_04 = new GpioPinConfigurationStep_1_0(4, "AssignGpioPin_04"),
						AssignGpioPin_05 = new GpioPinConfigurationStep_1_0(5, "AssignGpioPin_05"),
						AssignGpioPin_06 = new GpioPinConfigurationStep_1_0(6, "AssignGpioPin_06"),
						AssignGpioPin_07 = new GpioPinConfigurationStep_1_0(7, "AssignGpioPin_07"),
						AssignGpioPin_08 = new GpioPinConfigurationStep_1_0(8, "AssignGpioPin_08"),
						AssignGpioPin_09 = new GpioPinConfigurationStep_1_0(9, "AssignGpioPin_09"),
						AssignGpioPin_10 = new GpioPinConfigurationStep_1_0(10, "AssignGpioPin_10"),
						AssignGpioPin_11 = new GpioPinConfigurationStep_1_0(11, "AssignGpioPin_11"),
						AssignGpioPin_12 = new GpioPinConfigurationStep_1_0(12, "AssignGpioPin_12"),
						AssignGpioPin_13 = new GpioPinConfigurationStep_1_0(13, "AssignGpioPin_13"),
						AssignGpioPin_14 = new GpioPinConfigurationStep_1_0(14, "AssignGpioPin_14"),
						AssignGpioPin_15 = new GpioPinConfigurationStep_1_0(15, "AssignGpioPin_15"),
						AssignGpioPin_16 = new GpioPinConfigurationStep_1_0(16, "AssignGpioPin_16"),
						AssignGpioPin_17 = new GpioPinConfigurationStep_1_0(17, "AssignGpioPin_17"),
						AssignGpioPin_18 = new GpioPinConfigurationStep_1_0(18, "AssignGpioPin_18"),
						AssignGpioPin_19 = new GpioPinConfigurationStep_1_0(19, "AssignGpioPin_19"),
						AssignGpioPin_20 = new GpioPinConfigurationStep_1_0(20, "AssignGpioPin_20"),
						AssignGpioPin_21 = new GpioPinConfigurationStep_1_0(21, "AssignGpioPin_21"),
						AssignGpioPin_22 = new GpioPinConfigurationStep_1_0(22, "AssignGpioPin_22"),
						AssignGpioPin_23 = new GpioPinConfigurationStep_1_0(23, "AssignGpioPin_23"),
						AssignGpioPin_24 = new GpioPinConfigurationStep_1_0(24, "AssignGpioPin_24")
					}
				);

			/// <summary>
			/// Being explicit, this runs only where a caller writes a cast.
			/// (GpioPinConfigurationStep_1_0)12 asks the table for id 12, which the array registers
			/// to AssignGpioPin_12. What comes back for an id outside -1 to 24 is decided by
			/// Steps&lt;T&gt;.GetStepByID, not here.
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_1_0(int id)
			{
				// The class keeps no map of its own and relies on the table built in Steps for
				// every id lookup.
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Matches against the name strings given to the constructor. In this class those equal
			/// the field names, so "AssignGpioPin_03" is the text to pass. How case, whitespace,
			/// null or an unregistered name are treated rests with GetStepByName.
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_1_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private, so the 26 instances created inside Steps are the only ones of this type and
			/// the value set cannot grow at run time. Id and name pass unchanged to the Step base.
			/// </summary>
			private GpioPinConfigurationStep_1_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.0
		#region Step Enumerations version 1.0

		/// <summary>
		/// A two-valued setting, id 0 "not available" and id 1 "available", plus the unknown value
		/// at -1. Like the rest of the 1.0 block, it warns on use.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class MotionSensorAvailableStep_1_0 : Step
		{
			/// <summary>
			/// Its name string embeds the version 1.0 and the setting name MotionSensorAvailable. A
			/// logged or displayed unknown value therefore shows which class and version produced
			/// it, which the bare id -1 cannot, since every class here uses -1.
			/// </summary>
			public static readonly MotionSensorAvailableStep_1_0 UnknownStepValue;
			/// <summary>
			/// The field is Not_available, but the registered name is "not available", lower case
			/// with a space. The string cast must be given the registered text, not the C#
			/// identifier.
			/// </summary>
			public static readonly MotionSensorAvailableStep_1_0 Not_available;
			/// <summary>
			/// Id 1, registered under the name "available".
			/// </summary>
			public static readonly MotionSensorAvailableStep_1_0 Available;

			/// <summary>
			/// Same construction as the other tables: unknown first, then ids 0 and 1 in array
			/// order, each also stored in its field. Reordering the array changes the order in
			/// which Steps&lt;T&gt; receives the values, but not the ids, which are fixed in each
			/// constructor call.
			/// </summary>
			public static readonly Steps<MotionSensorAvailableStep_1_0> Steps = new Steps<MotionSensorAvailableStep_1_0>
				(
					UnknownStepValue = new MotionSensorAvailableStep_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - MotionSensorAvailable"),
					new MotionSensorAvailableStep_1_0[]
					{
						Not_available = new MotionSensorAvailableStep_1_0(0, "not available"),
						Available = new MotionSensorAvailableStep_1_0(1, "available")
					}
				);

			/// <summary>
			/// (MotionSensorAvailableStep_1_0)1 looks up id 1, which the table registers to
			/// Available, and (MotionSensorAvailableStep_1_0)0 looks up Not_available. Any other
			/// int goes to GetStepByID's own handling.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_1_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Expects "available" or "not available" as written in the array. Passing "Available"
			/// or "Not_available" depends on whether GetStepByName compares case and spacing
			/// exactly.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_1_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private, so the three instances from Steps are the only ones that exist.
			/// </summary>
			private MotionSensorAvailableStep_1_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.0
		#region Step Enumerations version 1.0

		/// <summary>
		/// NoAdditionalHW is id 0 and RFAvailable is id 1. Version 1.0 has no RfAvailableOut
		/// counterpart; that class first appears in the 1.1 block.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfAvailableStep_1_0 : Step
		{
			/// <summary>
			/// Id -1, named with version 1.0 and RfAvailable so it can be told apart from the
			/// unknown value of RfAvailableOutStep in later versions.
			/// </summary>
			public static readonly RfAvailableStep_1_0 UnknownStepValue;
			/// <summary>
			/// Id 0. Here the field name and the registered name are both "NoAdditionalHW", so the
			/// string cast takes the identifier text as is.
			/// </summary>
			public static readonly RfAvailableStep_1_0 NoAdditionalHW;
			public static readonly RfAvailableStep_1_0 RFAvailable;

			/// <summary>
			/// Registers exactly two valid values plus the unknown one. Ids 0 and 1 are given
			/// explicitly, so they do not depend on array position.
			/// </summary>
			public static readonly Steps<RfAvailableStep_1_0> Steps = new Steps<RfAvailableStep_1_0>
				(
					UnknownStepValue = new RfAvailableStep_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - RfAvailable"),
					new RfAvailableStep_1_0[]
					{
						NoAdditionalHW = new RfAvailableStep_1_0(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_1_0(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableStep_1_0)0 asks for id 0, which is NoAdditionalHW in this table.
			/// </summary>
			public static explicit operator RfAvailableStep_1_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Looks up "NoAdditionalHW" or "RFAvailable". Note the capital RF in the second name,
			/// which a case-sensitive match would need.
			/// </summary>
			public static explicit operator RfAvailableStep_1_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private, so only the three table instances exist.
			/// </summary>
			private RfAvailableStep_1_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.0
		#region Step Enumerations version 1.0

		/// <summary>
		/// Seven values, ids 0 to 6, from "Not Connected" to "Protection Circuit". The Pin2, Pin3
		/// and Pin4 classes below repeat the same ids and names as separate types, so a Pin1 value
		/// cannot be passed where a Pin2 step is expected without going through an id or a name.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin1Step_1_0 : Step
		{
			/// <summary>
			/// Id -1. Its name names UserConfigurationPin1, so it differs from the unknown values
			/// of the other three pin classes even though all use -1.
			/// </summary>
			public static readonly UserConfigurationPin1Step_1_0 UnknownStepValue;
			/// <summary>
			/// Field Not_Connected, registered as "Not Connected" with a space, id 0.
			/// </summary>
			public static readonly UserConfigurationPin1Step_1_0 Not_Connected;
			public static readonly UserConfigurationPin1Step_1_0 Push_Button;
			public static readonly UserConfigurationPin1Step_1_0 Rocker_Switch;
			public static readonly UserConfigurationPin1Step_1_0 Endless_Trimmer;
			/// <summary>
			/// Id 4 in this version. From 4.0 onward, the same id 4 is registered as "RF Standby
			/// Clock" instead. An id read under one version must be cast with that version's class,
			/// or it will carry the other meaning.
			/// </summary>
			public static readonly UserConfigurationPin1Step_1_0 OTP_Key_Read;
			public static readonly UserConfigurationPin1Step_1_0 MOS_wakeup;
			/// <summary>
			/// Id 6, the last value in 1.0. Version 3.1 appends LED at id 7.
			/// </summary>
			public static readonly UserConfigurationPin1Step_1_0 Protection_Circuit;

			/// <summary>
			/// The array gives ids 0 to 6 in order, each also stored in the field named on its
			/// left. The registered names use spaces where the field names use underscores.
			/// </summary>
			public static readonly Steps<UserConfigurationPin1Step_1_0> Steps = new Steps<UserConfigurationPin1Step_1_0>
				(
					UnknownStepValue = new UserConfigurationPin1Step_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - UserConfigurationPin1"),
					new UserConfigurationPin1Step_1_0[]
					{
						Not_Connected = new UserConfigurationPin1Step_1_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin1Step_1_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin1Step_1_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin1Step_1_0(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin1Step_1_0(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin1Step_1_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin1Step_1_0(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin1Step_1_0)2 asks for id 2, registered to Rocker_Switch. An id
			/// of 7 has no entry in this version, though it does from 3.1 onward.
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_1_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Needs the spaced text, for example "Push Button" or "MOS wakeup"; the underscore
			/// identifiers are not registered as names.
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_1_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private, so the eight instances from Steps (seven valid plus unknown) are all there
			/// are.
			/// </summary>
			private UserConfigurationPin1Step_1_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.0
		#region Step Enumerations version 1.0

		/// <summary>
		/// Same seven values and ids as the Pin1 class but a distinct type for the second pin, so
		/// pins cannot be confused at compile time.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin2Step_1_0 : Step
		{
			/// <summary>
			/// Id -1, naming UserConfigurationPin2 in its text.
			/// </summary>
			public static readonly UserConfigurationPin2Step_1_0 UnknownStepValue;
			public static readonly UserConfigurationPin2Step_1_0 Not_Connected;
			public static readonly UserConfigurationPin2Step_1_0 Push_Button;
			public static readonly UserConfigurationPin2Step_1_0 Rocker_Switch;
			/// <summary>
			/// Id 3, registered as "Endless Trimmer".
			/// </summary>
			public static readonly UserConfigurationPin2Step_1_0 Endless_Trimmer;
			public static readonly UserConfigurationPin2Step_1_0 OTP_Key_Read;
			public static readonly UserConfigurationPin2Step_1_0 MOS_wakeup;
			public static readonly UserConfigurationPin2Step_1_0 Protection_Circuit;

			/// <summary>
			/// Identical layout to the Pin1 table: ids 0 to 6 with spaced names, plus the
			/// pin-specific unknown value.
			/// </summary>
			public static readonly Steps<UserConfigurationPin2Step_1_0> Steps = new Steps<UserConfigurationPin2Step_1_0>
				(
					UnknownStepValue = new UserConfigurationPin2Step_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - UserConfigurationPin2"),
					new UserConfigurationPin2Step_1_0[]
					{
						Not_Connected = new UserConfigurationPin2Step_1_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin2Step_1_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin2Step_1_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin2Step_1_0(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin2Step_1_0(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin2Step_1_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin2Step_1_0(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin2Step_1_0)6 asks for id 6, which this table registers to
			/// Protection_Circuit.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_1_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Looks up by the spaced display text such as "Rocker Switch"; the Pin1 class accepts
			/// the same text but returns its own type.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_1_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor; only the table builds values.
			/// </summary>
			private UserConfigurationPin2Step_1_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.0
		#region Step Enumerations version 1.0

		/// <summary>
		/// Third pin, same value set as pins 1 and 2 in this version.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin3Step_1_0 : Step
		{
			/// <summary>
			/// Id -1, naming UserConfigurationPin3 in its text.
			/// </summary>
			public static readonly UserConfigurationPin3Step_1_0 UnknownStepValue;
			public static readonly UserConfigurationPin3Step_1_0 Not_Connected;
			public static readonly UserConfigurationPin3Step_1_0 Push_Button;
			public static readonly UserConfigurationPin3Step_1_0 Rocker_Switch;
			/// <summary>
			/// Id 3; the name "Endless Trimmer" is the same text in every version shown.
			/// </summary>
			public static readonly UserConfigurationPin3Step_1_0 Endless_Trimmer;
			public static readonly UserConfigurationPin3Step_1_0 OTP_Key_Read;
			public static readonly UserConfigurationPin3Step_1_0 MOS_wakeup;
			public static readonly UserConfigurationPin3Step_1_0 Protection_Circuit;

			/// <summary>
			/// Builds the Pin3 table; ids 0 to 6 are fixed by the constructor arguments, not by
			/// array position.
			/// </summary>
			public static readonly Steps<UserConfigurationPin3Step_1_0> Steps = new Steps<UserConfigurationPin3Step_1_0>
				(
					UnknownStepValue = new UserConfigurationPin3Step_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - UserConfigurationPin3"),
					new UserConfigurationPin3Step_1_0[]
					{
						Not_Connected = new UserConfigurationPin3Step_1_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin3Step_1_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin3Step_1_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin3Step_1_0(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin3Step_1_0(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin3Step_1_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin3Step_1_0(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin3Step_1_0)4 looks up id 4, which in 1.0 is OTP_Key_Read.
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_1_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes the registered text, for example "OTP Key Read".
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_1_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private, so pin 3 has exactly the eight table instances.
			/// </summary>
			private UserConfigurationPin3Step_1_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.0
		#region Step Enumerations version 1.0

		/// <summary>
		/// Fourth and last pin in 1.0. Version 5.0 adds pins 5 and 6.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin4Step_1_0 : Step
		{
			/// <summary>
			/// Id -1, naming UserConfigurationPin4 in its text.
			/// </summary>
			public static readonly UserConfigurationPin4Step_1_0 UnknownStepValue;
			public static readonly UserConfigurationPin4Step_1_0 Not_Connected;
			public static readonly UserConfigurationPin4Step_1_0 Push_Button;
			public static readonly UserConfigurationPin4Step_1_0 Rocker_Switch;
			public static readonly UserConfigurationPin4Step_1_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, registered as "OTP Key Read" in this version.
			/// </summary>
			public static readonly UserConfigurationPin4Step_1_0 OTP_Key_Read;
			public static readonly UserConfigurationPin4Step_1_0 MOS_wakeup;
			public static readonly UserConfigurationPin4Step_1_0 Protection_Circuit;

			/// <summary>
			/// Builds the Pin4 table with the same ids and names as the other 1.0 pins.
			/// </summary>
			public static readonly Steps<UserConfigurationPin4Step_1_0> Steps = new Steps<UserConfigurationPin4Step_1_0>
				(
					UnknownStepValue = new UserConfigurationPin4Step_1_0(-1, "UnknownStepValue - BasicHwConfiguration 1.0 - UserConfigurationPin4"),
					new UserConfigurationPin4Step_1_0[]
					{
						Not_Connected = new UserConfigurationPin4Step_1_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin4Step_1_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin4Step_1_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin4Step_1_0(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin4Step_1_0(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin4Step_1_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin4Step_1_0(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin4Step_1_0)0 asks for id 0, Not_Connected.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_1_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup by registered text such as "Not Connected".
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_1_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private; no instances beyond the table's.
			/// </summary>
			private UserConfigurationPin4Step_1_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.0
		#region Step Enumerations version 1.1

		/// <summary>
		/// Same 25 values and ids as the 1.0 class, but a separate type. Moving a value between
		/// versions has to go through its id or name and the other class's cast.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class GpioPinConfigurationStep_1_1 : Step
		{
			/// <summary>
			/// Id -1, with version 1.1 in its name text, which is what separates it from the 1.0
			/// unknown value in output.
			/// </summary>
			public static readonly GpioPinConfigurationStep_1_1 UnknownStepValue;
			/// <summary>
			/// Id 0, the only value in this class whose name is not an AssignGpioPin entry.
			/// </summary>
			public static readonly GpioPinConfigurationStep_1_1 NoGpioPinAssigned;
			/// <summary>
			/// Id 1; AssignGpioPin_01 to AssignGpioPin_24 map one-to-one onto ids 1 to 24.
			/// </summary>
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_01;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_02;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_03;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_04;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_05;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_06;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_07;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_08;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_09;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_10;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_11;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_12;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_13;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_14;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_15;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_16;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_17;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_18;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_19;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_20;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_21;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_22;
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_23;
			/// <summary>
			/// Id 24, the highest id in this table.
			/// </summary>
			public static readonly GpioPinConfigurationStep_1_1 AssignGpioPin_24;

			/// <summary>
			/// Builds the 1.1 table in the same single expression. Each field is assigned while the
			/// array is built, so a field and its table entry are the same object.
			/// </summary>
			public static readonly Steps<GpioPinConfigurationStep_1_1> Steps = new Steps<GpioPinConfigurationStep_1_1>
				(
					UnknownStepValue = new GpioPinConfigurationStep_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - GpioPinConfiguration"),
					new GpioPinConfigurationStep_1_1[]
					{
						NoGpioPinAssigned = new GpioPinConfigurationStep_1_1(0, "NoGpioPinAssigned"),
						AssignGpioPin_01 = new GpioPinConfigurationStep_1_1(1, "AssignGpioPin_01"),
						AssignGpioPin_02 = new GpioPinConfigurationStep_1_1(2, "AssignGpioPin_02"),
						AssignGpioPin_03 = new GpioPinConfigurationStep_1_1(3, "AssignGpioPin_03"),
						AssignGpioPin_04 = new GpioPinConfigurationStep_1_1(4, "AssignGpioPin_04"),
						AssignGpioPin_05 = new GpioPinConfigurationStep_1_1(5, "AssignGpioPin_05"),
						AssignGpioPin_06 = new GpioPinConfigurationStep_1_1(6, "AssignGpioPin_06"),
						AssignGpioPin_07 = new GpioPinConfigurationStep_1_1(7, "AssignGpioPin_07"),
						AssignGpioPin_08 = new GpioPinConfigurationStep_1_1(8, "AssignGpioPin_08"),
						AssignGpioPin_09 = new GpioPinConfigurationStep_1_1(9, "AssignGpioPin_09"),
						AssignGpioPin_10 = new GpioPinConfigurationStep_1_1(10, "AssignGpioPin_10"),
						AssignGpioPin_11 = new GpioPinConfigurationStep_1_1(11, "AssignGpioPin_11"),
						AssignGpioPin_12 = new GpioPinConfigurationStep_1_1(12, "AssignGpioPin_12"),
						AssignGpioPin_13 = new GpioPinConfigurationStep_1_1(13, "AssignGpioPin_13"),
						AssignGpioPin_14 = new GpioPinConfigurationStep_1_1(14, "AssignGpioPin_14"),
						AssignGpioPin_15 = new GpioPinConfigurationStep_1_1(15, "AssignGpioPin_15"),
						AssignGpioPin_16 = new GpioPinConfigurationStep_1_1(16, "AssignGpioPin_16"),
						AssignGpioPin_17 = new GpioPinConfigurationStep_1_1(17, "AssignGpioPin_17"),
						AssignGpioPin_18 = new GpioPinConfigurationStep_1_1(18, "AssignGpioPin_18"),
						AssignGpioPin_19 = new GpioPinConfigurationStep_1_1(19, "AssignGpioPin_19"),
						AssignGpioPin_20 = new GpioPinConfigurationStep_1_1(20, "AssignGpioPin_20"),
						AssignGpioPin_21 = new GpioPinConfigurationStep_1_1(21, "AssignGpioPin_21"),
						AssignGpioPin_22 = new GpioPinConfigurationStep_1_1(22, "AssignGpioPin_22"),
						AssignGpioPin_23 = new GpioPinConfigurationStep_1_1(23, "AssignGpioPin_23"),
						AssignGpioPin_24 = new GpioPinConfigurationStep_1_1(24, "AssignGpioPin_24")
					}
				);

			/// <summary>
			/// (GpioPinConfigurationStep_1_1)24 asks for id 24, AssignGpioPin_24. Handling of 25 or
			/// more is left to GetStepByID.
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_1_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name text equals the field identifier here, for example "AssignGpioPin_15".
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_1_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private, so the 26 table instances are all there are.
			/// </summary>
			private GpioPinConfigurationStep_1_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.1
		#region Step Enumerations version 1.1

		/// <summary>
		/// Same two values as the 1.0 motion sensor class, 0 "not available" and 1 "available", as
		/// a 1.1 type.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class MotionSensorAvailableStep_1_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 1.1 and MotionSensorAvailable.
			/// </summary>
			public static readonly MotionSensorAvailableStep_1_1 UnknownStepValue;
			/// <summary>
			/// Field Not_available, registered lower case as "not available".
			/// </summary>
			public static readonly MotionSensorAvailableStep_1_1 Not_available;
			public static readonly MotionSensorAvailableStep_1_1 Available;

			/// <summary>
			/// Registers ids 0 and 1 plus the unknown value.
			/// </summary>
			public static readonly Steps<MotionSensorAvailableStep_1_1> Steps = new Steps<MotionSensorAvailableStep_1_1>
				(
					UnknownStepValue = new MotionSensorAvailableStep_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - MotionSensorAvailable"),
					new MotionSensorAvailableStep_1_1[]
					{
						Not_available = new MotionSensorAvailableStep_1_1(0, "not available"),
						Available = new MotionSensorAvailableStep_1_1(1, "available")
					}
				);

			/// <summary>
			/// (MotionSensorAvailableStep_1_1)0 gives the table's id-0 entry, Not_available.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_1_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Expects the lower-case registered text, not the field identifiers.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_1_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private; only the table creates values.
			/// </summary>
			private MotionSensorAvailableStep_1_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.1
		#region Step Enumerations version 1.1

		/// <summary>
		/// NoAdditionalHW at 0 and RFAvailable at 1. From 1.1 onward a separate RfAvailableOut
		/// class with the same values sits next to it.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfAvailableStep_1_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 1.1 and RfAvailable.
			/// </summary>
			public static readonly RfAvailableStep_1_1 UnknownStepValue;
			public static readonly RfAvailableStep_1_1 NoAdditionalHW;
			/// <summary>
			/// Id 1, registered as "RFAvailable".
			/// </summary>
			public static readonly RfAvailableStep_1_1 RFAvailable;

			/// <summary>
			/// Two valid entries plus the unknown one, as in 1.0.
			/// </summary>
			public static readonly Steps<RfAvailableStep_1_1> Steps = new Steps<RfAvailableStep_1_1>
				(
					UnknownStepValue = new RfAvailableStep_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - RfAvailable"),
					new RfAvailableStep_1_1[]
					{
						NoAdditionalHW = new RfAvailableStep_1_1(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_1_1(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableStep_1_1)1 looks up id 1, RFAvailable.
			/// </summary>
			public static explicit operator RfAvailableStep_1_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Matches "NoAdditionalHW" or "RFAvailable" as registered.
			/// </summary>
			public static explicit operator RfAvailableStep_1_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private RfAvailableStep_1_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.1
		#region Step Enumerations version 1.1

		/// <summary>
		/// First appears in this version. It has the same ids and names as RfAvailableStep_1_1 but
		/// is a distinct type, so the two settings cannot be swapped at compile time.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfAvailableOutStep_1_1 : Step
		{
			/// <summary>
			/// Id -1. Its name says RfAvailableOut, which is the only text that tells it apart from
			/// RfAvailableStep_1_1's unknown value.
			/// </summary>
			public static readonly RfAvailableOutStep_1_1 UnknownStepValue;
			/// <summary>
			/// Id 0, the same name text as in RfAvailableStep_1_1.
			/// </summary>
			public static readonly RfAvailableOutStep_1_1 NoAdditionalHW;
			public static readonly RfAvailableOutStep_1_1 RFAvailable;

			/// <summary>
			/// Builds ids 0 and 1 plus the unknown value, each stored in its field.
			/// </summary>
			public static readonly Steps<RfAvailableOutStep_1_1> Steps = new Steps<RfAvailableOutStep_1_1>
				(
					UnknownStepValue = new RfAvailableOutStep_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - RfAvailableOut"),
					new RfAvailableOutStep_1_1[]
					{
						NoAdditionalHW = new RfAvailableOutStep_1_1(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableOutStep_1_1(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableOutStep_1_1)0 looks up id 0, NoAdditionalHW of this type, not of
			/// RfAvailableStep_1_1.
			/// </summary>
			public static explicit operator RfAvailableOutStep_1_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name strings match those of RfAvailableStep_1_1, but the lookup runs on this
			/// class's own table, so the result has this type.
			/// </summary>
			public static explicit operator RfAvailableOutStep_1_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private; three instances in total.
			/// </summary>
			private RfAvailableOutStep_1_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.1
		#region Step Enumerations version 1.1

		/// <summary>
		/// Seven values, ids 0 to 6, the same as in version 1.0, as a 1.1 type for the first pin.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin1Step_1_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 1.1 and UserConfigurationPin1.
			/// </summary>
			public static readonly UserConfigurationPin1Step_1_1 UnknownStepValue;
			public static readonly UserConfigurationPin1Step_1_1 Not_Connected;
			public static readonly UserConfigurationPin1Step_1_1 Push_Button;
			public static readonly UserConfigurationPin1Step_1_1 Rocker_Switch;
			public static readonly UserConfigurationPin1Step_1_1 Endless_Trimmer;
			/// <summary>
			/// Id 4, still "OTP Key Read" in this version.
			/// </summary>
			public static readonly UserConfigurationPin1Step_1_1 OTP_Key_Read;
			public static readonly UserConfigurationPin1Step_1_1 MOS_wakeup;
			public static readonly UserConfigurationPin1Step_1_1 Protection_Circuit;

			/// <summary>
			/// Builds ids 0 to 6 with spaced names, plus the unknown value.
			/// </summary>
			public static readonly Steps<UserConfigurationPin1Step_1_1> Steps = new Steps<UserConfigurationPin1Step_1_1>
				(
					UnknownStepValue = new UserConfigurationPin1Step_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - UserConfigurationPin1"),
					new UserConfigurationPin1Step_1_1[]
					{
						Not_Connected = new UserConfigurationPin1Step_1_1(0, "Not Connected"),
						Push_Button = new UserConfigurationPin1Step_1_1(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin1Step_1_1(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin1Step_1_1(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin1Step_1_1(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin1Step_1_1(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin1Step_1_1(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin1Step_1_1)5 looks up id 5, MOS_wakeup.
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_1_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes spaced registered text such as "MOS wakeup".
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_1_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin1Step_1_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.1
		#region Step Enumerations version 1.1

		/// <summary>
		/// Second pin for 1.1, same value set as pin 1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin2Step_1_1 : Step
		{
			/// <summary>
			/// Id -1, naming UserConfigurationPin2 and version 1.1.
			/// </summary>
			public static readonly UserConfigurationPin2Step_1_1 UnknownStepValue;
			public static readonly UserConfigurationPin2Step_1_1 Not_Connected;
			/// <summary>
			/// Id 1, registered as "Push Button".
			/// </summary>
			public static readonly UserConfigurationPin2Step_1_1 Push_Button;
			public static readonly UserConfigurationPin2Step_1_1 Rocker_Switch;
			public static readonly UserConfigurationPin2Step_1_1 Endless_Trimmer;
			public static readonly UserConfigurationPin2Step_1_1 OTP_Key_Read;
			public static readonly UserConfigurationPin2Step_1_1 MOS_wakeup;
			public static readonly UserConfigurationPin2Step_1_1 Protection_Circuit;

			/// <summary>
			/// Same table layout as the 1.1 Pin1 class.
			/// </summary>
			public static readonly Steps<UserConfigurationPin2Step_1_1> Steps = new Steps<UserConfigurationPin2Step_1_1>
				(
					UnknownStepValue = new UserConfigurationPin2Step_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - UserConfigurationPin2"),
					new UserConfigurationPin2Step_1_1[]
					{
						Not_Connected = new UserConfigurationPin2Step_1_1(0, "Not Connected"),
						Push_Button = new UserConfigurationPin2Step_1_1(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin2Step_1_1(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin2Step_1_1(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin2Step_1_1(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin2Step_1_1(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin2Step_1_1(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin2Step_1_1)1 gives Push_Button.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_1_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on this pin's own table.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_1_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin2Step_1_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.1
		#region Step Enumerations version 1.1

		/// <summary>
		/// Third pin for 1.1, ids 0 to 6.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin3Step_1_1 : Step
		{
			/// <summary>
			/// Id -1, naming UserConfigurationPin3 and version 1.1.
			/// </summary>
			public static readonly UserConfigurationPin3Step_1_1 UnknownStepValue;
			public static readonly UserConfigurationPin3Step_1_1 Not_Connected;
			public static readonly UserConfigurationPin3Step_1_1 Push_Button;
			public static readonly UserConfigurationPin3Step_1_1 Rocker_Switch;
			public static readonly UserConfigurationPin3Step_1_1 Endless_Trimmer;
			public static readonly UserConfigurationPin3Step_1_1 OTP_Key_Read;
			public static readonly UserConfigurationPin3Step_1_1 MOS_wakeup;
			/// <summary>
			/// Id 6, the highest id in the 1.1 pin classes.
			/// </summary>
			public static readonly UserConfigurationPin3Step_1_1 Protection_Circuit;

			/// <summary>
			/// Builds the Pin3 1.1 table.
			/// </summary>
			public static readonly Steps<UserConfigurationPin3Step_1_1> Steps = new Steps<UserConfigurationPin3Step_1_1>
				(
					UnknownStepValue = new UserConfigurationPin3Step_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - UserConfigurationPin3"),
					new UserConfigurationPin3Step_1_1[]
					{
						Not_Connected = new UserConfigurationPin3Step_1_1(0, "Not Connected"),
						Push_Button = new UserConfigurationPin3Step_1_1(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin3Step_1_1(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin3Step_1_1(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin3Step_1_1(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin3Step_1_1(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin3Step_1_1(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin3Step_1_1)3 gives Endless_Trimmer.
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_1_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes the registered text, for example "Endless Trimmer".
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_1_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin3Step_1_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.1
		#region Step Enumerations version 1.1

		/// <summary>
		/// Fourth pin for 1.1, with no LED value yet.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin4Step_1_1 : Step
		{
			/// <summary>
			/// Id -1, naming UserConfigurationPin4 and version 1.1.
			/// </summary>
			public static readonly UserConfigurationPin4Step_1_1 UnknownStepValue;
			public static readonly UserConfigurationPin4Step_1_1 Not_Connected;
			public static readonly UserConfigurationPin4Step_1_1 Push_Button;
			public static readonly UserConfigurationPin4Step_1_1 Rocker_Switch;
			public static readonly UserConfigurationPin4Step_1_1 Endless_Trimmer;
			/// <summary>
			/// Id 4, "OTP Key Read".
			/// </summary>
			public static readonly UserConfigurationPin4Step_1_1 OTP_Key_Read;
			public static readonly UserConfigurationPin4Step_1_1 MOS_wakeup;
			public static readonly UserConfigurationPin4Step_1_1 Protection_Circuit;

			/// <summary>
			/// Builds the Pin4 1.1 table.
			/// </summary>
			public static readonly Steps<UserConfigurationPin4Step_1_1> Steps = new Steps<UserConfigurationPin4Step_1_1>
				(
					UnknownStepValue = new UserConfigurationPin4Step_1_1(-1, "UnknownStepValue - BasicHwConfiguration 1.1 - UserConfigurationPin4"),
					new UserConfigurationPin4Step_1_1[]
					{
						Not_Connected = new UserConfigurationPin4Step_1_1(0, "Not Connected"),
						Push_Button = new UserConfigurationPin4Step_1_1(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin4Step_1_1(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin4Step_1_1(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin4Step_1_1(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin4Step_1_1(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin4Step_1_1(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin4Step_1_1)4 gives OTP_Key_Read in this version.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_1_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on the Pin4 table.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_1_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin4Step_1_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 1.1
		#region Step Enumerations version 3.0

		/// <summary>
		/// Unlike the 1.x, 3.1 and 4.0 classes, this one has no ObsoleteAttribute, so using it
		/// produces no warning. Its 25 values match the 1.1 GPIO class id for id.
		/// </summary>
		public sealed class GpioPinConfigurationStep_3_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.0 and GpioPinConfiguration.
			/// </summary>
			public static readonly GpioPinConfigurationStep_3_0 UnknownStepValue;
			/// <summary>
			/// Id 0; AssignGpioPin_NN fields below carry id NN.
			/// </summary>
			public static readonly GpioPinConfigurationStep_3_0 NoGpioPinAssigned;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_01;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_02;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_03;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_04;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_05;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_06;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_07;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_08;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_09;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_10;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_11;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_12;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_13;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_14;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_15;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_16;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_17;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_18;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_19;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_20;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_21;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_22;
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_23;
			/// <summary>
			/// Id 24, the last entry in this table.
			/// </summary>
			public static readonly GpioPinConfigurationStep_3_0 AssignGpioPin_24;

			/// <summary>
			/// Builds the 3.0 GPIO table in one expression: unknown first, then ids 0 to 24.
			/// </summary>
			public static readonly Steps<GpioPinConfigurationStep_3_0> Steps = new Steps<GpioPinConfigurationStep_3_0>
				(
					UnknownStepValue = new GpioPinConfigurationStep_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - GpioPinConfiguration"),
					new GpioPinConfigurationStep_3_0[]
					{
						NoGpioPinAssigned = new GpioPinConfigurationStep_3_0(0, "NoGpioPinAssigned"),
						AssignGpioPin_01 = new GpioPinConfigurationStep_3_0(1, "AssignGpioPin_01"),
						AssignGpioPin_02 = new GpioPinConfigurationStep_3_0(2, "AssignGpioPin_02"),
						AssignGpioPin_03 = new GpioPinConfigurationStep_3_0(3, "AssignGpioPin_03"),
						AssignGpioPin_04 = new GpioPinConfigurationStep_3_0(4, "AssignGpioPin_04"),
						AssignGpioPin_05 = new GpioPinConfigurationStep_3_0(5, "AssignGpioPin_05"),
						AssignGpioPin_06 = new GpioPinConfigurationStep_3_0(6, "AssignGpioPin_06"),
						AssignGpioPin_07 = new GpioPinConfigurationStep_3_0(7, "AssignGpioPin_07"),
						AssignGpioPin_08 = new GpioPinConfigurationStep_3_0(8, "AssignGpioPin_08"),
						AssignGpioPin_09 = new GpioPinConfigurationStep_3_0(9, "AssignGpioPin_09"),
						AssignGpioPin_10 = new GpioPinConfigurationStep_3_0(10, "AssignGpioPin_10"),
						AssignGpioPin_11 = new GpioPinConfigurationStep_3_0(11, "AssignGpioPin_11"),
						AssignGpioPin_12 = new GpioPinConfigurationStep_3_0(12, "AssignGpioPin_12"),
						AssignGpioPin_13 = new GpioPinConfigurationStep_3_0(13, "AssignGpioPin_13"),
						AssignGpioPin_14 = new GpioPinConfigurationStep_3_0(14, "AssignGpioPin_14"),
						AssignGpioPin_15 = new GpioPinConfigurationStep_3_0(15, "AssignGpioPin_15"),
						AssignGpioPin_16 = new GpioPinConfigurationStep_3_0(16, "AssignGpioPin_16"),
						AssignGpioPin_17 = new GpioPinConfigurationStep_3_0(17, "AssignGpioPin_17"),
						AssignGpioPin_18 = new GpioPinConfigurationStep_3_0(18, "AssignGpioPin_18"),
						AssignGpioPin_19 = new GpioPinConfigurationStep_3_0(19, "AssignGpioPin_19"),
						AssignGpioPin_20 = new GpioPinConfigurationStep_3_0(20, "AssignGpioPin_20"),
						AssignGpioPin_21 = new GpioPinConfigurationStep_3_0(21, "AssignGpioPin_21"),
						AssignGpioPin_22 = new GpioPinConfigurationStep_3_0(22, "AssignGpioPin_22"),
						AssignGpioPin_23 = new GpioPinConfigurationStep_3_0(23, "AssignGpioPin_23"),
						AssignGpioPin_24 = new GpioPinConfigurationStep_3_0(24, "AssignGpioPin_24")
					}
				);

			/// <summary>
			/// (GpioPinConfigurationStep_3_0)9 asks the table for id 9, AssignGpioPin_09.
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_3_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name text equals the field identifier, for example "AssignGpioPin_09".
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_3_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private, so the table instances are all there are.
			/// </summary>
			private GpioPinConfigurationStep_3_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.0
		#region Step Enumerations version 3.0

		/// <summary>
		/// Not marked obsolete. It has the same two values as the earlier motion sensor classes.
		/// </summary>
		public sealed class MotionSensorAvailableStep_3_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.0 and MotionSensorAvailable.
			/// </summary>
			public static readonly MotionSensorAvailableStep_3_0 UnknownStepValue;
			/// <summary>
			/// Registered as "not available", id 0.
			/// </summary>
			public static readonly MotionSensorAvailableStep_3_0 Not_available;
			public static readonly MotionSensorAvailableStep_3_0 Available;

			/// <summary>
			/// Builds ids 0 and 1 plus the unknown value.
			/// </summary>
			public static readonly Steps<MotionSensorAvailableStep_3_0> Steps = new Steps<MotionSensorAvailableStep_3_0>
				(
					UnknownStepValue = new MotionSensorAvailableStep_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - MotionSensorAvailable"),
					new MotionSensorAvailableStep_3_0[]
					{
						Not_available = new MotionSensorAvailableStep_3_0(0, "not available"),
						Available = new MotionSensorAvailableStep_3_0(1, "available")
					}
				);

			/// <summary>
			/// (MotionSensorAvailableStep_3_0)1 gives Available.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_3_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Expects "available" or "not available".
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_3_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private MotionSensorAvailableStep_3_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.0
		#region Step Enumerations version 3.0

		/// <summary>
		/// Not marked obsolete. NoAdditionalHW is 0 and RFAvailable is 1.
		/// </summary>
		public sealed class RfAvailableStep_3_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.0 and RfAvailable.
			/// </summary>
			public static readonly RfAvailableStep_3_0 UnknownStepValue;
			public static readonly RfAvailableStep_3_0 NoAdditionalHW;
			/// <summary>
			/// Id 1, "RFAvailable".
			/// </summary>
			public static readonly RfAvailableStep_3_0 RFAvailable;

			/// <summary>
			/// Two valid values plus the unknown one.
			/// </summary>
			public static readonly Steps<RfAvailableStep_3_0> Steps = new Steps<RfAvailableStep_3_0>
				(
					UnknownStepValue = new RfAvailableStep_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - RfAvailable"),
					new RfAvailableStep_3_0[]
					{
						NoAdditionalHW = new RfAvailableStep_3_0(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_3_0(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableStep_3_0)0 gives NoAdditionalHW.
			/// </summary>
			public static explicit operator RfAvailableStep_3_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Matches the registered names, which equal the field names here.
			/// </summary>
			public static explicit operator RfAvailableStep_3_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private RfAvailableStep_3_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.0
		#region Step Enumerations version 3.0

		/// <summary>
		/// Not marked obsolete. It has the same ids and names as RfAvailableStep_3_0 but is its own
		/// type.
		/// </summary>
		public sealed class RfAvailableOutStep_3_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.0 and RfAvailableOut.
			/// </summary>
			public static readonly RfAvailableOutStep_3_0 UnknownStepValue;
			/// <summary>
			/// Id 0, "NoAdditionalHW".
			/// </summary>
			public static readonly RfAvailableOutStep_3_0 NoAdditionalHW;
			public static readonly RfAvailableOutStep_3_0 RFAvailable;

			/// <summary>
			/// Builds ids 0 and 1 plus the unknown value.
			/// </summary>
			public static readonly Steps<RfAvailableOutStep_3_0> Steps = new Steps<RfAvailableOutStep_3_0>
				(
					UnknownStepValue = new RfAvailableOutStep_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - RfAvailableOut"),
					new RfAvailableOutStep_3_0[]
					{
						NoAdditionalHW = new RfAvailableOutStep_3_0(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableOutStep_3_0(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableOutStep_3_0)1 gives this class's RFAvailable.
			/// </summary>
			public static explicit operator RfAvailableOutStep_3_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Looks up in this class's own table, so the result has this type.
			/// </summary>
			public static explicit operator RfAvailableOutStep_3_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private RfAvailableOutStep_3_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.0
		#region Step Enumerations version 3.0

		/// <summary>
		/// Not marked obsolete. It has the same seven pin values, ids 0 to 6, as in 1.x, without
		/// LED.
		/// </summary>
		public sealed class UserConfigurationPin1Step_3_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.0 and UserConfigurationPin1.
			/// </summary>
			public static readonly UserConfigurationPin1Step_3_0 UnknownStepValue;
			public static readonly UserConfigurationPin1Step_3_0 Not_Connected;
			public static readonly UserConfigurationPin1Step_3_0 Push_Button;
			public static readonly UserConfigurationPin1Step_3_0 Rocker_Switch;
			public static readonly UserConfigurationPin1Step_3_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, still "OTP Key Read" in 3.0.
			/// </summary>
			public static readonly UserConfigurationPin1Step_3_0 OTP_Key_Read;
			public static readonly UserConfigurationPin1Step_3_0 MOS_wakeup;
			public static readonly UserConfigurationPin1Step_3_0 Protection_Circuit;

			/// <summary>
			/// Builds ids 0 to 6 with spaced names.
			/// </summary>
			public static readonly Steps<UserConfigurationPin1Step_3_0> Steps = new Steps<UserConfigurationPin1Step_3_0>
				(
					UnknownStepValue = new UserConfigurationPin1Step_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - UserConfigurationPin1"),
					new UserConfigurationPin1Step_3_0[]
					{
						Not_Connected = new UserConfigurationPin1Step_3_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin1Step_3_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin1Step_3_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin1Step_3_0(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin1Step_3_0(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin1Step_3_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin1Step_3_0(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin1Step_3_0)7 has no entry in this table, since LED at id 7 first
			/// appears in 3.1; the outcome is up to GetStepByID.
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_3_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes spaced registered text such as "Protection Circuit".
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_3_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin1Step_3_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.0
		#region Step Enumerations version 3.0

		/// <summary>
		/// Second pin for 3.0, not marked obsolete.
		/// </summary>
		public sealed class UserConfigurationPin2Step_3_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.0 and UserConfigurationPin2.
			/// </summary>
			public static readonly UserConfigurationPin2Step_3_0 UnknownStepValue;
			public static readonly UserConfigurationPin2Step_3_0 Not_Connected;
			public static readonly UserConfigurationPin2Step_3_0 Push_Button;
			public static readonly UserConfigurationPin2Step_3_0 Rocker_Switch;
			public static readonly UserConfigurationPin2Step_3_0 Endless_Trimmer;
			public static readonly UserConfigurationPin2Step_3_0 OTP_Key_Read;
			/// <summary>
			/// Id 5, "MOS wakeup".
			/// </summary>
			public static readonly UserConfigurationPin2Step_3_0 MOS_wakeup;
			public static readonly UserConfigurationPin2Step_3_0 Protection_Circuit;

			/// <summary>
			/// Builds the Pin2 3.0 table.
			/// </summary>
			public static readonly Steps<UserConfigurationPin2Step_3_0> Steps = new Steps<UserConfigurationPin2Step_3_0>
				(
					UnknownStepValue = new UserConfigurationPin2Step_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - UserConfigurationPin2"),
					new UserConfigurationPin2Step_3_0[]
					{
						Not_Connected = new UserConfigurationPin2Step_3_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin2Step_3_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin2Step_3_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin2Step_3_0(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin2Step_3_0(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin2Step_3_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin2Step_3_0(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin2Step_3_0)2 gives Rocker_Switch.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_3_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on this pin's table.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_3_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin2Step_3_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.0
		#region Step Enumerations version 3.0

		/// <summary>
		/// Third pin for 3.0, not marked obsolete.
		/// </summary>
		public sealed class UserConfigurationPin3Step_3_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.0 and UserConfigurationPin3.
			/// </summary>
			public static readonly UserConfigurationPin3Step_3_0 UnknownStepValue;
			public static readonly UserConfigurationPin3Step_3_0 Not_Connected;
			public static readonly UserConfigurationPin3Step_3_0 Push_Button;
			public static readonly UserConfigurationPin3Step_3_0 Rocker_Switch;
			public static readonly UserConfigurationPin3Step_3_0 Endless_Trimmer;
			public static readonly UserConfigurationPin3Step_3_0 OTP_Key_Read;
			public static readonly UserConfigurationPin3Step_3_0 MOS_wakeup;
			/// <summary>
			/// Id 6, the highest id in the 3.0 pin classes.
			/// </summary>
			public static readonly UserConfigurationPin3Step_3_0 Protection_Circuit;

			/// <summary>
			/// Builds the Pin3 3.0 table.
			/// </summary>
			public static readonly Steps<UserConfigurationPin3Step_3_0> Steps = new Steps<UserConfigurationPin3Step_3_0>
				(
					UnknownStepValue = new UserConfigurationPin3Step_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - UserConfigurationPin3"),
					new UserConfigurationPin3Step_3_0[]
					{
						Not_Connected = new UserConfigurationPin3Step_3_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin3Step_3_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin3Step_3_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin3Step_3_0(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin3Step_3_0(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin3Step_3_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin3Step_3_0(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin3Step_3_0)6 gives Protection_Circuit.
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_3_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes the registered spaced text.
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_3_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin3Step_3_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.0
		#region Step Enumerations version 3.0

		/// <summary>
		/// Fourth pin for 3.0, not marked obsolete.
		/// </summary>
		public sealed class UserConfigurationPin4Step_3_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.0 and UserConfigurationPin4.
			/// </summary>
			public static readonly UserConfigurationPin4Step_3_0 UnknownStepValue;
			/// <summary>
			/// Id 0, "Not Connected".
			/// </summary>
			public static readonly UserConfigurationPin4Step_3_0 Not_Connected;
			public static readonly UserConfigurationPin4Step_3_0 Push_Button;
			public static readonly UserConfigurationPin4Step_3_0 Rocker_Switch;
			public static readonly UserConfigurationPin4Step_3_0 Endless_Trimmer;
			public static readonly UserConfigurationPin4Step_3_0 OTP_Key_Read;
			public static readonly UserConfigurationPin4Step_3_0 MOS_wakeup;
			public static readonly UserConfigurationPin4Step_3_0 Protection_Circuit;

			/// <summary>
			/// Builds the Pin4 3.0 table.
			/// </summary>
			public static readonly Steps<UserConfigurationPin4Step_3_0> Steps = new Steps<UserConfigurationPin4Step_3_0>
				(
					UnknownStepValue = new UserConfigurationPin4Step_3_0(-1, "UnknownStepValue - BasicHwConfiguration 3.0 - UserConfigurationPin4"),
					new UserConfigurationPin4Step_3_0[]
					{
						Not_Connected = new UserConfigurationPin4Step_3_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin4Step_3_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin4Step_3_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin4Step_3_0(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin4Step_3_0(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin4Step_3_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin4Step_3_0(6, "Protection Circuit")
					}
				);

			/// <summary>
			/// (UserConfigurationPin4Step_3_0)0 gives Not_Connected.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_3_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on the Pin4 table.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_3_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin4Step_3_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.0
		#region Step Enumerations version 3.1

		/// <summary>
		/// Marked obsolete again, although the 3.0 classes before it are not. It has the same 25
		/// GPIO values as 3.0.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class GpioPinConfigurationStep_3_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.1 and GpioPinConfiguration.
			/// </summary>
			public static readonly GpioPinConfigurationStep_3_1 UnknownStepValue;
			/// <summary>
			/// Id 0; the assign fields take ids 1 to 24 in suffix order.
			/// </summary>
			public static readonly GpioPinConfigurationStep_3_1 NoGpioPinAssigned;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_01;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_02;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_03;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_04;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_05;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_06;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_07;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_08;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_09;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_10;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_11;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_12;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_13;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_14;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_15;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_16;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_17;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_18;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_19;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_20;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_21;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_22;
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_23;
			/// <summary>
			/// Id 24, the last entry.
			/// </summary>
			public static readonly GpioPinConfigurationStep_3_1 AssignGpioPin_24;

			/// <summary>
			/// Builds the 3.1 GPIO table; each field is set as its array entry is created.
			/// </summary>
			public static readonly Steps<GpioPinConfigurationStep_3_1> Steps = new Steps<GpioPinConfigurationStep_3_1>
				(
					UnknownStepValue = new GpioPinConfigurationStep_3_1(-1, "UnknownStepValue - BasicHwConfiguration 3.1 - GpioPinConfiguration"),
					new GpioPinConfigurationStep_3_1[]
					{
						NoGpioPinAssigned = new GpioPinConfigurationStep_3_1(0, "NoGpioPinAssigned"),
						AssignGpioPin_01 = new GpioPinConfigurationStep_3_1(1, "AssignGpioPin_01"),
						AssignGpioPin_02 = new GpioPinConfigurationStep_3_1(2, "AssignGpioPin_02"),
						AssignGpioPin_03 = new GpioPinConfigurationStep_3_1(3, "AssignGpioPin_03"),
						AssignGpioPin_04 = new GpioPinConfigurationStep_3_1(4, "AssignGpioPin_04"),
						AssignGpioPin_05 = new GpioPinConfigurationStep_3_1(5, "AssignGpioPin_05"),
						AssignGpioPin_06 = new GpioPinConfigurationStep_3_1(6, "AssignGpioPin_06"),
						AssignGpioPin_07 = new GpioPinConfigurationStep_3_1(7, "AssignGpioPin_07"),
						AssignGpioPin_08 = new GpioPinConfigurationStep_3_1(8, "AssignGpioPin_08"),
						AssignGpioPin_09 = new GpioPinConfigurationStep_3_1(9, "AssignGpioPin_09"),
						AssignGpioPin_10 = new GpioPinConfigurationStep_3_1(10, "AssignGpioPin_10"),
						AssignGpioPin_11 = new GpioPinConfigurationStep_3_1(11, "AssignGpioPin_11"),
						AssignGpioPin_12 = new GpioPinConfigurationStep_3_1(12, "AssignGpioPin_12"),
						AssignGpioPin_13 = new GpioPinConfigurationStep_3_1(13, "AssignGpioPin_13"),
						AssignGpioPin_14 = new GpioPinConfigurationStep_3_1(14, "AssignGpioPin_14"),
						AssignGpioPin_15 = new GpioPinConfigurationStep_3_1(15, "AssignGpioPin_15"),
						AssignGpioPin_16 = new GpioPinConfigurationStep_3_1(16, "AssignGpioPin_16"),
						AssignGpioPin_17 = new GpioPinConfigurationStep_3_1(17, "AssignGpioPin_17"),
						AssignGpioPin_18 = new GpioPinConfigurationStep_3_1(18, "AssignGpioPin_18"),
						AssignGpioPin_19 = new GpioPinConfigurationStep_3_1(19, "AssignGpioPin_19"),
						AssignGpioPin_20 = new GpioPinConfigurationStep_3_1(20, "AssignGpioPin_20"),
						AssignGpioPin_21 = new GpioPinConfigurationStep_3_1(21, "AssignGpioPin_21"),
						AssignGpioPin_22 = new GpioPinConfigurationStep_3_1(22, "AssignGpioPin_22"),
						AssignGpioPin_23 = new GpioPinConfigurationStep_3_1(23, "AssignGpioPin_23"),
						AssignGpioPin_24 = new GpioPinConfigurationStep_3_1(24, "AssignGpioPin_24")
					}
				);

			/// <summary>
			/// (GpioPinConfigurationStep_3_1)1 gives AssignGpioPin_01.
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_3_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name text equals the identifier.
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_3_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private GpioPinConfigurationStep_3_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.1
		#region Step Enumerations version 3.1

		/// <summary>
		/// Marked obsolete. It has the same two values, 0 "not available" and 1 "available".
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class MotionSensorAvailableStep_3_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.1 and MotionSensorAvailable.
			/// </summary>
			public static readonly MotionSensorAvailableStep_3_1 UnknownStepValue;
			public static readonly MotionSensorAvailableStep_3_1 Not_available;
			/// <summary>
			/// Id 1, "available".
			/// </summary>
			public static readonly MotionSensorAvailableStep_3_1 Available;

			/// <summary>
			/// Builds ids 0 and 1 plus the unknown value.
			/// </summary>
			public static readonly Steps<MotionSensorAvailableStep_3_1> Steps = new Steps<MotionSensorAvailableStep_3_1>
				(
					UnknownStepValue = new MotionSensorAvailableStep_3_1(-1, "UnknownStepValue - BasicHwConfiguration 3.1 - MotionSensorAvailable"),
					new MotionSensorAvailableStep_3_1[]
					{
						Not_available = new MotionSensorAvailableStep_3_1(0, "not available"),
						Available = new MotionSensorAvailableStep_3_1(1, "available")
					}
				);

			/// <summary>
			/// (MotionSensorAvailableStep_3_1)0 gives Not_available.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_3_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Expects the lower-case registered text.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_3_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private MotionSensorAvailableStep_3_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.1
		#region Step Enumerations version 3.1

		/// <summary>
		/// Marked obsolete. NoAdditionalHW is 0 and RFAvailable is 1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfAvailableStep_3_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.1 and RfAvailable.
			/// </summary>
			public static readonly RfAvailableStep_3_1 UnknownStepValue;
			/// <summary>
			/// Id 0, "NoAdditionalHW".
			/// </summary>
			public static readonly RfAvailableStep_3_1 NoAdditionalHW;
			public static readonly RfAvailableStep_3_1 RFAvailable;

			/// <summary>
			/// Two valid values plus the unknown one.
			/// </summary>
			public static readonly Steps<RfAvailableStep_3_1> Steps = new Steps<RfAvailableStep_3_1>
				(
					UnknownStepValue = new RfAvailableStep_3_1(-1, "UnknownStepValue - BasicHwConfiguration 3.1 - RfAvailable"),
					new RfAvailableStep_3_1[]
					{
						NoAdditionalHW = new RfAvailableStep_3_1(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_3_1(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableStep_3_1)1 gives RFAvailable.
			/// </summary>
			public static explicit operator RfAvailableStep_3_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Matches the registered names.
			/// </summary>
			public static explicit operator RfAvailableStep_3_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private RfAvailableStep_3_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.1
		#region Step Enumerations version 3.1

		/// <summary>
		/// Marked obsolete. Same values as RfAvailableStep_3_1, distinct type.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfAvailableOutStep_3_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.1 and RfAvailableOut.
			/// </summary>
			public static readonly RfAvailableOutStep_3_1 UnknownStepValue;
			public static readonly RfAvailableOutStep_3_1 NoAdditionalHW;
			/// <summary>
			/// Id 1, "RFAvailable".
			/// </summary>
			public static readonly RfAvailableOutStep_3_1 RFAvailable;

			/// <summary>
			/// Builds ids 0 and 1 plus the unknown value.
			/// </summary>
			public static readonly Steps<RfAvailableOutStep_3_1> Steps = new Steps<RfAvailableOutStep_3_1>
				(
					UnknownStepValue = new RfAvailableOutStep_3_1(-1, "UnknownStepValue - BasicHwConfiguration 3.1 - RfAvailableOut"),
					new RfAvailableOutStep_3_1[]
					{
						NoAdditionalHW = new RfAvailableOutStep_3_1(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableOutStep_3_1(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableOutStep_3_1)0 gives this class's NoAdditionalHW.
			/// </summary>
			public static explicit operator RfAvailableOutStep_3_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Looks up in this class's own table.
			/// </summary>
			public static explicit operator RfAvailableOutStep_3_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private RfAvailableOutStep_3_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.1
		#region Step Enumerations version 3.1

		/// <summary>
		/// Eight values, ids 0 to 7. This version appends LED at 7 to the seven values from earlier
		/// versions, leaving ids 0 to 6 unchanged.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin1Step_3_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.1 and UserConfigurationPin1.
			/// </summary>
			public static readonly UserConfigurationPin1Step_3_1 UnknownStepValue;
			public static readonly UserConfigurationPin1Step_3_1 Not_Connected;
			public static readonly UserConfigurationPin1Step_3_1 Push_Button;
			public static readonly UserConfigurationPin1Step_3_1 Rocker_Switch;
			public static readonly UserConfigurationPin1Step_3_1 Endless_Trimmer;
			/// <summary>
			/// Id 4, still "OTP Key Read" in 3.1; the next version reuses id 4 for a different
			/// name.
			/// </summary>
			public static readonly UserConfigurationPin1Step_3_1 OTP_Key_Read;
			public static readonly UserConfigurationPin1Step_3_1 MOS_wakeup;
			public static readonly UserConfigurationPin1Step_3_1 Protection_Circuit;
			/// <summary>
			/// New in this version, id 7 with the name "LED". Field and registered name are the
			/// same text.
			/// </summary>
			public static readonly UserConfigurationPin1Step_3_1 LED;

			/// <summary>
			/// Builds ids 0 to 7. The LED entry is the last array element; its id comes from its
			/// constructor argument, not its position.
			/// </summary>
			public static readonly Steps<UserConfigurationPin1Step_3_1> Steps = new Steps<UserConfigurationPin1Step_3_1>
				(
					UnknownStepValue = new UserConfigurationPin1Step_3_1(-1, "UnknownStepValue - BasicHwConfiguration 3.1 - UserConfigurationPin1"),
					new UserConfigurationPin1Step_3_1[]
					{
						Not_Connected = new UserConfigurationPin1Step_3_1(0, "Not Connected"),
						Push_Button = new UserConfigurationPin1Step_3_1(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin1Step_3_1(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin1Step_3_1(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin1Step_3_1(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin1Step_3_1(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin1Step_3_1(6, "Protection Circuit"),
						LED = new UserConfigurationPin1Step_3_1(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin1Step_3_1)7 gives LED. The same cast on a 3.0 or earlier pin
			/// class finds no entry for 7.
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_3_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Accepts "LED" as well as the spaced names such as "Push Button".
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_3_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private; nine instances in total counting the unknown value.
			/// </summary>
			private UserConfigurationPin1Step_3_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.1
		#region Step Enumerations version 3.1

		/// <summary>
		/// Second pin for 3.1, with the same eight values including LED at 7.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin2Step_3_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.1 and UserConfigurationPin2.
			/// </summary>
			public static readonly UserConfigurationPin2Step_3_1 UnknownStepValue;
			public static readonly UserConfigurationPin2Step_3_1 Not_Connected;
			public static readonly UserConfigurationPin2Step_3_1 Push_Button;
			public static readonly UserConfigurationPin2Step_3_1 Rocker_Switch;
			public static readonly UserConfigurationPin2Step_3_1 Endless_Trimmer;
			public static readonly UserConfigurationPin2Step_3_1 OTP_Key_Read;
			public static readonly UserConfigurationPin2Step_3_1 MOS_wakeup;
			public static readonly UserConfigurationPin2Step_3_1 Protection_Circuit;
			/// <summary>
			/// Id 7, "LED".
			/// </summary>
			public static readonly UserConfigurationPin2Step_3_1 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 2.
			/// </summary>
			public static readonly Steps<UserConfigurationPin2Step_3_1> Steps = new Steps<UserConfigurationPin2Step_3_1>
				(
					UnknownStepValue = new UserConfigurationPin2Step_3_1(-1, "UnknownStepValue - BasicHwConfiguration 3.1 - UserConfigurationPin2"),
					new UserConfigurationPin2Step_3_1[]
					{
						Not_Connected = new UserConfigurationPin2Step_3_1(0, "Not Connected"),
						Push_Button = new UserConfigurationPin2Step_3_1(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin2Step_3_1(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin2Step_3_1(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin2Step_3_1(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin2Step_3_1(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin2Step_3_1(6, "Protection Circuit"),
						LED = new UserConfigurationPin2Step_3_1(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin2Step_3_1)7 gives LED.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_3_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on the Pin2 3.1 table.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_3_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin2Step_3_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.1
		#region Step Enumerations version 3.1

		/// <summary>
		/// Third pin for 3.1, ids 0 to 7.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin3Step_3_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.1 and UserConfigurationPin3.
			/// </summary>
			public static readonly UserConfigurationPin3Step_3_1 UnknownStepValue;
			public static readonly UserConfigurationPin3Step_3_1 Not_Connected;
			public static readonly UserConfigurationPin3Step_3_1 Push_Button;
			public static readonly UserConfigurationPin3Step_3_1 Rocker_Switch;
			public static readonly UserConfigurationPin3Step_3_1 Endless_Trimmer;
			public static readonly UserConfigurationPin3Step_3_1 OTP_Key_Read;
			public static readonly UserConfigurationPin3Step_3_1 MOS_wakeup;
			public static readonly UserConfigurationPin3Step_3_1 Protection_Circuit;
			/// <summary>
			/// Id 7, "LED".
			/// </summary>
			public static readonly UserConfigurationPin3Step_3_1 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 3.
			/// </summary>
			public static readonly Steps<UserConfigurationPin3Step_3_1> Steps = new Steps<UserConfigurationPin3Step_3_1>
				(
					UnknownStepValue = new UserConfigurationPin3Step_3_1(-1, "UnknownStepValue - BasicHwConfiguration 3.1 - UserConfigurationPin3"),
					new UserConfigurationPin3Step_3_1[]
					{
						Not_Connected = new UserConfigurationPin3Step_3_1(0, "Not Connected"),
						Push_Button = new UserConfigurationPin3Step_3_1(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin3Step_3_1(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin3Step_3_1(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin3Step_3_1(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin3Step_3_1(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin3Step_3_1(6, "Protection Circuit"),
						LED = new UserConfigurationPin3Step_3_1(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin3Step_3_1)4 gives OTP_Key_Read in this version.
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_3_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes the registered text.
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_3_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin3Step_3_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.1
		#region Step Enumerations version 3.1

		/// <summary>
		/// Fourth pin for 3.1, ids 0 to 7.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin4Step_3_1 : Step
		{
			/// <summary>
			/// Id -1, naming version 3.1 and UserConfigurationPin4.
			/// </summary>
			public static readonly UserConfigurationPin4Step_3_1 UnknownStepValue;
			public static readonly UserConfigurationPin4Step_3_1 Not_Connected;
			public static readonly UserConfigurationPin4Step_3_1 Push_Button;
			public static readonly UserConfigurationPin4Step_3_1 Rocker_Switch;
			public static readonly UserConfigurationPin4Step_3_1 Endless_Trimmer;
			public static readonly UserConfigurationPin4Step_3_1 OTP_Key_Read;
			public static readonly UserConfigurationPin4Step_3_1 MOS_wakeup;
			public static readonly UserConfigurationPin4Step_3_1 Protection_Circuit;
			/// <summary>
			/// Id 7, "LED".
			/// </summary>
			public static readonly UserConfigurationPin4Step_3_1 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 4.
			/// </summary>
			public static readonly Steps<UserConfigurationPin4Step_3_1> Steps = new Steps<UserConfigurationPin4Step_3_1>
				(
					UnknownStepValue = new UserConfigurationPin4Step_3_1(-1, "UnknownStepValue - BasicHwConfiguration 3.1 - UserConfigurationPin4"),
					new UserConfigurationPin4Step_3_1[]
					{
						Not_Connected = new UserConfigurationPin4Step_3_1(0, "Not Connected"),
						Push_Button = new UserConfigurationPin4Step_3_1(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin4Step_3_1(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin4Step_3_1(3, "Endless Trimmer"),
						OTP_Key_Read = new UserConfigurationPin4Step_3_1(4, "OTP Key Read"),
						MOS_wakeup = new UserConfigurationPin4Step_3_1(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin4Step_3_1(6, "Protection Circuit"),
						LED = new UserConfigurationPin4Step_3_1(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin4Step_3_1)3 gives Endless_Trimmer.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_3_1(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on the Pin4 3.1 table.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_3_1(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin4Step_3_1(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 3.1
		#region Step Enumerations version 4.0

		/// <summary>
		/// Marked obsolete. It has the same 25 GPIO values, ids 0 to 24.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class GpioPinConfigurationStep_4_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 4.0 and GpioPinConfiguration.
			/// </summary>
			public static readonly GpioPinConfigurationStep_4_0 UnknownStepValue;
			/// <summary>
			/// Id 0; assign fields follow with ids 1 to 24.
			/// </summary>
			public static readonly GpioPinConfigurationStep_4_0 NoGpioPinAssigned;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_01;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_02;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_03;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_04;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_05;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_06;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_07;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_08;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_09;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_10;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_11;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_12;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_13;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_14;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_15;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_16;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_17;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_18;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_19;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_20;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_21;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_22;
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_23;
			/// <summary>
			/// Id 24, the last entry.
			/// </summary>
			public static readonly GpioPinConfigurationStep_4_0 AssignGpioPin_24;

			/// <summary>
			/// Builds the 4.0 GPIO table.
			/// </summary>
			public static readonly Steps<GpioPinConfigurationStep_4_0> Steps = new Steps<GpioPinConfigurationStep_4_0>
				(
					UnknownStepValue = new GpioPinConfigurationStep_4_0(-1, "UnknownStepValue - BasicHwConfiguration 4.0 - GpioPinConfiguration"),
					new GpioPinConfigurationStep_4_0[]
					{
						NoGpioPinAssigned = new GpioPinConfigurationStep_4_0(0, "NoGpioPinAssigned"),
						AssignGpioPin_01 = new GpioPinConfigurationStep_4_0(1, "AssignGpioPin_01"),
						AssignGpioPin_02 = new GpioPinConfigurationStep_4_0(2, "AssignGpioPin_02"),
						AssignGpioPin_03 = new GpioPinConfigurationStep_4_0(3, "AssignGpioPin_03"),
						AssignGpioPin_04 = new GpioPinConfigurationStep_4_0(4, "AssignGpioPin_04"),
						AssignGpioPin_05 = new GpioPinConfigurationStep_4_0(5, "AssignGpioPin_05"),
						AssignGpioPin_06 = new GpioPinConfigurationStep_4_0(6, "AssignGpioPin_06"),
						AssignGpioPin_07 = new GpioPinConfigurationStep_4_0(7, "AssignGpioPin_07"),
						AssignGpioPin_08 = new GpioPinConfigurationStep_4_0(8, "AssignGpioPin_08"),
						AssignGpioPin_09 = new GpioPinConfigurationStep_4_0(9, "AssignGpioPin_09"),
						AssignGpioPin_10 = new GpioPinConfigurationStep_4_0(10, "AssignGpioPin_10"),
						AssignGpioPin_11 = new GpioPinConfigurationStep_4_0(11, "AssignGpioPin_11"),
						AssignGpioPin_12 = new GpioPinConfigurationStep_4_0(12, "AssignGpioPin_12"),
						AssignGpioPin_13 = new GpioPinConfigurationStep_4_0(13, "AssignGpioPin_13"),
						AssignGpioPin_14 = new GpioPinConfigurationStep_4_0(14, "AssignGpioPin_14"),
						AssignGpioPin_15 = new GpioPinConfigurationStep_4_0(15, "AssignGpioPin_15"),
						AssignGpioPin_16 = new GpioPinConfigurationStep_4_0(16, "AssignGpioPin_16"),
						AssignGpioPin_17 = new GpioPinConfigurationStep_4_0(17, "AssignGpioPin_17"),
						AssignGpioPin_18 = new GpioPinConfigurationStep_4_0(18, "AssignGpioPin_18"),
						AssignGpioPin_19 = new GpioPinConfigurationStep_4_0(19, "AssignGpioPin_19"),
						AssignGpioPin_20 = new GpioPinConfigurationStep_4_0(20, "AssignGpioPin_20"),
						AssignGpioPin_21 = new GpioPinConfigurationStep_4_0(21, "AssignGpioPin_21"),
						AssignGpioPin_22 = new GpioPinConfigurationStep_4_0(22, "AssignGpioPin_22"),
						AssignGpioPin_23 = new GpioPinConfigurationStep_4_0(23, "AssignGpioPin_23"),
						AssignGpioPin_24 = new GpioPinConfigurationStep_4_0(24, "AssignGpioPin_24")
					}
				);

			/// <summary>
			/// (GpioPinConfigurationStep_4_0)20 gives AssignGpioPin_20.
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name text equals the identifier.
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private GpioPinConfigurationStep_4_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 4.0
		#region Step Enumerations version 4.0

		/// <summary>
		/// Marked obsolete. Two values, 0 and 1, as in every motion sensor class here.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class MotionSensorAvailableStep_4_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 4.0 and MotionSensorAvailable.
			/// </summary>
			public static readonly MotionSensorAvailableStep_4_0 UnknownStepValue;
			/// <summary>
			/// Id 0, "not available".
			/// </summary>
			public static readonly MotionSensorAvailableStep_4_0 Not_available;
			public static readonly MotionSensorAvailableStep_4_0 Available;

			/// <summary>
			/// Builds ids 0 and 1 plus the unknown value.
			/// </summary>
			public static readonly Steps<MotionSensorAvailableStep_4_0> Steps = new Steps<MotionSensorAvailableStep_4_0>
				(
					UnknownStepValue = new MotionSensorAvailableStep_4_0(-1, "UnknownStepValue - BasicHwConfiguration 4.0 - MotionSensorAvailable"),
					new MotionSensorAvailableStep_4_0[]
					{
						Not_available = new MotionSensorAvailableStep_4_0(0, "not available"),
						Available = new MotionSensorAvailableStep_4_0(1, "available")
					}
				);

			/// <summary>
			/// (MotionSensorAvailableStep_4_0)1 gives Available.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Expects the lower-case registered text.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private MotionSensorAvailableStep_4_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 4.0
		#region Step Enumerations version 4.0

		/// <summary>
		/// Marked obsolete. NoAdditionalHW is 0 and RFAvailable is 1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfAvailableStep_4_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 4.0 and RfAvailable.
			/// </summary>
			public static readonly RfAvailableStep_4_0 UnknownStepValue;
			public static readonly RfAvailableStep_4_0 NoAdditionalHW;
			/// <summary>
			/// Id 1, "RFAvailable".
			/// </summary>
			public static readonly RfAvailableStep_4_0 RFAvailable;

			/// <summary>
			/// Two valid values plus the unknown one.
			/// </summary>
			public static readonly Steps<RfAvailableStep_4_0> Steps = new Steps<RfAvailableStep_4_0>
				(
					UnknownStepValue = new RfAvailableStep_4_0(-1, "UnknownStepValue - BasicHwConfiguration 4.0 - RfAvailable"),
					new RfAvailableStep_4_0[]
					{
						NoAdditionalHW = new RfAvailableStep_4_0(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_4_0(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableStep_4_0)0 gives NoAdditionalHW.
			/// </summary>
			public static explicit operator RfAvailableStep_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Matches the registered names.
			/// </summary>
			public static explicit operator RfAvailableStep_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private RfAvailableStep_4_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 4.0
		#region Step Enumerations version 4.0

		/// <summary>
		/// Marked obsolete. Same values as RfAvailableStep_4_0, distinct type.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class RfAvailableOutStep_4_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 4.0 and RfAvailableOut.
			/// </summary>
			public static readonly RfAvailableOutStep_4_0 UnknownStepValue;
			/// <summary>
			/// Id 0, "NoAdditionalHW".
			/// </summary>
			public static readonly RfAvailableOutStep_4_0 NoAdditionalHW;
			public static readonly RfAvailableOutStep_4_0 RFAvailable;

			/// <summary>
			/// Builds ids 0 and 1 plus the unknown value.
			/// </summary>
			public static readonly Steps<RfAvailableOutStep_4_0> Steps = new Steps<RfAvailableOutStep_4_0>
				(
					UnknownStepValue = new RfAvailableOutStep_4_0(-1, "UnknownStepValue - BasicHwConfiguration 4.0 - RfAvailableOut"),
					new RfAvailableOutStep_4_0[]
					{
						NoAdditionalHW = new RfAvailableOutStep_4_0(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableOutStep_4_0(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableOutStep_4_0)1 gives this class's RFAvailable.
			/// </summary>
			public static explicit operator RfAvailableOutStep_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Looks up in this class's own table.
			/// </summary>
			public static explicit operator RfAvailableOutStep_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private RfAvailableOutStep_4_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 4.0
		#region Step Enumerations version 4.0

		/// <summary>
		/// Eight values, ids 0 to 7. Compared with 3.1, only id 4 changes: OTP_Key_Read is gone and
		/// RF_Standby_Clock takes its number.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin1Step_4_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 4.0 and UserConfigurationPin1.
			/// </summary>
			public static readonly UserConfigurationPin1Step_4_0 UnknownStepValue;
			public static readonly UserConfigurationPin1Step_4_0 Not_Connected;
			public static readonly UserConfigurationPin1Step_4_0 Push_Button;
			public static readonly UserConfigurationPin1Step_4_0 Rocker_Switch;
			public static readonly UserConfigurationPin1Step_4_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, registered as "RF Standby Clock". Through 3.1, id 4 meant "OTP Key Read", so a
			/// stored 4 decodes differently depending on which version's class casts it.
			/// </summary>
			public static readonly UserConfigurationPin1Step_4_0 RF_Standby_Clock;
			public static readonly UserConfigurationPin1Step_4_0 MOS_wakeup;
			public static readonly UserConfigurationPin1Step_4_0 Protection_Circuit;
			/// <summary>
			/// Id 7, "LED", unchanged from 3.1.
			/// </summary>
			public static readonly UserConfigurationPin1Step_4_0 LED;

			/// <summary>
			/// Builds ids 0 to 7; the entry at id 4 now has the RF Standby Clock name.
			/// </summary>
			public static readonly Steps<UserConfigurationPin1Step_4_0> Steps = new Steps<UserConfigurationPin1Step_4_0>
				(
					UnknownStepValue = new UserConfigurationPin1Step_4_0(-1, "UnknownStepValue - BasicHwConfiguration 4.0 - UserConfigurationPin1"),
					new UserConfigurationPin1Step_4_0[]
					{
						Not_Connected = new UserConfigurationPin1Step_4_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin1Step_4_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin1Step_4_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin1Step_4_0(3, "Endless Trimmer"),
						RF_Standby_Clock = new UserConfigurationPin1Step_4_0(4, "RF Standby Clock"),
						MOS_wakeup = new UserConfigurationPin1Step_4_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin1Step_4_0(6, "Protection Circuit"),
						LED = new UserConfigurationPin1Step_4_0(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin1Step_4_0)4 gives RF_Standby_Clock, while the same cast with
			/// the 3.1 class gives OTP_Key_Read.
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// "OTP Key Read" is not registered in this table, so that text goes to GetStepByName's
			/// handling of an unregistered name; "RF Standby Clock" is the text for id 4.
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin1Step_4_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 4.0
		#region Step Enumerations version 4.0

		/// <summary>
		/// Second pin for 4.0, with the same id-4 change as pin 1.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin2Step_4_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 4.0 and UserConfigurationPin2.
			/// </summary>
			public static readonly UserConfigurationPin2Step_4_0 UnknownStepValue;
			public static readonly UserConfigurationPin2Step_4_0 Not_Connected;
			public static readonly UserConfigurationPin2Step_4_0 Push_Button;
			public static readonly UserConfigurationPin2Step_4_0 Rocker_Switch;
			public static readonly UserConfigurationPin2Step_4_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, "RF Standby Clock".
			/// </summary>
			public static readonly UserConfigurationPin2Step_4_0 RF_Standby_Clock;
			public static readonly UserConfigurationPin2Step_4_0 MOS_wakeup;
			public static readonly UserConfigurationPin2Step_4_0 Protection_Circuit;
			public static readonly UserConfigurationPin2Step_4_0 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 2.
			/// </summary>
			public static readonly Steps<UserConfigurationPin2Step_4_0> Steps = new Steps<UserConfigurationPin2Step_4_0>
				(
					UnknownStepValue = new UserConfigurationPin2Step_4_0(-1, "UnknownStepValue - BasicHwConfiguration 4.0 - UserConfigurationPin2"),
					new UserConfigurationPin2Step_4_0[]
					{
						Not_Connected = new UserConfigurationPin2Step_4_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin2Step_4_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin2Step_4_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin2Step_4_0(3, "Endless Trimmer"),
						RF_Standby_Clock = new UserConfigurationPin2Step_4_0(4, "RF Standby Clock"),
						MOS_wakeup = new UserConfigurationPin2Step_4_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin2Step_4_0(6, "Protection Circuit"),
						LED = new UserConfigurationPin2Step_4_0(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin2Step_4_0)4 gives RF_Standby_Clock.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on the Pin2 4.0 table.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin2Step_4_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 4.0
		#region Step Enumerations version 4.0

		/// <summary>
		/// Third pin for 4.0, ids 0 to 7.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin3Step_4_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 4.0 and UserConfigurationPin3.
			/// </summary>
			public static readonly UserConfigurationPin3Step_4_0 UnknownStepValue;
			public static readonly UserConfigurationPin3Step_4_0 Not_Connected;
			public static readonly UserConfigurationPin3Step_4_0 Push_Button;
			public static readonly UserConfigurationPin3Step_4_0 Rocker_Switch;
			public static readonly UserConfigurationPin3Step_4_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, "RF Standby Clock".
			/// </summary>
			public static readonly UserConfigurationPin3Step_4_0 RF_Standby_Clock;
			public static readonly UserConfigurationPin3Step_4_0 MOS_wakeup;
			public static readonly UserConfigurationPin3Step_4_0 Protection_Circuit;
			public static readonly UserConfigurationPin3Step_4_0 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 3.
			/// </summary>
			public static readonly Steps<UserConfigurationPin3Step_4_0> Steps = new Steps<UserConfigurationPin3Step_4_0>
				(
					UnknownStepValue = new UserConfigurationPin3Step_4_0(-1, "UnknownStepValue - BasicHwConfiguration 4.0 - UserConfigurationPin3"),
					new UserConfigurationPin3Step_4_0[]
					{
						Not_Connected = new UserConfigurationPin3Step_4_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin3Step_4_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin3Step_4_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin3Step_4_0(3, "Endless Trimmer"),
						RF_Standby_Clock = new UserConfigurationPin3Step_4_0(4, "RF Standby Clock"),
						MOS_wakeup = new UserConfigurationPin3Step_4_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin3Step_4_0(6, "Protection Circuit"),
						LED = new UserConfigurationPin3Step_4_0(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin3Step_4_0)7 gives LED.
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes the registered text.
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin3Step_4_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 4.0
		#region Step Enumerations version 4.0

		/// <summary>
		/// Fourth pin for 4.0, ids 0 to 7.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public sealed class UserConfigurationPin4Step_4_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 4.0 and UserConfigurationPin4.
			/// </summary>
			public static readonly UserConfigurationPin4Step_4_0 UnknownStepValue;
			public static readonly UserConfigurationPin4Step_4_0 Not_Connected;
			public static readonly UserConfigurationPin4Step_4_0 Push_Button;
			public static readonly UserConfigurationPin4Step_4_0 Rocker_Switch;
			public static readonly UserConfigurationPin4Step_4_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, "RF Standby Clock".
			/// </summary>
			public static readonly UserConfigurationPin4Step_4_0 RF_Standby_Clock;
			public static readonly UserConfigurationPin4Step_4_0 MOS_wakeup;
			public static readonly UserConfigurationPin4Step_4_0 Protection_Circuit;
			public static readonly UserConfigurationPin4Step_4_0 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 4.
			/// </summary>
			public static readonly Steps<UserConfigurationPin4Step_4_0> Steps = new Steps<UserConfigurationPin4Step_4_0>
				(
					UnknownStepValue = new UserConfigurationPin4Step_4_0(-1, "UnknownStepValue - BasicHwConfiguration 4.0 - UserConfigurationPin4"),
					new UserConfigurationPin4Step_4_0[]
					{
						Not_Connected = new UserConfigurationPin4Step_4_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin4Step_4_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin4Step_4_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin4Step_4_0(3, "Endless Trimmer"),
						RF_Standby_Clock = new UserConfigurationPin4Step_4_0(4, "RF Standby Clock"),
						MOS_wakeup = new UserConfigurationPin4Step_4_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin4Step_4_0(6, "Protection Circuit"),
						LED = new UserConfigurationPin4Step_4_0(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin4Step_4_0)5 gives MOS_wakeup.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on the Pin4 4.0 table.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin4Step_4_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 4.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// New in 5.0 and not marked obsolete. Five values: NotConnected at 0 and AudioIn1 to
		/// AudioIn4 at ids 1 to 4. The pinna, rear and t-coil input classes below use the same ids
		/// and names as separate types.
		/// </summary>
		public sealed class FrontMicInputStep_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and FrontMicInput.
			/// </summary>
			public static readonly FrontMicInputStep_5_0 UnknownStepValue;
			/// <summary>
			/// Id 0, registered as "NotConnected" with no space, unlike the "Not Connected" text of
			/// the pin classes.
			/// </summary>
			public static readonly FrontMicInputStep_5_0 NotConnected;
			/// <summary>
			/// Id 1; each AudioInN field carries id N.
			/// </summary>
			public static readonly FrontMicInputStep_5_0 AudioIn1;
			public static readonly FrontMicInputStep_5_0 AudioIn2;
			public static readonly FrontMicInputStep_5_0 AudioIn3;
			/// <summary>
			/// Id 4, the highest input number in this table.
			/// </summary>
			public static readonly FrontMicInputStep_5_0 AudioIn4;

			/// <summary>
			/// Builds ids 0 to 4 plus the unknown value, each stored in its field.
			/// </summary>
			public static readonly Steps<FrontMicInputStep_5_0> Steps = new Steps<FrontMicInputStep_5_0>
				(
					UnknownStepValue = new FrontMicInputStep_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - FrontMicInput"),
					new FrontMicInputStep_5_0[]
					{
						NotConnected = new FrontMicInputStep_5_0(0, "NotConnected"),
						AudioIn1 = new FrontMicInputStep_5_0(1, "AudioIn1"),
						AudioIn2 = new FrontMicInputStep_5_0(2, "AudioIn2"),
						AudioIn3 = new FrontMicInputStep_5_0(3, "AudioIn3"),
						AudioIn4 = new FrontMicInputStep_5_0(4, "AudioIn4")
					}
				);

			/// <summary>
			/// (FrontMicInputStep_5_0)2 gives AudioIn2; the id equals the digit in the name.
			/// </summary>
			public static explicit operator FrontMicInputStep_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name text equals the identifier here, for example "AudioIn3".
			/// </summary>
			public static explicit operator FrontMicInputStep_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private, so six instances in total.
			/// </summary>
			private FrontMicInputStep_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// Not marked obsolete. It has the same 25 GPIO values, ids 0 to 24, as every earlier GPIO
		/// class.
		/// </summary>
		public sealed class GpioPinConfigurationStep_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and GpioPinConfiguration.
			/// </summary>
			public static readonly GpioPinConfigurationStep_5_0 UnknownStepValue;
			/// <summary>
			/// Id 0; assign fields follow with ids 1 to 24.
			/// </summary>
			public static readonly GpioPinConfigurationStep_5_0 NoGpioPinAssigned;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_01;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_02;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_03;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_04;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_05;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_06;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_07;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_08;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_09;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_10;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_11;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_12;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_13;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_14;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_15;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_16;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_17;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_18;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_19;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_20;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_21;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_22;
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_23;
			/// <summary>
			/// Id 24, the last entry.
			/// </summary>
			public static readonly GpioPinConfigurationStep_5_0 AssignGpioPin_24;

			/// <summary>
			/// Builds the 5.0 GPIO table in one expression.
			/// </summary>
			public static readonly Steps<GpioPinConfigurationStep_5_0> Steps = new Steps<GpioPinConfigurationStep_5_0>
				(
					UnknownStepValue = new GpioPinConfigurationStep_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - GpioPinConfiguration"),
					new GpioPinConfigurationStep_5_0[]
					{
						NoGpioPinAssigned = new GpioPinConfigurationStep_5_0(0, "NoGpioPinAssigned"),
						AssignGpioPin_01 = new GpioPinConfigurationStep_5_0(1, "AssignGpioPin_01"),
						AssignGpioPin_02 = new GpioPinConfigurationStep_5_0(2, "AssignGpioPin_02"),
						AssignGpioPin_03 = new GpioPinConfigurationStep_5_0(3, "AssignGpioPin_03"),
						AssignGpioPin_04 = new GpioPinConfigurationStep_5_0(4, "AssignGpioPin_04"),
						AssignGpioPin_05 = new GpioPinConfigurationStep_5_0(5, "AssignGpioPin_05"),
						AssignGpioPin_06 = new GpioPinConfigurationStep_5_0(6, "AssignGpioPin_06"),
						AssignGpioPin_07 = new GpioPinConfigurationStep_5_0(7, "AssignGpioPin_07"),
						AssignGpioPin_08 = new GpioPinConfigurationStep_5_0(8, "AssignGpioPin_08"),
						AssignGpioPin_09 = new GpioPinConfigurationStep_5_0(9, "AssignGpioPin_09"),
						AssignGpioPin_10 = new GpioPinConfigurationStep_5_0(10, "AssignGpioPin_10"),
						AssignGpioPin_11 = new GpioPinConfigurationStep_5_0(11, "AssignGpioPin_11"),
						AssignGpioPin_12 = new GpioPinConfigurationStep_5_0(12, "AssignGpioPin_12"),
						AssignGpioPin_13 = new GpioPinConfigurationStep_5_0(13, "AssignGpioPin_13"),
						AssignGpioPin_14 = new GpioPinConfigurationStep_5_0(14, "AssignGpioPin_14"),
						AssignGpioPin_15 = new GpioPinConfigurationStep_5_0(15, "AssignGpioPin_15"),
						AssignGpioPin_16 = new GpioPinConfigurationStep_5_0(16, "AssignGpioPin_16"),
						AssignGpioPin_17 = new GpioPinConfigurationStep_5_0(17, "AssignGpioPin_17"),
						AssignGpioPin_18 = new GpioPinConfigurationStep_5_0(18, "AssignGpioPin_18"),
						AssignGpioPin_19 = new GpioPinConfigurationStep_5_0(19, "AssignGpioPin_19"),
						AssignGpioPin_20 = new GpioPinConfigurationStep_5_0(20, "AssignGpioPin_20"),
						AssignGpioPin_21 = new GpioPinConfigurationStep_5_0(21, "AssignGpioPin_21"),
						AssignGpioPin_22 = new GpioPinConfigurationStep_5_0(22, "AssignGpioPin_22"),
						AssignGpioPin_23 = new GpioPinConfigurationStep_5_0(23, "AssignGpioPin_23"),
						AssignGpioPin_24 = new GpioPinConfigurationStep_5_0(24, "AssignGpioPin_24")
					}
				);

			/// <summary>
			/// (GpioPinConfigurationStep_5_0)11 gives AssignGpioPin_11.
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name text equals the identifier.
			/// </summary>
			public static explicit operator GpioPinConfigurationStep_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private GpioPinConfigurationStep_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// Not marked obsolete. Two values, 0 "not available" and 1 "available".
		/// </summary>
		public sealed class MotionSensorAvailableStep_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and MotionSensorAvailable.
			/// </summary>
			public static readonly MotionSensorAvailableStep_5_0 UnknownStepValue;
			/// <summary>
			/// Id 0, "not available".
			/// </summary>
			public static readonly MotionSensorAvailableStep_5_0 Not_available;
			public static readonly MotionSensorAvailableStep_5_0 Available;

			/// <summary>
			/// Builds ids 0 and 1 plus the unknown value.
			/// </summary>
			public static readonly Steps<MotionSensorAvailableStep_5_0> Steps = new Steps<MotionSensorAvailableStep_5_0>
				(
					UnknownStepValue = new MotionSensorAvailableStep_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - MotionSensorAvailable"),
					new MotionSensorAvailableStep_5_0[]
					{
						Not_available = new MotionSensorAvailableStep_5_0(0, "not available"),
						Available = new MotionSensorAvailableStep_5_0(1, "available")
					}
				);

			/// <summary>
			/// (MotionSensorAvailableStep_5_0)1 gives Available.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Expects the lower-case registered text.
			/// </summary>
			public static explicit operator MotionSensorAvailableStep_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private MotionSensorAvailableStep_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// New in 5.0. It has the same NotConnected and AudioIn1 to AudioIn4 values as the front
		/// microphone class, as its own type.
		/// </summary>
		public sealed class PinnaMicInputStep_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and PinnaMicInput.
			/// </summary>
			public static readonly PinnaMicInputStep_5_0 UnknownStepValue;
			/// <summary>
			/// Id 0, "NotConnected".
			/// </summary>
			public static readonly PinnaMicInputStep_5_0 NotConnected;
			public static readonly PinnaMicInputStep_5_0 AudioIn1;
			public static readonly PinnaMicInputStep_5_0 AudioIn2;
			public static readonly PinnaMicInputStep_5_0 AudioIn3;
			/// <summary>
			/// Id 4, "AudioIn4".
			/// </summary>
			public static readonly PinnaMicInputStep_5_0 AudioIn4;

			/// <summary>
			/// Builds ids 0 to 4 plus the unknown value.
			/// </summary>
			public static readonly Steps<PinnaMicInputStep_5_0> Steps = new Steps<PinnaMicInputStep_5_0>
				(
					UnknownStepValue = new PinnaMicInputStep_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - PinnaMicInput"),
					new PinnaMicInputStep_5_0[]
					{
						NotConnected = new PinnaMicInputStep_5_0(0, "NotConnected"),
						AudioIn1 = new PinnaMicInputStep_5_0(1, "AudioIn1"),
						AudioIn2 = new PinnaMicInputStep_5_0(2, "AudioIn2"),
						AudioIn3 = new PinnaMicInputStep_5_0(3, "AudioIn3"),
						AudioIn4 = new PinnaMicInputStep_5_0(4, "AudioIn4")
					}
				);

			/// <summary>
			/// (PinnaMicInputStep_5_0)1 gives this class's AudioIn1, not the front microphone's.
			/// </summary>
			public static explicit operator PinnaMicInputStep_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Looks up in this class's own table.
			/// </summary>
			public static explicit operator PinnaMicInputStep_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private PinnaMicInputStep_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// New in 5.0. Same five values as the other input classes, as its own type.
		/// </summary>
		public sealed class RearMicInputStep_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and RearMicInput.
			/// </summary>
			public static readonly RearMicInputStep_5_0 UnknownStepValue;
			/// <summary>
			/// Id 0, "NotConnected".
			/// </summary>
			public static readonly RearMicInputStep_5_0 NotConnected;
			public static readonly RearMicInputStep_5_0 AudioIn1;
			public static readonly RearMicInputStep_5_0 AudioIn2;
			public static readonly RearMicInputStep_5_0 AudioIn3;
			/// <summary>
			/// Id 4, "AudioIn4".
			/// </summary>
			public static readonly RearMicInputStep_5_0 AudioIn4;

			/// <summary>
			/// Builds ids 0 to 4 plus the unknown value.
			/// </summary>
			public static readonly Steps<RearMicInputStep_5_0> Steps = new Steps<RearMicInputStep_5_0>
				(
					UnknownStepValue = new RearMicInputStep_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - RearMicInput"),
					new RearMicInputStep_5_0[]
					{
						NotConnected = new RearMicInputStep_5_0(0, "NotConnected"),
						AudioIn1 = new RearMicInputStep_5_0(1, "AudioIn1"),
						AudioIn2 = new RearMicInputStep_5_0(2, "AudioIn2"),
						AudioIn3 = new RearMicInputStep_5_0(3, "AudioIn3"),
						AudioIn4 = new RearMicInputStep_5_0(4, "AudioIn4")
					}
				);

			/// <summary>
			/// (RearMicInputStep_5_0)3 gives AudioIn3.
			/// </summary>
			public static explicit operator RearMicInputStep_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name text equals the identifier.
			/// </summary>
			public static explicit operator RearMicInputStep_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private RearMicInputStep_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// Not marked obsolete. NoAdditionalHW is 0 and RFAvailable is 1, unchanged since 1.0.
		/// </summary>
		public sealed class RfAvailableStep_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and RfAvailable.
			/// </summary>
			public static readonly RfAvailableStep_5_0 UnknownStepValue;
			public static readonly RfAvailableStep_5_0 NoAdditionalHW;
			/// <summary>
			/// Id 1, "RFAvailable".
			/// </summary>
			public static readonly RfAvailableStep_5_0 RFAvailable;

			/// <summary>
			/// Two valid values plus the unknown one.
			/// </summary>
			public static readonly Steps<RfAvailableStep_5_0> Steps = new Steps<RfAvailableStep_5_0>
				(
					UnknownStepValue = new RfAvailableStep_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - RfAvailable"),
					new RfAvailableStep_5_0[]
					{
						NoAdditionalHW = new RfAvailableStep_5_0(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableStep_5_0(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableStep_5_0)1 gives RFAvailable.
			/// </summary>
			public static explicit operator RfAvailableStep_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Matches the registered names.
			/// </summary>
			public static explicit operator RfAvailableStep_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private RfAvailableStep_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// Not marked obsolete. Same values as RfAvailableStep_5_0, distinct type.
		/// </summary>
		public sealed class RfAvailableOutStep_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and RfAvailableOut.
			/// </summary>
			public static readonly RfAvailableOutStep_5_0 UnknownStepValue;
			/// <summary>
			/// Id 0, "NoAdditionalHW".
			/// </summary>
			public static readonly RfAvailableOutStep_5_0 NoAdditionalHW;
			public static readonly RfAvailableOutStep_5_0 RFAvailable;

			/// <summary>
			/// Builds ids 0 and 1 plus the unknown value.
			/// </summary>
			public static readonly Steps<RfAvailableOutStep_5_0> Steps = new Steps<RfAvailableOutStep_5_0>
				(
					UnknownStepValue = new RfAvailableOutStep_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - RfAvailableOut"),
					new RfAvailableOutStep_5_0[]
					{
						NoAdditionalHW = new RfAvailableOutStep_5_0(0, "NoAdditionalHW"),
						RFAvailable = new RfAvailableOutStep_5_0(1, "RFAvailable")
					}
				);

			/// <summary>
			/// (RfAvailableOutStep_5_0)0 gives this class's NoAdditionalHW.
			/// </summary>
			public static explicit operator RfAvailableOutStep_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Looks up in this class's own table.
			/// </summary>
			public static explicit operator RfAvailableOutStep_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private RfAvailableOutStep_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// New in 5.0. Same NotConnected and AudioIn1 to AudioIn4 values as the microphone input
		/// classes, as its own type.
		/// </summary>
		public sealed class TcoilInputStep_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and TcoilInput.
			/// </summary>
			public static readonly TcoilInputStep_5_0 UnknownStepValue;
			/// <summary>
			/// Id 0, "NotConnected".
			/// </summary>
			public static readonly TcoilInputStep_5_0 NotConnected;
			public static readonly TcoilInputStep_5_0 AudioIn1;
			public static readonly TcoilInputStep_5_0 AudioIn2;
			public static readonly TcoilInputStep_5_0 AudioIn3;
			/// <summary>
			/// Id 4, "AudioIn4".
			/// </summary>
			public static readonly TcoilInputStep_5_0 AudioIn4;

			/// <summary>
			/// Builds ids 0 to 4 plus the unknown value.
			/// </summary>
			public static readonly Steps<TcoilInputStep_5_0> Steps = new Steps<TcoilInputStep_5_0>
				(
					UnknownStepValue = new TcoilInputStep_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - TcoilInput"),
					new TcoilInputStep_5_0[]
					{
						NotConnected = new TcoilInputStep_5_0(0, "NotConnected"),
						AudioIn1 = new TcoilInputStep_5_0(1, "AudioIn1"),
						AudioIn2 = new TcoilInputStep_5_0(2, "AudioIn2"),
						AudioIn3 = new TcoilInputStep_5_0(3, "AudioIn3"),
						AudioIn4 = new TcoilInputStep_5_0(4, "AudioIn4")
					}
				);

			/// <summary>
			/// (TcoilInputStep_5_0)4 gives AudioIn4.
			/// </summary>
			public static explicit operator TcoilInputStep_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// The name text equals the identifier.
			/// </summary>
			public static explicit operator TcoilInputStep_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private TcoilInputStep_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// Not marked obsolete. Eight values, ids 0 to 7, the same set and numbering as 4.0, with
		/// RF_Standby_Clock at id 4 and LED at id 7.
		/// </summary>
		public sealed class UserConfigurationPin1Step_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and UserConfigurationPin1.
			/// </summary>
			public static readonly UserConfigurationPin1Step_5_0 UnknownStepValue;
			public static readonly UserConfigurationPin1Step_5_0 Not_Connected;
			public static readonly UserConfigurationPin1Step_5_0 Push_Button;
			public static readonly UserConfigurationPin1Step_5_0 Rocker_Switch;
			public static readonly UserConfigurationPin1Step_5_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, "RF Standby Clock", as in 4.0.
			/// </summary>
			public static readonly UserConfigurationPin1Step_5_0 RF_Standby_Clock;
			public static readonly UserConfigurationPin1Step_5_0 MOS_wakeup;
			public static readonly UserConfigurationPin1Step_5_0 Protection_Circuit;
			/// <summary>
			/// Id 7, "LED".
			/// </summary>
			public static readonly UserConfigurationPin1Step_5_0 LED;

			/// <summary>
			/// Builds ids 0 to 7 with spaced names.
			/// </summary>
			public static readonly Steps<UserConfigurationPin1Step_5_0> Steps = new Steps<UserConfigurationPin1Step_5_0>
				(
					UnknownStepValue = new UserConfigurationPin1Step_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - UserConfigurationPin1"),
					new UserConfigurationPin1Step_5_0[]
					{
						Not_Connected = new UserConfigurationPin1Step_5_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin1Step_5_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin1Step_5_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin1Step_5_0(3, "Endless Trimmer"),
						RF_Standby_Clock = new UserConfigurationPin1Step_5_0(4, "RF Standby Clock"),
						MOS_wakeup = new UserConfigurationPin1Step_5_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin1Step_5_0(6, "Protection Circuit"),
						LED = new UserConfigurationPin1Step_5_0(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin1Step_5_0)4 gives RF_Standby_Clock.
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes spaced registered text such as "RF Standby Clock".
			/// </summary>
			public static explicit operator UserConfigurationPin1Step_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin1Step_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// Second pin for 5.0, ids 0 to 7.
		/// </summary>
		public sealed class UserConfigurationPin2Step_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and UserConfigurationPin2.
			/// </summary>
			public static readonly UserConfigurationPin2Step_5_0 UnknownStepValue;
			public static readonly UserConfigurationPin2Step_5_0 Not_Connected;
			public static readonly UserConfigurationPin2Step_5_0 Push_Button;
			public static readonly UserConfigurationPin2Step_5_0 Rocker_Switch;
			public static readonly UserConfigurationPin2Step_5_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, "RF Standby Clock".
			/// </summary>
			public static readonly UserConfigurationPin2Step_5_0 RF_Standby_Clock;
			public static readonly UserConfigurationPin2Step_5_0 MOS_wakeup;
			public static readonly UserConfigurationPin2Step_5_0 Protection_Circuit;
			public static readonly UserConfigurationPin2Step_5_0 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 2.
			/// </summary>
			public static readonly Steps<UserConfigurationPin2Step_5_0> Steps = new Steps<UserConfigurationPin2Step_5_0>
				(
					UnknownStepValue = new UserConfigurationPin2Step_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - UserConfigurationPin2"),
					new UserConfigurationPin2Step_5_0[]
					{
						Not_Connected = new UserConfigurationPin2Step_5_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin2Step_5_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin2Step_5_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin2Step_5_0(3, "Endless Trimmer"),
						RF_Standby_Clock = new UserConfigurationPin2Step_5_0(4, "RF Standby Clock"),
						MOS_wakeup = new UserConfigurationPin2Step_5_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin2Step_5_0(6, "Protection Circuit"),
						LED = new UserConfigurationPin2Step_5_0(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin2Step_5_0)7 gives LED.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on the Pin2 5.0 table.
			/// </summary>
			public static explicit operator UserConfigurationPin2Step_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin2Step_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// Third pin for 5.0, ids 0 to 7.
		/// </summary>
		public sealed class UserConfigurationPin3Step_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and UserConfigurationPin3.
			/// </summary>
			public static readonly UserConfigurationPin3Step_5_0 UnknownStepValue;
			public static readonly UserConfigurationPin3Step_5_0 Not_Connected;
			public static readonly UserConfigurationPin3Step_5_0 Push_Button;
			public static readonly UserConfigurationPin3Step_5_0 Rocker_Switch;
			public static readonly UserConfigurationPin3Step_5_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, "RF Standby Clock".
			/// </summary>
			public static readonly UserConfigurationPin3Step_5_0 RF_Standby_Clock;
			public static readonly UserConfigurationPin3Step_5_0 MOS_wakeup;
			public static readonly UserConfigurationPin3Step_5_0 Protection_Circuit;
			public static readonly UserConfigurationPin3Step_5_0 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 3.
			/// </summary>
			public static readonly Steps<UserConfigurationPin3Step_5_0> Steps = new Steps<UserConfigurationPin3Step_5_0>
				(
					UnknownStepValue = new UserConfigurationPin3Step_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - UserConfigurationPin3"),
					new UserConfigurationPin3Step_5_0[]
					{
						Not_Connected = new UserConfigurationPin3Step_5_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin3Step_5_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin3Step_5_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin3Step_5_0(3, "Endless Trimmer"),
						RF_Standby_Clock = new UserConfigurationPin3Step_5_0(4, "RF Standby Clock"),
						MOS_wakeup = new UserConfigurationPin3Step_5_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin3Step_5_0(6, "Protection Circuit"),
						LED = new UserConfigurationPin3Step_5_0(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin3Step_5_0)1 gives Push_Button.
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes the registered text.
			/// </summary>
			public static explicit operator UserConfigurationPin3Step_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin3Step_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// Fourth pin for 5.0, ids 0 to 7.
		/// </summary>
		public sealed class UserConfigurationPin4Step_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and UserConfigurationPin4.
			/// </summary>
			public static readonly UserConfigurationPin4Step_5_0 UnknownStepValue;
			public static readonly UserConfigurationPin4Step_5_0 Not_Connected;
			public static readonly UserConfigurationPin4Step_5_0 Push_Button;
			public static readonly UserConfigurationPin4Step_5_0 Rocker_Switch;
			public static readonly UserConfigurationPin4Step_5_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, "RF Standby Clock".
			/// </summary>
			public static readonly UserConfigurationPin4Step_5_0 RF_Standby_Clock;
			public static readonly UserConfigurationPin4Step_5_0 MOS_wakeup;
			public static readonly UserConfigurationPin4Step_5_0 Protection_Circuit;
			public static readonly UserConfigurationPin4Step_5_0 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 4.
			/// </summary>
			public static readonly Steps<UserConfigurationPin4Step_5_0> Steps = new Steps<UserConfigurationPin4Step_5_0>
				(
					UnknownStepValue = new UserConfigurationPin4Step_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - UserConfigurationPin4"),
					new UserConfigurationPin4Step_5_0[]
					{
						Not_Connected = new UserConfigurationPin4Step_5_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin4Step_5_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin4Step_5_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin4Step_5_0(3, "Endless Trimmer"),
						RF_Standby_Clock = new UserConfigurationPin4Step_5_0(4, "RF Standby Clock"),
						MOS_wakeup = new UserConfigurationPin4Step_5_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin4Step_5_0(6, "Protection Circuit"),
						LED = new UserConfigurationPin4Step_5_0(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin4Step_5_0)6 gives Protection_Circuit.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on the Pin4 5.0 table.
			/// </summary>
			public static explicit operator UserConfigurationPin4Step_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin4Step_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// Fifth pin, which exists only in 5.0, with the same eight values and ids as pins 1 to 4
		/// of this version.
		/// </summary>
		public sealed class UserConfigurationPin5Step_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and UserConfigurationPin5.
			/// </summary>
			public static readonly UserConfigurationPin5Step_5_0 UnknownStepValue;
			public static readonly UserConfigurationPin5Step_5_0 Not_Connected;
			public static readonly UserConfigurationPin5Step_5_0 Push_Button;
			public static readonly UserConfigurationPin5Step_5_0 Rocker_Switch;
			public static readonly UserConfigurationPin5Step_5_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, "RF Standby Clock".
			/// </summary>
			public static readonly UserConfigurationPin5Step_5_0 RF_Standby_Clock;
			public static readonly UserConfigurationPin5Step_5_0 MOS_wakeup;
			public static readonly UserConfigurationPin5Step_5_0 Protection_Circuit;
			/// <summary>
			/// Id 7, "LED".
			/// </summary>
			public static readonly UserConfigurationPin5Step_5_0 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 5.
			/// </summary>
			public static readonly Steps<UserConfigurationPin5Step_5_0> Steps = new Steps<UserConfigurationPin5Step_5_0>
				(
					UnknownStepValue = new UserConfigurationPin5Step_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - UserConfigurationPin5"),
					new UserConfigurationPin5Step_5_0[]
					{
						Not_Connected = new UserConfigurationPin5Step_5_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin5Step_5_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin5Step_5_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin5Step_5_0(3, "Endless Trimmer"),
						RF_Standby_Clock = new UserConfigurationPin5Step_5_0(4, "RF Standby Clock"),
						MOS_wakeup = new UserConfigurationPin5Step_5_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin5Step_5_0(6, "Protection Circuit"),
						LED = new UserConfigurationPin5Step_5_0(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin5Step_5_0)2 gives Rocker_Switch.
			/// </summary>
			public static explicit operator UserConfigurationPin5Step_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Name lookup on the Pin5 table.
			/// </summary>
			public static explicit operator UserConfigurationPin5Step_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private constructor.
			/// </summary>
			private UserConfigurationPin5Step_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
		#region Step Enumerations version 5.0

		/// <summary>
		/// Sixth pin, which exists only in 5.0, with the same eight values and ids as the other 5.0
		/// pins.
		/// </summary>
		public sealed class UserConfigurationPin6Step_5_0 : Step
		{
			/// <summary>
			/// Id -1, naming version 5.0 and UserConfigurationPin6.
			/// </summary>
			public static readonly UserConfigurationPin6Step_5_0 UnknownStepValue;
			public static readonly UserConfigurationPin6Step_5_0 Not_Connected;
			public static readonly UserConfigurationPin6Step_5_0 Push_Button;
			public static readonly UserConfigurationPin6Step_5_0 Rocker_Switch;
			public static readonly UserConfigurationPin6Step_5_0 Endless_Trimmer;
			/// <summary>
			/// Id 4, "RF Standby Clock".
			/// </summary>
			public static readonly UserConfigurationPin6Step_5_0 RF_Standby_Clock;
			public static readonly UserConfigurationPin6Step_5_0 MOS_wakeup;
			public static readonly UserConfigurationPin6Step_5_0 Protection_Circuit;
			/// <summary>
			/// Id 7, "LED", the highest id in this class.
			/// </summary>
			public static readonly UserConfigurationPin6Step_5_0 LED;

			/// <summary>
			/// Builds ids 0 to 7 for pin 6: unknown first, then the array, each entry also stored
			/// in its field.
			/// </summary>
			public static readonly Steps<UserConfigurationPin6Step_5_0> Steps = new Steps<UserConfigurationPin6Step_5_0>
				(
					UnknownStepValue = new UserConfigurationPin6Step_5_0(-1, "UnknownStepValue - BasicHwConfiguration 5.0 - UserConfigurationPin6"),
					new UserConfigurationPin6Step_5_0[]
					{
						Not_Connected = new UserConfigurationPin6Step_5_0(0, "Not Connected"),
						Push_Button = new UserConfigurationPin6Step_5_0(1, "Push Button"),
						Rocker_Switch = new UserConfigurationPin6Step_5_0(2, "Rocker Switch"),
						Endless_Trimmer = new UserConfigurationPin6Step_5_0(3, "Endless Trimmer"),
						RF_Standby_Clock = new UserConfigurationPin6Step_5_0(4, "RF Standby Clock"),
						MOS_wakeup = new UserConfigurationPin6Step_5_0(5, "MOS wakeup"),
						Protection_Circuit = new UserConfigurationPin6Step_5_0(6, "Protection Circuit"),
						LED = new UserConfigurationPin6Step_5_0(7, "LED")
					}
				);

			/// <summary>
			/// (UserConfigurationPin6Step_5_0)0 gives Not_Connected.
			/// </summary>
			public static explicit operator UserConfigurationPin6Step_5_0(int id)
			{
				return Steps.GetStepByID(id);
			}

			/// <summary>
			/// Takes spaced registered text such as "Not Connected".
			/// </summary>
			public static explicit operator UserConfigurationPin6Step_5_0(string name)
			{
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// Private, so the nine table instances are the only values of this type.
			/// </summary>
			private UserConfigurationPin6Step_5_0(int id, string name)
				: base(id, name)
			{
			}
		}

		#endregion // Step Enumerations version 5.0
	}
}
