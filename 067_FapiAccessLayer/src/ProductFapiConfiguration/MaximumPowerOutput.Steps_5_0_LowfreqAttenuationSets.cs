
/*
 * Defines four fixed sets of steps. Each set is a sealed Step subclass, and its only instances are
 * the static fields built in its static constructor. Each static constructor creates an unknown
 * value with id -1 and an array of ordinary steps whose ids start at 0. It passes both to a
 * Steps<T> registry held in that class's Steps field. The explicit int and string casts look
 * values up in that registry and never construct anything, so a cast returns one of the shared
 * instances. Any access to a static member or cast runs the static constructor first, so the
 * fields are set before they are read.
 */
namespace FapiAccessLayer.ProductFapiConfiguration {
    public partial class MaximumPowerOutput {
        /// <summary>
        /// Maximum Power Output Configuration 5.0
        /// </summary>
public sealed class ChannelMpoLowfreqAttenuationSet2Step_5_0 : Step
{
    /// <summary>
    /// Holds the step with id -1. The registry receives it as its own argument, apart from the
    /// array of selectable steps. Its name spells out the group and version instead of a dB value.
    /// </summary>
    public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 UnknownStepValue;
    /// <summary>
    /// The field starts with an underscore because a C# identifier cannot begin with a digit. It is
    /// the step with id 0 and name "0dB".
    /// </summary>
    public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 _0dB;
    /// <summary>
    /// The remaining fields follow one pattern: MinusNdB is the step with id N and name "-NdB". For
    /// example, Minus7dB has id 7 and name "-7dB". The last one is Minus21dB with id 21, giving 22
    /// ordinary steps.
    /// </summary>
    public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus1dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus2dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus3dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus4dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus5dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus6dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus7dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus8dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus9dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus10dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus11dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus12dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus13dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus14dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus15dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus16dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus17dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus18dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus19dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus20dB;
	public static readonly ChannelMpoLowfreqAttenuationSet2Step_5_0 Minus21dB;
	
	/// <summary>
	/// Registry of every step of this type, assigned once in the static constructor. Both explicit
	/// casts read from it, and it is never reassigned afterwards.
	/// </summary>
	public static readonly Steps<ChannelMpoLowfreqAttenuationSet2Step_5_0> Steps;

	/// <summary>
	/// Casting an int looks up the id in Steps. For example,
	/// (ChannelMpoLowfreqAttenuationSet2Step_5_0)5 yields the instance registered with id 5, which
	/// the table pairs with Minus5dB. Steps.GetStepByID decides the result for an id outside -1 to
	/// 21.
	/// </summary>
	public static explicit operator ChannelMpoLowfreqAttenuationSet2Step_5_0(int id) {
		return Steps.GetStepByID(id);
	}

	/// <summary>
	/// Name lookup needs the registered text, such as "-5dB" with no space for this type.
	/// ChannelMpoOffsetStep_5_0 registers "-5 dB" with a space, so names are not interchangeable
	/// between the two. GetStepByName decides how unmatched or null names are handled.
	/// </summary>
	public static explicit operator ChannelMpoLowfreqAttenuationSet2Step_5_0(string name) {
		return Steps.GetStepByName(name);
	}
	
