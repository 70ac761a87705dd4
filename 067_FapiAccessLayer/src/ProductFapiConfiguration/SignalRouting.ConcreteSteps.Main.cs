/*
 * Defines, inside SignalRouting, a set of sealed step types that each behave as a closed
 * enumeration of integer id and display-name pairs; CustomSteps is an alias for the
 * FapiAccessLayer namespace, so CustomSteps.Step and CustomSteps.Steps<T> resolve there. Each
 * type's static constructor creates every instance, stores it in a public static readonly field,
 * and hands them all to a Steps<T> table, with an id -1 unknown entry passed apart from the
 * ordinary array. Two explicit casts, from int and from string, send lookups to that table,
 * turning a stored id or a label back into the shared instance. Private constructors keep the
 * values built in each static constructor as the only ones of their type.
 */
using CustomSteps = FapiAccessLayer;
namespace FapiAccessLayer.ProductFapiConfiguration;

	public partial class SignalRouting
	{
		/// <summary>
		/// Four values with ids 0 to 3 whose names run "40k", "60k", "90k", "132k"; the field names
		/// add a leading underscore because a C# identifier cannot start with a digit.
		/// </summary>
		public sealed class TcoilFelixGainBoosterStep_4_2 : CustomSteps.Step
		{
			/// <summary>
			/// Assigned inside the static constructor's argument list but outside the array, so it
			/// stays apart from the four ordinary steps and carries id -1, outside the 0 to 3 range
			/// the array covers.
			/// </summary>
			public static readonly TcoilFelixGainBoosterStep_4_2 UnknownStepValue;
			public static readonly TcoilFelixGainBoosterStep_4_2 _40k;
			public static readonly TcoilFelixGainBoosterStep_4_2 _60k;
			public static readonly TcoilFelixGainBoosterStep_4_2 _90k;
			public static readonly TcoilFelixGainBoosterStep_4_2 _132k;
	
			/// <summary>
			/// The table that both casts read; it is built once per type and, being readonly,
			/// cannot be replaced after the static constructor finishes.
			/// </summary>
			public static readonly CustomSteps.Steps<TcoilFelixGainBoosterStep_4_2> Steps;
	
			/// <summary>
			/// For example (TcoilFelixGainBoosterStep_4_2)2 asks the table for id 2, the "90k"
			/// instance; reading Steps makes the runtime run the static constructor first if it has
			/// not yet run, so the table is filled before any lookup.
			/// </summary>
			public static explicit operator TcoilFelixGainBoosterStep_4_2(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			/// <summary>
			/// Matches on the display name passed to the constructor, so "132k" is the key, not the
			/// field name _132k.
			/// </summary>
			public static explicit operator TcoilFelixGainBoosterStep_4_2(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			/// <summary>
			/// C# evaluates arguments left to right, so UnknownStepValue is created and assigned
			/// first, then each array element in id order, all before the Steps constructor
			/// receives them; by the time Steps is set, every public field of the type is set too.
			/// </summary>
			static TcoilFelixGainBoosterStep_4_2()
			{
				Steps = new CustomSteps.Steps<TcoilFelixGainBoosterStep_4_2>(
					UnknownStepValue = new TcoilFelixGainBoosterStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - TcoilFelixGainBooster"),
					new TcoilFelixGainBoosterStep_4_2[] {
						_40k = new TcoilFelixGainBoosterStep_4_2(0, "40k"),
						_60k = new TcoilFelixGainBoosterStep_4_2(1, "60k"),
						_90k = new TcoilFelixGainBoosterStep_4_2(2, "90k"),
						_132k = new TcoilFelixGainBoosterStep_4_2(3, "132k")
					}
				);
			}
	
			/// <summary>
			/// Private, so only this class body can create instances and the five values built in
			/// the static constructor are the full set; id and name go straight to the Step base.
			/// </summary>
			private TcoilFelixGainBoosterStep_4_2(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// Eight preamp-in gain values, ids 0 to 7, ordered from "-14.8dB" up to "1.5dB"; each id
		/// step raises the labelled gain by 2.1 to 2.4 dB, e.g. id 2 "-10dB" to id 3 "-7.6dB".
		/// </summary>
		public sealed class TCoilFelixGainPreAmpInStep_4_2 : CustomSteps.Step
		{
			public static readonly TCoilFelixGainPreAmpInStep_4_2 UnknownStepValue;
			/// <summary>
			/// A minus sign is spelled Minus and a decimal point an underscore, since neither
			/// character is allowed in an identifier; Minus14_8dB is the step named "-14.8dB" with
			/// id 0.
			/// </summary>
			public static readonly TCoilFelixGainPreAmpInStep_4_2 Minus14_8dB;
			public static readonly TCoilFelixGainPreAmpInStep_4_2 Minus12_4dB;
			public static readonly TCoilFelixGainPreAmpInStep_4_2 Minus10dB;
			public static readonly TCoilFelixGainPreAmpInStep_4_2 Minus7_6dB;
			public static readonly TCoilFelixGainPreAmpInStep_4_2 Minus5_3dB;
			public static readonly TCoilFelixGainPreAmpInStep_4_2 Minus3dB;
			public static readonly TCoilFelixGainPreAmpInStep_4_2 Minus0_9dB;
			/// <summary>
			/// The one non-negative gain in the table, id 7; it takes a leading underscore because
			/// its label starts with a digit.
			/// </summary>
			public static readonly TCoilFelixGainPreAmpInStep_4_2 _1_5dB;
	
			public static readonly CustomSteps.Steps<TCoilFelixGainPreAmpInStep_4_2> Steps;
	
			public static explicit operator TCoilFelixGainPreAmpInStep_4_2(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			/// <summary>
			/// A name lookup needs the exact label including sign and unit, such as "-0.9dB" for id
			/// 6; the field name Minus0_9dB is not a key.
			/// </summary>
			public static explicit operator TCoilFelixGainPreAmpInStep_4_2(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static TCoilFelixGainPreAmpInStep_4_2()
			{
				// The array order matches the ids 0 to 7, so the table lists gains from lowest to
				// highest.
				Steps = new CustomSteps.Steps<TCoilFelixGainPreAmpInStep_4_2>(
					UnknownStepValue = new TCoilFelixGainPreAmpInStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - TCoilFelixGainPreAmpIn"),
					new TCoilFelixGainPreAmpInStep_4_2[] {
						Minus14_8dB = new TCoilFelixGainPreAmpInStep_4_2(0, "-14.8dB"),
						Minus12_4dB = new TCoilFelixGainPreAmpInStep_4_2(1, "-12.4dB"),
						Minus10dB = new TCoilFelixGainPreAmpInStep_4_2(2, "-10dB"),
						Minus7_6dB = new TCoilFelixGainPreAmpInStep_4_2(3, "-7.6dB"),
						Minus5_3dB = new TCoilFelixGainPreAmpInStep_4_2(4, "-5.3dB"),
						Minus3dB = new TCoilFelixGainPreAmpInStep_4_2(5, "-3dB"),
						Minus0_9dB = new TCoilFelixGainPreAmpInStep_4_2(6, "-0.9dB"),
						_1_5dB = new TCoilFelixGainPreAmpInStep_4_2(7, "1.5dB")
					}
				);
			}
	
			private TCoilFelixGainPreAmpInStep_4_2(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// A two-way choice, "Passive" with id 0 and "Active" with id 1, plus the id -1 unknown
		/// entry.
		/// </summary>
		public sealed class TCoilTypeStep_4_2 : CustomSteps.Step
		{
			public static readonly TCoilTypeStep_4_2 UnknownStepValue;
			public static readonly TCoilTypeStep_4_2 Passive;
			public static readonly TCoilTypeStep_4_2 Active;
	
			public static readonly CustomSteps.Steps<TCoilTypeStep_4_2> Steps;
	
			/// <summary>
			/// (TCoilTypeStep_4_2)1 gives Active and (TCoilTypeStep_4_2)0 gives Passive.
			/// </summary>
			public static explicit operator TCoilTypeStep_4_2(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator TCoilTypeStep_4_2(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static TCoilTypeStep_4_2()
			{
				Steps = new CustomSteps.Steps<TCoilTypeStep_4_2>(
					UnknownStepValue = new TCoilTypeStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - TCoilType"),
					new TCoilTypeStep_4_2[] {
						Passive = new TCoilTypeStep_4_2(0, "Passive"),
						Active = new TCoilTypeStep_4_2(1, "Active")
					}
				);
			}
	
			private TCoilTypeStep_4_2(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// Two voltage labels, "900mV" with id 0 and "916.5mV" with id 1, plus the unknown entry.
		/// </summary>
		public sealed class VmicVcoilVoltageStep_4_2 : CustomSteps.Step
		{
			public static readonly VmicVcoilVoltageStep_4_2 UnknownStepValue;
			public static readonly VmicVcoilVoltageStep_4_2 _900mV;
			/// <summary>
			/// The underscore between 916 and 5 stands for the decimal point; the lookup name is
			/// "916.5mV" and the id is 1.
			/// </summary>
			public static readonly VmicVcoilVoltageStep_4_2 _916_5mV;
	
			public static readonly CustomSteps.Steps<VmicVcoilVoltageStep_4_2> Steps;
	
			public static explicit operator VmicVcoilVoltageStep_4_2(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator VmicVcoilVoltageStep_4_2(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static VmicVcoilVoltageStep_4_2()
			{
				Steps = new CustomSteps.Steps<VmicVcoilVoltageStep_4_2>(
					UnknownStepValue = new VmicVcoilVoltageStep_4_2(-1, "UnknownStepValue - SignalRouting 4.2 - VmicVcoilVoltage"),
					new VmicVcoilVoltageStep_4_2[] {
						_900mV = new VmicVcoilVoltageStep_4_2(0, "900mV"),
						_916_5mV = new VmicVcoilVoltageStep_4_2(1, "916.5mV")
					}
				);
			}
	
			private VmicVcoilVoltageStep_4_2(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// Eleven gain values with ids 0 to 10 from "0dB" to "20dB"; the gaps are uneven, e.g. id 3
		/// is 9.7dB but id 4 only 10.5dB, so a decibel value cannot be computed from an id and must
		/// come from the table.
		/// </summary>
		public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 : CustomSteps.Step
		{
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 UnknownStepValue;
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _0dB;
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _3_3dB;
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _6dB;
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _9_7dB;
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _10_5dB;
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _12_6dB;
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _14_1dB;
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _15_7dB;
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _17_1dB;
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _18_6dB;
			/// <summary>
			/// The highest step, id 10; a cast with "20dB" or 10 returns this same instance.
			/// </summary>
			public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 _20dB;
	
			public static readonly CustomSteps.Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_8_0> Steps;
	
			public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static ActiveAuxTCoilFelixGainPreAmpOutStep_8_0()
			{
				// The unknown entry's label names this type, so it can be told apart from the
				// identically laid out AuxTCoilFelixGainPreAmpOutStep_8_0 when printed.
				Steps = new CustomSteps.Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_8_0>(
					UnknownStepValue = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - ActiveAuxTCoilFelixGainPreAmpOut"),
					new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0[] {
						_0dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(0, "0dB"),
						_3_3dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(1, "3.3dB"),
						_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(2, "6dB"),
						_9_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(3, "9.7dB"),
						_10_5dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(4, "10.5dB"),
						_12_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(5, "12.6dB"),
						_14_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(6, "14.1dB"),
						_15_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(7, "15.7dB"),
						_17_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(8, "17.1dB"),
						_18_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(9, "18.6dB"),
						_20dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(10, "20dB")
					}
				);
			}
	
			private ActiveAuxTCoilFelixGainPreAmpOutStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// Same eleven ids and labels as ActiveAuxTCoilFelixGainPreAmpOutStep_8_0 but a separate
		/// type with its own instances and table, so a value of one cannot be used where the other
		/// is expected; moving a setting across means looking it up again by id or name here.
		/// </summary>
		public sealed class AuxTCoilFelixGainPreAmpOutStep_8_0 : CustomSteps.Step
		{
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 UnknownStepValue;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _0dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _3_3dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _6dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _9_7dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _10_5dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _12_6dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _14_1dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _15_7dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _17_1dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _18_6dB;
			public static readonly AuxTCoilFelixGainPreAmpOutStep_8_0 _20dB;
	
			public static readonly CustomSteps.Steps<AuxTCoilFelixGainPreAmpOutStep_8_0> Steps;
	
			public static explicit operator AuxTCoilFelixGainPreAmpOutStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator AuxTCoilFelixGainPreAmpOutStep_8_0(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static AuxTCoilFelixGainPreAmpOutStep_8_0()
			{
				Steps = new CustomSteps.Steps<AuxTCoilFelixGainPreAmpOutStep_8_0>(
					UnknownStepValue = new AuxTCoilFelixGainPreAmpOutStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - AuxTCoilFelixGainPreAmpOut"),
					new AuxTCoilFelixGainPreAmpOutStep_8_0[] {
						_0dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(0, "0dB"),
						_3_3dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(1, "3.3dB"),
						_6dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(2, "6dB"),
						_9_7dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(3, "9.7dB"),
						_10_5dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(4, "10.5dB"),
						_12_6dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(5, "12.6dB"),
						_14_1dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(6, "14.1dB"),
						_15_7dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(7, "15.7dB"),
						_17_1dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(8, "17.1dB"),
						_18_6dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(9, "18.6dB"),
						_20dB = new AuxTCoilFelixGainPreAmpOutStep_8_0(10, "20dB")
					}
				);
			}
	
			private AuxTCoilFelixGainPreAmpOutStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// Four coefficient sets whose ids are one less than the number in their names: "set 1" is
		/// id 0 and "set 4" is id 3.
		/// </summary>
		public sealed class BiquadSetConfigurationStep_8_0 : CustomSteps.Step
		{
			public static readonly BiquadSetConfigurationStep_8_0 UnknownStepValue;
			public static readonly BiquadSetConfigurationStep_8_0 Set_1;
			public static readonly BiquadSetConfigurationStep_8_0 Set_2;
			public static readonly BiquadSetConfigurationStep_8_0 Set_3;
			public static readonly BiquadSetConfigurationStep_8_0 Set_4;
	
			public static readonly CustomSteps.Steps<BiquadSetConfigurationStep_8_0> Steps;
	
			public static explicit operator BiquadSetConfigurationStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator BiquadSetConfigurationStep_8_0(string name)
			{
				// The labels are lowercase with a space, so "set 2" is the key, not the field name
				// Set_2.
				return Steps.GetStepByName(name);
			}
	
			static BiquadSetConfigurationStep_8_0()
			{
				Steps = new CustomSteps.Steps<BiquadSetConfigurationStep_8_0>(
					UnknownStepValue = new BiquadSetConfigurationStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - BiquadSetConfiguration"),
					new BiquadSetConfigurationStep_8_0[] {
						Set_1 = new BiquadSetConfigurationStep_8_0(0, "set 1"),
						Set_2 = new BiquadSetConfigurationStep_8_0(1, "set 2"),
						Set_3 = new BiquadSetConfigurationStep_8_0(2, "set 3"),
						Set_4 = new BiquadSetConfigurationStep_8_0(3, "set 4")
					}
				);
			}
	
			private BiquadSetConfigurationStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// Four wiring states, ids 0 to 3: "NoMic", "FrontOnly", "RearOnly" and "Both".
		/// </summary>
		public sealed class MicConnectionStep_8_0 : CustomSteps.Step
		{
			public static readonly MicConnectionStep_8_0 UnknownStepValue;
			public static readonly MicConnectionStep_8_0 NoMic;
			public static readonly MicConnectionStep_8_0 FrontOnly;
			public static readonly MicConnectionStep_8_0 RearOnly;
			public static readonly MicConnectionStep_8_0 Both;
	
			public static readonly CustomSteps.Steps<MicConnectionStep_8_0> Steps;
	
			public static explicit operator MicConnectionStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator MicConnectionStep_8_0(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static MicConnectionStep_8_0()
			{
				Steps = new CustomSteps.Steps<MicConnectionStep_8_0>(
					UnknownStepValue = new MicConnectionStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - MicConnection"),
					new MicConnectionStep_8_0[] {
						NoMic = new MicConnectionStep_8_0(0, "NoMic"),
						FrontOnly = new MicConnectionStep_8_0(1, "FrontOnly"),
						RearOnly = new MicConnectionStep_8_0(2, "RearOnly"),
						Both = new MicConnectionStep_8_0(3, "Both")
					}
				);
			}
	
			private MicConnectionStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// "front" with id 0 and "rear" with id 1; the labels are lowercase while
		/// MicPrimaryStep_8_0 uses "Front" and "Rear", so one name string is matched against
		/// different text in each table.
		/// </summary>
		public sealed class MicPathSingleMicStep_8_0 : CustomSteps.Step
		{
			public static readonly MicPathSingleMicStep_8_0 UnknownStepValue;
			public static readonly MicPathSingleMicStep_8_0 Front;
			public static readonly MicPathSingleMicStep_8_0 Rear;
	
			public static readonly CustomSteps.Steps<MicPathSingleMicStep_8_0> Steps;
	
			public static explicit operator MicPathSingleMicStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator MicPathSingleMicStep_8_0(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static MicPathSingleMicStep_8_0()
			{
				Steps = new CustomSteps.Steps<MicPathSingleMicStep_8_0>(
					UnknownStepValue = new MicPathSingleMicStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - MicPathSingleMic"),
					new MicPathSingleMicStep_8_0[] {
						Front = new MicPathSingleMicStep_8_0(0, "front"),
						Rear = new MicPathSingleMicStep_8_0(1, "rear")
					}
				);
			}
	
			private MicPathSingleMicStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// Same ids as MicPathSingleMicStep_8_0, Front 0 and Rear 1, but a distinct type with
		/// capitalised labels.
		/// </summary>
		public sealed class MicPrimaryStep_8_0 : CustomSteps.Step
		{
			public static readonly MicPrimaryStep_8_0 UnknownStepValue;
			public static readonly MicPrimaryStep_8_0 Front;
			public static readonly MicPrimaryStep_8_0 Rear;
	
			public static readonly CustomSteps.Steps<MicPrimaryStep_8_0> Steps;
	
			public static explicit operator MicPrimaryStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator MicPrimaryStep_8_0(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static MicPrimaryStep_8_0()
			{
				Steps = new CustomSteps.Steps<MicPrimaryStep_8_0>(
					UnknownStepValue = new MicPrimaryStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - MicPrimary"),
					new MicPrimaryStep_8_0[] {
						Front = new MicPrimaryStep_8_0(0, "Front"),
						Rear = new MicPrimaryStep_8_0(1, "Rear")
					}
				);
			}
	
			private MicPrimaryStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// The id equals the number of notches the label describes, from 0 "no notch" to 10 "all 10
		/// notches", so a count n in 0 to 10 casts straight across: (NumberOfTcoilNotchesStep_8_0)3
		/// is "first 3 notches".
		/// </summary>
		public sealed class NumberOfTcoilNotchesStep_8_0 : CustomSteps.Step
		{
			public static readonly NumberOfTcoilNotchesStep_8_0 UnknownStepValue;
			public static readonly NumberOfTcoilNotchesStep_8_0 No_notch;
			public static readonly NumberOfTcoilNotchesStep_8_0 First_notch_only;
			public static readonly NumberOfTcoilNotchesStep_8_0 First_2_notches;
			public static readonly NumberOfTcoilNotchesStep_8_0 First_3_notches;
			public static readonly NumberOfTcoilNotchesStep_8_0 First_4_notches;
			public static readonly NumberOfTcoilNotchesStep_8_0 First_5_notches;
			public static readonly NumberOfTcoilNotchesStep_8_0 First_6_notches;
			public static readonly NumberOfTcoilNotchesStep_8_0 First_7_notches;
			public static readonly NumberOfTcoilNotchesStep_8_0 First_8_notches;
			public static readonly NumberOfTcoilNotchesStep_8_0 First_9_notches;
			/// <summary>
			/// Id 10, the top of the range; a count above 10 has no entry in this table.
			/// </summary>
			public static readonly NumberOfTcoilNotchesStep_8_0 All_10_notches;
	
			public static readonly CustomSteps.Steps<NumberOfTcoilNotchesStep_8_0> Steps;
	
			public static explicit operator NumberOfTcoilNotchesStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator NumberOfTcoilNotchesStep_8_0(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static NumberOfTcoilNotchesStep_8_0()
			{
				Steps = new CustomSteps.Steps<NumberOfTcoilNotchesStep_8_0>(
					UnknownStepValue = new NumberOfTcoilNotchesStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - NumberOfTcoilNotches"),
					new NumberOfTcoilNotchesStep_8_0[] {
						No_notch = new NumberOfTcoilNotchesStep_8_0(0, "no notch"),
						First_notch_only = new NumberOfTcoilNotchesStep_8_0(1, "first notch only"),
						First_2_notches = new NumberOfTcoilNotchesStep_8_0(2, "first 2 notches"),
						First_3_notches = new NumberOfTcoilNotchesStep_8_0(3, "first 3 notches"),
						First_4_notches = new NumberOfTcoilNotchesStep_8_0(4, "first 4 notches"),
						First_5_notches = new NumberOfTcoilNotchesStep_8_0(5, "first 5 notches"),
						First_6_notches = new NumberOfTcoilNotchesStep_8_0(6, "first 6 notches"),
						First_7_notches = new NumberOfTcoilNotchesStep_8_0(7, "first 7 notches"),
						First_8_notches = new NumberOfTcoilNotchesStep_8_0(8, "first 8 notches"),
						First_9_notches = new NumberOfTcoilNotchesStep_8_0(9, "first 9 notches"),
						All_10_notches = new NumberOfTcoilNotchesStep_8_0(10, "all 10 notches")
					}
				);
			}
	
			private NumberOfTcoilNotchesStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// Two modes, "SecondOrder" with id 0 and "ThirdOrder" with id 1, so the id is the order
		/// named minus two.
		/// </summary>
		public sealed class OutputModeSelectionStep_8_0 : CustomSteps.Step
		{
			public static readonly OutputModeSelectionStep_8_0 UnknownStepValue;
			public static readonly OutputModeSelectionStep_8_0 SecondOrder;
			public static readonly OutputModeSelectionStep_8_0 ThirdOrder;
	
			public static readonly CustomSteps.Steps<OutputModeSelectionStep_8_0> Steps;
	
			public static explicit operator OutputModeSelectionStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator OutputModeSelectionStep_8_0(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static OutputModeSelectionStep_8_0()
			{
				Steps = new CustomSteps.Steps<OutputModeSelectionStep_8_0>(
					UnknownStepValue = new OutputModeSelectionStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - OutputModeSelection"),
					new OutputModeSelectionStep_8_0[] {
						SecondOrder = new OutputModeSelectionStep_8_0(0, "SecondOrder"),
						ThirdOrder = new OutputModeSelectionStep_8_0(1, "ThirdOrder")
					}
				);
			}
	
			private OutputModeSelectionStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// "off" is id 0 and "adc1" to "adc3" take ids 1 to 3, so the id equals the digit in the
		/// label.
		/// </summary>
		public sealed class RearMicAdcDecActivatedStep_8_0 : CustomSteps.Step
		{
			public static readonly RearMicAdcDecActivatedStep_8_0 UnknownStepValue;
			public static readonly RearMicAdcDecActivatedStep_8_0 Off;
			public static readonly RearMicAdcDecActivatedStep_8_0 Adc1;
			public static readonly RearMicAdcDecActivatedStep_8_0 Adc2;
			public static readonly RearMicAdcDecActivatedStep_8_0 Adc3;
	
			public static readonly CustomSteps.Steps<RearMicAdcDecActivatedStep_8_0> Steps;
	
			public static explicit operator RearMicAdcDecActivatedStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator RearMicAdcDecActivatedStep_8_0(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static RearMicAdcDecActivatedStep_8_0()
			{
				Steps = new CustomSteps.Steps<RearMicAdcDecActivatedStep_8_0>(
					UnknownStepValue = new RearMicAdcDecActivatedStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - RearMicAdcDecActivated"),
					new RearMicAdcDecActivatedStep_8_0[] {
						Off = new RearMicAdcDecActivatedStep_8_0(0, "off"),
						Adc1 = new RearMicAdcDecActivatedStep_8_0(1, "adc1"),
						Adc2 = new RearMicAdcDecActivatedStep_8_0(2, "adc2"),
						Adc3 = new RearMicAdcDecActivatedStep_8_0(3, "adc3")
					}
				);
			}
	
			private RearMicAdcDecActivatedStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// Three sources, "Audio" 0, "TV" 1 and "Phone" 2.
		/// </summary>
		public sealed class SbssSourceSelectedStep_8_0 : CustomSteps.Step
		{
			public static readonly SbssSourceSelectedStep_8_0 UnknownStepValue;
			public static readonly SbssSourceSelectedStep_8_0 Audio;
			public static readonly SbssSourceSelectedStep_8_0 TV;
			public static readonly SbssSourceSelectedStep_8_0 Phone;
	
			public static readonly CustomSteps.Steps<SbssSourceSelectedStep_8_0> Steps;
	
			public static explicit operator SbssSourceSelectedStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator SbssSourceSelectedStep_8_0(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static SbssSourceSelectedStep_8_0()
			{
				Steps = new CustomSteps.Steps<SbssSourceSelectedStep_8_0>(
					UnknownStepValue = new SbssSourceSelectedStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - SbssSourceSelected"),
					new SbssSourceSelectedStep_8_0[] {
						Audio = new SbssSourceSelectedStep_8_0(0, "Audio"),
						TV = new SbssSourceSelectedStep_8_0(1, "TV"),
						Phone = new SbssSourceSelectedStep_8_0(2, "Phone")
					}
				);
			}
	
			private SbssSourceSelectedStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		/// <summary>
		/// Four entries, "none" 0, "Telephone" 1, "TV" 2, "Audio" 3; TV and Audio have other ids
		/// than in SbssSourceSelectedStep_8_0 (TV 1 there, 2 here; Audio 0 there, 3 here) and the
		/// phone entry is "Telephone", not "Phone", so neither ids nor names carry over between the
		/// two types.
		/// </summary>
		public sealed class SignalRoutingSbssActiveStreamedSourceStep_8_0 : CustomSteps.Step
		{
			public static readonly SignalRoutingSbssActiveStreamedSourceStep_8_0 UnknownStepValue;
			public static readonly SignalRoutingSbssActiveStreamedSourceStep_8_0 None;
			public static readonly SignalRoutingSbssActiveStreamedSourceStep_8_0 Telephone;
			public static readonly SignalRoutingSbssActiveStreamedSourceStep_8_0 TV;
			public static readonly SignalRoutingSbssActiveStreamedSourceStep_8_0 Audio;
	
			public static readonly CustomSteps.Steps<SignalRoutingSbssActiveStreamedSourceStep_8_0> Steps;
	
			public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_8_0(int id)
			{
				return Steps.GetStepByID(id);
			}
	
			public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_8_0(string name)
			{
				return Steps.GetStepByName(name);
			}
	
			static SignalRoutingSbssActiveStreamedSourceStep_8_0()
			{
				// Id 0 here is "none", an entry SbssSourceSelectedStep_8_0 lacks, which shifts the
				// other sources up.
				Steps = new CustomSteps.Steps<SignalRoutingSbssActiveStreamedSourceStep_8_0>(
					UnknownStepValue = new SignalRoutingSbssActiveStreamedSourceStep_8_0(-1, "UnknownStepValue - SignalRouting 8.0 - SignalRoutingSbssActiveStreamedSource"),
					new SignalRoutingSbssActiveStreamedSourceStep_8_0[] {
						None = new SignalRoutingSbssActiveStreamedSourceStep_8_0(0, "none"),
						Telephone = new SignalRoutingSbssActiveStreamedSourceStep_8_0(1, "Telephone"),
						TV = new SignalRoutingSbssActiveStreamedSourceStep_8_0(2, "TV"),
						Audio = new SignalRoutingSbssActiveStreamedSourceStep_8_0(3, "Audio")
					}
				);
			}
	
			private SignalRoutingSbssActiveStreamedSourceStep_8_0(int id, string name):base (id, name)
			{
			}
		}

		public sealed partial class TcoilFelixCurrBoosterStep_8_0 : CustomSteps.Step
		{
			/// <summary>
			/// Declared like the other types' fields but given no value in this declaration; as
			/// static readonly fields of a partial class they can only be set by an initializer or
			/// a static constructor of this same type.
			/// </summary>
			public static readonly TcoilFelixCurrBoosterStep_8_0 UnknownStepValue;
			/// <summary>
			/// Together with Hi_current this type exposes a two-valued low or high choice, plus the
			/// unknown entry.
			/// </summary>
			public static readonly TcoilFelixCurrBoosterStep_8_0 Lo_current;
			public static readonly TcoilFelixCurrBoosterStep_8_0 Hi_current;
	
			/// <summary>
			/// Any cast or lookup on this type reads this table, so it must be assigned wherever
			/// this type's static constructor lives before such use.
			/// </summary>
			public static readonly CustomSteps.Steps<TcoilFelixCurrBoosterStep_8_0> Steps;
		}
	}
