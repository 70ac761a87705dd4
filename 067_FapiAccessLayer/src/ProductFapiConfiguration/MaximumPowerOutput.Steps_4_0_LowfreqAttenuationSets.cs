/*
 * Defines fixed, typed value sets for the version 4.0 MaximumPowerOutput settings: four Lowfreq
 * attenuation sets and a channel offset. Each set is a sealed Step subclass whose only values are
 * its public static readonly fields. For each attenuation set, the static constructor creates
 * every value once, stores it in its field and passes the same objects to a Steps<T> registry,
 * with the unknown value given separately from the ordered known steps. Callers either use a field
 * directly or turn an int id or a name into a value through the explicit operators, which look it
 * up in that registry.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class MaximumPowerOutput
	{
    	/// <summary>
    	/// First of four attenuation step types with the same layout. Ids 0 to 21 stand for 0 dB
    	/// down to -21 dB in 1 dB steps, and id -1 marks an unknown value. The constructor is
    	/// private and each id is created once, so two values of this type with equal ids are the
    	/// same object.
    	/// </summary>
    	public sealed class ChannelMpoLowfreqAttenuationSet1Step_4_0 : Step
		{
			/// <summary>
			/// Id -1 lies outside the 0..21 range of real steps. Its name carries the version and
			/// the set number, so it reads differently from the unknown value of each other set.
			/// </summary>
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 UnknownStepValue;
			/// <summary>
			/// The leading underscore is needed because a C# identifier cannot start with a digit.
			/// The fields below spell out Minus because a sign cannot appear in a name. Id n goes
			/// with the name "-ndB"; for example, Minus7dB has id 7 and name "-7dB".
			/// </summary>
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 _0dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus1dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus2dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus3dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus4dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus5dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus6dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus7dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus8dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus9dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus10dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus11dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus12dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus13dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus14dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus15dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus16dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus17dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus18dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus19dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus20dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet1Step_4_0 Minus21dB; 
			
			/// <summary>
			/// Holds the unknown value and the 22 known steps, and both conversion operators read
			/// from it. C# runs the static constructor before any static member is first used, so
			/// the registry is filled before any lookup.
			/// </summary>
			public static readonly Steps<ChannelMpoLowfreqAttenuationSet1Step_4_0> Steps;
			
			/// <summary>
			/// All assignments happen here rather than in field initializers. Each value is created
			/// inside the argument list and stored in its field in the same expression, so a field
			/// and the registry entry with the same id are one object. Arguments are evaluated left
			/// to right, so UnknownStepValue is set before the array is built.
			/// </summary>
			static ChannelMpoLowfreqAttenuationSet1Step_4_0()
			{
				// The first argument is the unknown step, and the second is the known steps in
				// ascending id order. To add a step, declare a field and also create it here with
				// the next id and a matching name. A declared field that is not assigned here
				// stays null.
				Steps = new Steps<ChannelMpoLowfreqAttenuationSet1Step_4_0>(
					UnknownStepValue = new ChannelMpoLowfreqAttenuationSet1Step_4_0(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationSet1"),
					new ChannelMpoLowfreqAttenuationSet1Step_4_0[]{
						_0dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(0, "0dB"),
						Minus1dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(1, "-1dB"),
						Minus2dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(2, "-2dB"),
						Minus3dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(3, "-3dB"),
						Minus4dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(4, "-4dB"),
						Minus5dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(5, "-5dB"),
						Minus6dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(6, "-6dB"),
						Minus7dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(7, "-7dB"),
						Minus8dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(8, "-8dB"),
						Minus9dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(9, "-9dB"),
						Minus10dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(10, "-10dB"),
						Minus11dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(11, "-11dB"),
						Minus12dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(12, "-12dB"),
						Minus13dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(13, "-13dB"),
						Minus14dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(14, "-14dB"),
						Minus15dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(15, "-15dB"),
						Minus16dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(16, "-16dB"),
						Minus17dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(17, "-17dB"),
						Minus18dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(18, "-18dB"),
						Minus19dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(19, "-19dB"),
						Minus20dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(20, "-20dB"),
						Minus21dB = new ChannelMpoLowfreqAttenuationSet1Step_4_0(21, "-21dB"),
					});
			}
			
			/// <summary>
			/// Being private, it ensures the values built in the static constructor are the only
			/// instances of this type. The id and name are passed unchanged to Step.
			/// </summary>
			private ChannelMpoLowfreqAttenuationSet1Step_4_0(int id, string name) : base(id, name) {}
			
			/// <summary>
			/// Turns a raw id into the shared value. For example,
			/// (ChannelMpoLowfreqAttenuationSet1Step_4_0)5 looks up id 5, which is registered above
			/// as Minus5dB.
			/// </summary>
			public static explicit operator ChannelMpoLowfreqAttenuationSet1Step_4_0(int id)
			{
				// There is no range check here. An id outside -1..21 goes to GetStepByID as it is,
				// so that method alone decides what such input yields.
				return Steps.GetStepByID(id);
			}
			
			/// <summary>
			/// Looks a value up by its display name. That name uses a minus sign and no space, such
			/// as "-5dB", not the field name "Minus5dB"; the zero step is "0dB".
			/// </summary>
			public static explicit operator ChannelMpoLowfreqAttenuationSet1Step_4_0(string name)
			{
				// Matching rules such as case or null handling belong to GetStepByName. This
				// operator forwards the string unchanged.
				return Steps.GetStepByName(name);
			}
		}
    	/// <summary>
    	/// Same ids and names as set 1: 0..21 for 0 to -21 dB, with -1 for unknown. Only the type
    	/// and the unknown name differ, so a set 1 value cannot be assigned where this type is
    	/// expected.
    	/// </summary>
    	public sealed class ChannelMpoLowfreqAttenuationSet2Step_4_0 : Step
		{
			/// <summary>
			/// The name ends in Set2, which is the only thing separating it from the other sets'
			/// unknown values.
			/// </summary>
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 UnknownStepValue;
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 _0dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus1dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus2dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus3dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus4dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus5dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus6dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus7dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus8dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus9dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus10dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus11dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus12dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus13dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus14dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus15dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus16dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus17dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus18dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus19dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus20dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet2Step_4_0 Minus21dB; 
			
			/// <summary>
			/// This registry is separate from set 1's registry, even though both hold the same ids
			/// and names.
			/// </summary>
			public static readonly Steps<ChannelMpoLowfreqAttenuationSet2Step_4_0> Steps;
			
			/// <summary>
			/// Built the same way as set 1: the unknown value first, then ids 0..21 in order, each
			/// stored in its field as it is created.
			/// </summary>
			static ChannelMpoLowfreqAttenuationSet2Step_4_0()
			{
				// Each value created here belongs only to this type's registry and fields.
				Steps = new Steps<ChannelMpoLowfreqAttenuationSet2Step_4_0>(
					UnknownStepValue = new ChannelMpoLowfreqAttenuationSet2Step_4_0(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationSet2"),
					new ChannelMpoLowfreqAttenuationSet2Step_4_0[]{
						_0dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(0, "0dB"),
						Minus1dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(1, "-1dB"),
						Minus2dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(2, "-2dB"),
						Minus3dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(3, "-3dB"),
						Minus4dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(4, "-4dB"),
						Minus5dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(5, "-5dB"),
						Minus6dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(6, "-6dB"),
						Minus7dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(7, "-7dB"),
						Minus8dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(8, "-8dB"),
						Minus9dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(9, "-9dB"),
						Minus10dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(10, "-10dB"),
						Minus11dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(11, "-11dB"),
						Minus12dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(12, "-12dB"),
						Minus13dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(13, "-13dB"),
						Minus14dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(14, "-14dB"),
						Minus15dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(15, "-15dB"),
						Minus16dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(16, "-16dB"),
						Minus17dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(17, "-17dB"),
						Minus18dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(18, "-18dB"),
						Minus19dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(19, "-19dB"),
						Minus20dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(20, "-20dB"),
						Minus21dB = new ChannelMpoLowfreqAttenuationSet2Step_4_0(21, "-21dB"),
					});
			}
			
			/// <summary>
			/// Private for the same reason as in set 1: the static constructor makes the only
			/// instances.
			/// </summary>
			private ChannelMpoLowfreqAttenuationSet2Step_4_0(int id, string name) : base(id, name) {}
			
			/// <summary>
			/// Looks up through this type's own registry, so casting the same id to set 1 and to
			/// set 2 gives two different objects.
			/// </summary>
			public static explicit operator ChannelMpoLowfreqAttenuationSet2Step_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}
			
			/// <summary>
			/// Expects display names such as "-12dB", the same text set 1 uses; the target type
			/// decides which registry is searched.
			/// </summary>
			public static explicit operator ChannelMpoLowfreqAttenuationSet2Step_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}
    	/// <summary>
    	/// Third attenuation set, with the same ids 0..21 for 0 to -21 dB and -1 for unknown. It is
    	/// kept as its own type so values of different sets cannot be swapped by assignment.
    	/// </summary>
    	public sealed class ChannelMpoLowfreqAttenuationSet3Step_4_0 : Step
		{
			/// <summary>
			/// Its name ends in Set3, marking which set an unknown value came from.
			/// </summary>
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 UnknownStepValue;
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 _0dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus1dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus2dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus3dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus4dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus5dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus6dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus7dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus8dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus9dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus10dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus11dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus12dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus13dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus14dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus15dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus16dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus17dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus18dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus19dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus20dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet3Step_4_0 Minus21dB; 
			
			/// <summary>
			/// Registry for set 3 only; both operators below search it.
			/// </summary>
			public static readonly Steps<ChannelMpoLowfreqAttenuationSet3Step_4_0> Steps;
			
			/// <summary>
			/// Same order as the other sets: the unknown value is assigned first, then the known
			/// steps from id 0 upward.
			/// </summary>
			static ChannelMpoLowfreqAttenuationSet3Step_4_0()
			{
				// Each known field is set inside the array initializer, so any field left out of
				// this list stays null.
				Steps = new Steps<ChannelMpoLowfreqAttenuationSet3Step_4_0>(
					UnknownStepValue = new ChannelMpoLowfreqAttenuationSet3Step_4_0(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationSet3"),
					new ChannelMpoLowfreqAttenuationSet3Step_4_0[]{
						_0dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(0, "0dB"),
						Minus1dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(1, "-1dB"),
						Minus2dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(2, "-2dB"),
						Minus3dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(3, "-3dB"),
						Minus4dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(4, "-4dB"),
						Minus5dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(5, "-5dB"),
						Minus6dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(6, "-6dB"),
						Minus7dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(7, "-7dB"),
						Minus8dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(8, "-8dB"),
						Minus9dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(9, "-9dB"),
						Minus10dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(10, "-10dB"),
						Minus11dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(11, "-11dB"),
						Minus12dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(12, "-12dB"),
						Minus13dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(13, "-13dB"),
						Minus14dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(14, "-14dB"),
						Minus15dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(15, "-15dB"),
						Minus16dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(16, "-16dB"),
						Minus17dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(17, "-17dB"),
						Minus18dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(18, "-18dB"),
						Minus19dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(19, "-19dB"),
						Minus20dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(20, "-20dB"),
						Minus21dB = new ChannelMpoLowfreqAttenuationSet3Step_4_0(21, "-21dB"),
					});
			}
			
			/// <summary>
			/// Private, so no instances exist beyond those made in the static constructor above.
			/// </summary>
			private ChannelMpoLowfreqAttenuationSet3Step_4_0(int id, string name) : base(id, name) {}
			
			/// <summary>
			/// For example, (ChannelMpoLowfreqAttenuationSet3Step_4_0)21 looks up id 21, which is
			/// registered as Minus21dB, the deepest step.
			/// </summary>
			public static explicit operator ChannelMpoLowfreqAttenuationSet3Step_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}
			
			/// <summary>
			/// Passes a display name such as "0dB" or "-21dB" to this set's registry.
			/// </summary>
			public static explicit operator ChannelMpoLowfreqAttenuationSet3Step_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}
    	/// <summary>
    	/// Fourth and last attenuation set, matching the other three: ids 0..21 for 0 to -21 dB and
    	/// -1 for unknown, in a type of its own.
    	/// </summary>
    	public sealed class ChannelMpoLowfreqAttenuationSet4Step_4_0 : Step
		{
			/// <summary>
			/// The name ends in Set4, which separates it from the other sets' unknown values.
			/// </summary>
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 UnknownStepValue;
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 _0dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus1dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus2dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus3dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus4dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus5dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus6dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus7dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus8dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus9dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus10dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus11dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus12dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus13dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus14dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus15dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus16dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus17dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus18dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus19dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus20dB; 
			public static readonly ChannelMpoLowfreqAttenuationSet4Step_4_0 Minus21dB; 
			
			/// <summary>
			/// Registry for set 4 only; both operators below read from it.
			/// </summary>
			public static readonly Steps<ChannelMpoLowfreqAttenuationSet4Step_4_0> Steps;
			
			/// <summary>
			/// As in the other sets, every field and the registry are filled in one pass, with the
			/// unknown value first.
			/// </summary>
			static ChannelMpoLowfreqAttenuationSet4Step_4_0()
			{
				// Known steps are passed in ascending id order, from 0 to 21.
				Steps = new Steps<ChannelMpoLowfreqAttenuationSet4Step_4_0>(
					UnknownStepValue = new ChannelMpoLowfreqAttenuationSet4Step_4_0(-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationSet4"),
					new ChannelMpoLowfreqAttenuationSet4Step_4_0[]{
						_0dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(0, "0dB"),
						Minus1dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(1, "-1dB"),
						Minus2dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(2, "-2dB"),
						Minus3dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(3, "-3dB"),
						Minus4dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(4, "-4dB"),
						Minus5dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(5, "-5dB"),
						Minus6dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(6, "-6dB"),
						Minus7dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(7, "-7dB"),
						Minus8dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(8, "-8dB"),
						Minus9dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(9, "-9dB"),
						Minus10dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(10, "-10dB"),
						Minus11dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(11, "-11dB"),
						Minus12dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(12, "-12dB"),
						Minus13dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(13, "-13dB"),
						Minus14dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(14, "-14dB"),
						Minus15dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(15, "-15dB"),
						Minus16dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(16, "-16dB"),
						Minus17dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(17, "-17dB"),
						Minus18dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(18, "-18dB"),
						Minus19dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(19, "-19dB"),
						Minus20dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(20, "-20dB"),
						Minus21dB = new ChannelMpoLowfreqAttenuationSet4Step_4_0(21, "-21dB"),
					});
			}
			
			/// <summary>
			/// Private, so the 23 values made above are the only instances of this type.
			/// </summary>
			private ChannelMpoLowfreqAttenuationSet4Step_4_0(int id, string name) : base(id, name) {}
			
			/// <summary>
			/// Works like set 1's id conversion, but against this type's registry.
			/// </summary>
			public static explicit operator ChannelMpoLowfreqAttenuationSet4Step_4_0(int id)
			{
				return Steps.GetStepByID(id);
			}
			
			/// <summary>
			/// Passes the display name unchanged to this set's GetStepByName.
			/// </summary>
			public static explicit operator ChannelMpoLowfreqAttenuationSet4Step_4_0(string name)
			{
				return Steps.GetStepByName(name);
			}
		}
    	public sealed partial class ChannelMpoOffsetStep_4_0 : Step
		{
			/// <summary>
			/// The offset steps reach further than the attenuation sets, with 33 known fields
			/// running from 0 dB to -32 dB.
			/// </summary>
			public static readonly ChannelMpoOffsetStep_4_0 UnknownStepValue;
			/// <summary>
			/// The underscore before dB is part of the name here, unlike the attenuation fields;
			/// for example, the offset field is Minus5_dB while the attenuation field is Minus5dB.
			/// </summary>
			public static readonly ChannelMpoOffsetStep_4_0 _0_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus1_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus2_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus3_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus4_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus5_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus6_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus7_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus8_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus9_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus10_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus11_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus12_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus13_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus14_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus15_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus16_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus17_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus18_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus19_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus20_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus21_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus22_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus23_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus24_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus25_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus26_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus27_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus28_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus29_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus30_dB; 
			public static readonly ChannelMpoOffsetStep_4_0 Minus31_dB; 
			/// <summary>
			/// Deepest offset field. The fields follow one another in 1 dB steps from _0_dB.
			/// </summary>
			public static readonly ChannelMpoOffsetStep_4_0 Minus32_dB; 
			
			/// <summary>
			/// Registry type for the offset steps. This field and the step fields above are static
			/// readonly, so only a static initializer or the static constructor of
			/// ChannelMpoOffsetStep_4_0 can assign them.
			/// </summary>
			public static readonly Steps<ChannelMpoOffsetStep_4_0> Steps;
		}
	}
}