        /// <summary>
        /// Channel MPO low frequency attenuation 
        /// </summary>
	static ChannelMpoLowfreqAttenuationSet2Step_5_0()
	{
		// Arguments are evaluated left to right, so UnknownStepValue is assigned first, then each
		// array element as the array is built. Steps is stored only after all of them. A new step
		// needs a field, an entry in this array with the next id (22), and its own name.
		Steps = new Steps<ChannelMpoLowfreqAttenuationSet2Step_5_0>(
				UnknownStepValue = new ChannelMpoLowfreqAttenuationSet2Step_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpoLowfreqAttenuationSet2"),
				new ChannelMpoLowfreqAttenuationSet2Step_5_0[] {
					_0dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(0, "0dB"),
					Minus1dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(1, "-1dB"),
					Minus2dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(2, "-2dB"),
					Minus3dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(3, "-3dB"),
					Minus4dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(4, "-4dB"),
					Minus5dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(5, "-5dB"),
					Minus6dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(6, "-6dB"),
					Minus7dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(7, "-7dB"),
					Minus8dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(8, "-8dB"),
					Minus9dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(9, "-9dB"),
					Minus10dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(10, "-10dB"),
					Minus11dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(11, "-11dB"),
					Minus12dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(12, "-12dB"),
					Minus13dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(13, "-13dB"),
					Minus14dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(14, "-14dB"),
					Minus15dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(15, "-15dB"),
					Minus16dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(16, "-16dB"),
					Minus17dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(17, "-17dB"),
					Minus18dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(18, "-18dB"),
					Minus19dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(19, "-19dB"),
					Minus20dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(20, "-20dB"),
					Minus21dB = new ChannelMpoLowfreqAttenuationSet2Step_5_0(21, "-21dB"),
					}
				);
	}

	/// <summary>
	/// The constructor is private and the class is sealed, so the static constructor above is the
	/// only place steps of this type are created. The set cannot grow at run time. The id and name
	/// are passed on to the Step base constructor.
	/// </summary>
	private ChannelMpoLowfreqAttenuationSet2Step_5_0(int id, string name) : base(id, name) { }

} 

/// <summary>
/// Set3 has the same layout as Set2: 22 steps with ids 0 to 21, named "0dB" to "-21dB", plus its
/// own unknown value with id -1. Its instances are separate objects from Set2's even where ids and
/// names match. A cast to this type returns only a step of this type.
/// </summary>
public sealed class ChannelMpoLowfreqAttenuationSet3Step_5_0 : Step
{
    /// <summary>
    /// This unknown value has id -1 and a name ending in "ChannelMpoLowfreqAttenuationSet3". That
    /// name distinguishes it from the Set2 and Set4 unknown values when printed.
    /// </summary>
    public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 UnknownStepValue;
    /// <summary>
    /// This field is the id 0 step, named "0dB". The Minus fields below follow it with ids 1 to 21,
    /// one dB per id.
    /// </summary>
    public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 _0dB;
    public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus1dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus2dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus3dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus4dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus5dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus6dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus7dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus8dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus9dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus10dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus11dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus12dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus13dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus14dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus15dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus16dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus17dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus18dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus19dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus20dB;
	public static readonly ChannelMpoLowfreqAttenuationSet3Step_5_0 Minus21dB;
	
	/// <summary>
	/// Registry for Set3 only. Lookups here never see the Set2 or Set4 tables.
	/// </summary>
	public static readonly Steps<ChannelMpoLowfreqAttenuationSet3Step_5_0> Steps;

	/// <summary>
	/// The int cast resolves through the Set3 registry. For example, id 21 gives Minus21dB, named
	/// "-21dB".
	/// </summary>
	public static explicit operator ChannelMpoLowfreqAttenuationSet3Step_5_0(int id) {
		return Steps.GetStepByID(id);
	}

	/// <summary>
	/// The string cast expects names spelled without a space, for example "-12dB" for Minus12dB.
	/// </summary>
	public static explicit operator ChannelMpoLowfreqAttenuationSet3Step_5_0(string name) {
		return Steps.GetStepByName(name);
	}
	
        /// <summary>
        /// Channel MPO low frequency attenuation 
        /// </summary>
	static ChannelMpoLowfreqAttenuationSet3Step_5_0()
	{
		// Every field is assigned in an argument expression, so evaluation order puts
		// UnknownStepValue first. The array elements follow in id order 0 to 21, before the
		// registry is built.
		Steps = new Steps<ChannelMpoLowfreqAttenuationSet3Step_5_0>(
				UnknownStepValue = new ChannelMpoLowfreqAttenuationSet3Step_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpoLowfreqAttenuationSet3"),
				new ChannelMpoLowfreqAttenuationSet3Step_5_0[] {
					_0dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(0, "0dB"),
					Minus1dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(1, "-1dB"),
					Minus2dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(2, "-2dB"),
					Minus3dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(3, "-3dB"),
					Minus4dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(4, "-4dB"),
					Minus5dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(5, "-5dB"),
					Minus6dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(6, "-6dB"),
					Minus7dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(7, "-7dB"),
					Minus8dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(8, "-8dB"),
					Minus9dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(9, "-9dB"),
					Minus10dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(10, "-10dB"),
					Minus11dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(11, "-11dB"),
					Minus12dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(12, "-12dB"),
					Minus13dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(13, "-13dB"),
					Minus14dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(14, "-14dB"),
					Minus15dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(15, "-15dB"),
					Minus16dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(16, "-16dB"),
					Minus17dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(17, "-17dB"),
					Minus18dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(18, "-18dB"),
					Minus19dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(19, "-19dB"),
					Minus20dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(20, "-20dB"),
					Minus21dB = new ChannelMpoLowfreqAttenuationSet3Step_5_0(21, "-21dB"),
					}
				);
	}

	/// <summary>
	/// The private constructor is reachable only from this class's static constructor. It passes
	/// the id and name to Step.
	/// </summary>
	private ChannelMpoLowfreqAttenuationSet3Step_5_0(int id, string name) : base(id, name) { }

} 

/// <summary>
/// Set4 repeats the Set2 and Set3 layout: ids 0 to 21 named "0dB" to "-21dB", and its own unknown
/// value with id -1. Editing one of these three classes does not change the others.
/// </summary>
public sealed class ChannelMpoLowfreqAttenuationSet4Step_5_0 : Step
{
    /// <summary>
    /// This step has id -1 and a name ending in "ChannelMpoLowfreqAttenuationSet4". It is passed to
    /// the registry apart from the ordinary steps.
    /// </summary>
    public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 UnknownStepValue;
    /// <summary>
    /// This field is the id 0 step, named "0dB". Minus1dB to Minus21dB carry ids 1 to 21.
    /// </summary>
    public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 _0dB;
    public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus1dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus2dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus3dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus4dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus5dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus6dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus7dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus8dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus9dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus10dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus11dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus12dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus13dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus14dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus15dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus16dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus17dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus18dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus19dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus20dB;
	public static readonly ChannelMpoLowfreqAttenuationSet4Step_5_0 Minus21dB;
	
	/// <summary>
	/// Registry for Set4, filled once by the static constructor below.
	/// </summary>
	public static readonly Steps<ChannelMpoLowfreqAttenuationSet4Step_5_0> Steps;

	/// <summary>
	/// For example, (ChannelMpoLowfreqAttenuationSet4Step_5_0)3 looks up id 3, which the table
	/// pairs with Minus3dB.
	/// </summary>
	public static explicit operator ChannelMpoLowfreqAttenuationSet4Step_5_0(int id) {
		return Steps.GetStepByID(id);
	}

	/// <summary>
	/// The string cast resolves against the Set4 names, such as "-3dB" for Minus3dB.
	/// </summary>
	public static explicit operator ChannelMpoLowfreqAttenuationSet4Step_5_0(string name) {
		return Steps.GetStepByName(name);
	}
	
        /// <summary>
        /// Channel MPO low frequency attenuation 
        /// </summary>
	static ChannelMpoLowfreqAttenuationSet4Step_5_0()
	{
		// The same construction order as the other classes applies here. The unknown value is
		// assigned first, then the 22 array entries, and then Steps.
		Steps = new Steps<ChannelMpoLowfreqAttenuationSet4Step_5_0>(
				UnknownStepValue = new ChannelMpoLowfreqAttenuationSet4Step_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpoLowfreqAttenuationSet4"),
				new ChannelMpoLowfreqAttenuationSet4Step_5_0[] {
					_0dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(0, "0dB"),
					Minus1dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(1, "-1dB"),
					Minus2dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(2, "-2dB"),
					Minus3dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(3, "-3dB"),
					Minus4dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(4, "-4dB"),
					Minus5dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(5, "-5dB"),
					Minus6dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(6, "-6dB"),
					Minus7dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(7, "-7dB"),
					Minus8dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(8, "-8dB"),
					Minus9dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(9, "-9dB"),
					Minus10dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(10, "-10dB"),
					Minus11dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(11, "-11dB"),
					Minus12dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(12, "-12dB"),
					Minus13dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(13, "-13dB"),
					Minus14dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(14, "-14dB"),
					Minus15dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(15, "-15dB"),
					Minus16dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(16, "-16dB"),
					Minus17dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(17, "-17dB"),
					Minus18dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(18, "-18dB"),
					Minus19dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(19, "-19dB"),
					Minus20dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(20, "-20dB"),
					Minus21dB = new ChannelMpoLowfreqAttenuationSet4Step_5_0(21, "-21dB"),
					}
				);
	}

	/// <summary>
	/// The constructor is private, so every Set4 instance comes from the static constructor.
	/// </summary>
	private ChannelMpoLowfreqAttenuationSet4Step_5_0(int id, string name) : base(id, name) { }

} 

/// <summary>
/// This class spans a wider range than the three low-frequency sets: 33 ordinary steps with ids 0
/// to 32, plus an unknown value with id -1. Its names put a space before "dB", as in "-10 dB".
/// </summary>
public sealed class ChannelMpoOffsetStep_5_0 : Step
{
    public static readonly ChannelMpoOffsetStep_5_0 UnknownStepValue;
    /// <summary>
    /// The underscore between the number and "dB" in the field name matches the space in the step
    /// name "0 dB". The leading underscore is there because an identifier cannot begin with a
    /// digit.
    /// </summary>
    public static readonly ChannelMpoOffsetStep_5_0 _0_dB;
    /// <summary>
    /// MinusN_dB is the step with id N and name "-N dB". For example, Minus32_dB has id 32 and name
    /// "-32 dB", which is the last entry.
    /// </summary>
    public static readonly ChannelMpoOffsetStep_5_0 Minus1_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus2_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus3_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus4_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus5_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus6_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus7_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus8_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus9_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus10_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus11_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus12_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus13_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus14_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus15_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus16_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus17_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus18_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus19_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus20_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus21_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus22_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus23_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus24_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus25_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus26_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus27_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus28_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus29_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus30_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus31_dB;
	public static readonly ChannelMpoOffsetStep_5_0 Minus32_dB;
	
	/// <summary>
	/// Registry of the 33 offset steps plus the unknown value. Both casts go through it.
	/// </summary>
	public static readonly Steps<ChannelMpoOffsetStep_5_0> Steps;

	/// <summary>
	/// For example, (ChannelMpoOffsetStep_5_0)32 looks up id 32, which the table pairs with
	/// Minus32_dB. GetStepByID decides what happens for ids above 32 or below -1.
	/// </summary>
	public static explicit operator ChannelMpoOffsetStep_5_0(int id) {
		return Steps.GetStepByID(id);
	}

	/// <summary>
	/// Names here include the space, so "-32 dB" is the registered spelling. "-32dB" is a different
	/// string, and GetStepByName decides what an unmatched name returns.
	/// </summary>
	public static explicit operator ChannelMpoOffsetStep_5_0(string name) {
		return Steps.GetStepByName(name);
	}
	
        /// <summary>
        /// Channel MPO offset 
        /// </summary>
	static ChannelMpoOffsetStep_5_0()
	{
		// The unknown value is assigned first, then the array entries in id order 0 to 32. Steps
		// is stored last, after every field has been assigned. Adding an offset step means a new
		// field, the next id (33) and a name with a space before "dB".
		Steps = new Steps<ChannelMpoOffsetStep_5_0>(
				UnknownStepValue = new ChannelMpoOffsetStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ChannelMpoOffset"),
				new ChannelMpoOffsetStep_5_0[] {
					_0_dB = new ChannelMpoOffsetStep_5_0(0, "0 dB"),
					Minus1_dB = new ChannelMpoOffsetStep_5_0(1, "-1 dB"),
					Minus2_dB = new ChannelMpoOffsetStep_5_0(2, "-2 dB"),
					Minus3_dB = new ChannelMpoOffsetStep_5_0(3, "-3 dB"),
					Minus4_dB = new ChannelMpoOffsetStep_5_0(4, "-4 dB"),
					Minus5_dB = new ChannelMpoOffsetStep_5_0(5, "-5 dB"),
					Minus6_dB = new ChannelMpoOffsetStep_5_0(6, "-6 dB"),
					Minus7_dB = new ChannelMpoOffsetStep_5_0(7, "-7 dB"),
					Minus8_dB = new ChannelMpoOffsetStep_5_0(8, "-8 dB"),
					Minus9_dB = new ChannelMpoOffsetStep_5_0(9, "-9 dB"),
					Minus10_dB = new ChannelMpoOffsetStep_5_0(10, "-10 dB"),
					Minus11_dB = new ChannelMpoOffsetStep_5_0(11, "-11 dB"),
					Minus12_dB = new ChannelMpoOffsetStep_5_0(12, "-12 dB"),
					Minus13_dB = new ChannelMpoOffsetStep_5_0(13, "-13 dB"),
					Minus14_dB = new ChannelMpoOffsetStep_5_0(14, "-14 dB"),
					Minus15_dB = new ChannelMpoOffsetStep_5_0(15, "-15 dB"),
					Minus16_dB = new ChannelMpoOffsetStep_5_0(16, "-16 dB"),
					Minus17_dB = new ChannelMpoOffsetStep_5_0(17, "-17 dB"),
					Minus18_dB = new ChannelMpoOffsetStep_5_0(18, "-18 dB"),
					Minus19_dB = new ChannelMpoOffsetStep_5_0(19, "-19 dB"),
					Minus20_dB = new ChannelMpoOffsetStep_5_0(20, "-20 dB"),
					Minus21_dB = new ChannelMpoOffsetStep_5_0(21, "-21 dB"),
					Minus22_dB = new ChannelMpoOffsetStep_5_0(22, "-22 dB"),
					Minus23_dB = new ChannelMpoOffsetStep_5_0(23, "-23 dB"),
					Minus24_dB = new ChannelMpoOffsetStep_5_0(24, "-24 dB"),
					Minus25_dB = new ChannelMpoOffsetStep_5_0(25, "-25 dB"),
					Minus26_dB = new ChannelMpoOffsetStep_5_0(26, "-26 dB"),
					Minus27_dB = new ChannelMpoOffsetStep_5_0(27, "-27 dB"),
					Minus28_dB = new ChannelMpoOffsetStep_5_0(28, "-28 dB"),
					Minus29_dB = new ChannelMpoOffsetStep_5_0(29, "-29 dB"),
					Minus30_dB = new ChannelMpoOffsetStep_5_0(30, "-30 dB"),
					Minus31_dB = new ChannelMpoOffsetStep_5_0(31, "-31 dB"),
					Minus32_dB = new ChannelMpoOffsetStep_5_0(32, "-32 dB"),
					}
				);
	}

	/// <summary>
	/// The private constructor limits this type to the 34 instances created in the static
	/// constructor. The id and name are passed on to the Step base.
	/// </summary>
	private ChannelMpoOffsetStep_5_0(int id, string name) : base(id, name) { }

} 

    }
}
