/*
 * Defines four fixed sets of attenuation levels, one class per open set. Each class has 22 static
 * instances running from 0 dB down to -21 dB in 1 dB steps, plus a separate unknown value with ID
 * -1. Each class also gathers its instances into its own Steps collection and offers explicit
 * casts from an int ID or a name string, both of which look up that collection. The constructors
 * are private and the classes sealed, so the listed fields are the only instances of each type.
 * Callers get values by field, by cast, or through Steps. The four classes are separate types, so
 * a value from one set does not fit where another set's type is expected, even though their IDs
 * and names line up one to one.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MaximumPowerOutput
    {
    /// <summary>
    /// Enumeration-style type for open set 1. The ID counts the attenuation in whole dB as a
    /// positive number, so ID n carries the name "-ndB" and ID 0 carries "0dB". For example, ID 7
    /// is the field Minus7dB with the name "-7dB".
    /// </summary>
    public sealed class ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 : Step
    {
        #region StepValues

		/// <summary>
		/// Sentinel with ID -1, outside the 0 to 21 range of real levels. Its long name includes
		/// the set number, so the four sentinels have distinct names even though all share ID -1.
		/// It goes to the Steps constructor as its own argument rather than inside the array of
		/// levels.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 (-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationOpenSet1");//MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationOpenSet1

		/// <summary>
		/// The field is called _0dB because a C# identifier cannot start with a digit. Its name
		/// string is "0dB", with no sign, unlike every other level.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 _0dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(0, 	"0dB");
		/// <summary>
		/// Each step is given a display string such as "-1dB" as its name, not the field identifier
		/// Minus1dB. Keep the two apart when building text for the string cast.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(1, 	"-1dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(2, 	"-2dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(3, 	"-3dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(4, 	"-4dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(5, 	"-5dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(6, 	"-6dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(7, 	"-7dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(8, 	"-8dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(9, 	"-9dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(10, 	"-10dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(11, 	"-11dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(12, 	"-12dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(13, 	"-13dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(14, 	"-14dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(15, 	"-15dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(16, 	"-16dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(17, 	"-17dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(18, 	"-18dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(19, 	"-19dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(20, 	"-20dB");
		/// <summary>
		/// Last real level. IDs 0 through 21 with no gaps give 22 listed values. Adding a level
		/// needs both a new field here and a matching entry in the array below.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 	(21, 	"-21dB");

        /// <summary>
        /// C# runs static field initializers in textual order, so this collection is built only
        /// after all 23 fields above hold instances. Moving it above them would pass null
        /// references in the array and as the sentinel argument. The array lists the levels in
        /// ascending ID order.
        /// </summary>
        public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 > Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 >(UnknownStepValue,
							new ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 [] { _0dB, Minus1dB, Minus2dB, Minus3dB, Minus4dB, Minus5dB, Minus6dB, Minus7dB, Minus8dB, Minus9dB, Minus10dB, Minus11dB, Minus12dB, Minus13dB, Minus14dB, Minus15dB, Minus16dB, Minus17dB, Minus18dB, Minus19dB, Minus20dB, Minus21dB});// ChannelMpoLowfreqAttenuationOpenSet1 

		/// <summary>
		/// Explicit cast from a raw ID. For example,
		/// (ChannelMpoLowfreqAttenuationOpenSet1Step_4_0)5 hands 5 to Steps.GetStepByID and returns
		/// whatever that lookup gives. What comes back for an ID outside the list, such as 22, is
		/// up to the Steps class.
		/// </summary>
		public static explicit operator ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 (int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Explicit cast from text, passed unchanged to Steps.GetStepByName. The stored names are
		/// the display strings like "-5dB", not the field identifiers.
		/// </summary>
		public static explicit operator ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 (string name)
		{
            return Steps.GetStepByName(name);
		}

        #endregion

        /// <summary>
        /// Private, so only the field initializers of this class can create instances. It passes
        /// the ID and name straight to the base Step constructor and adds nothing of its own.
        /// </summary>
        private ChannelMpoLowfreqAttenuationOpenSet1Step_4_0 (int id, string name) : base(id, name)
        {
			
        }

    }
    /// <summary>
    /// Same 22-level layout as set 1, but a distinct type with its own Steps collection. Set 2
    /// lookups therefore only see set 2 instances, even where IDs and names match set 1.
    /// </summary>
    public sealed class ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 : Step
    {
        #region StepValues

		/// <summary>
		/// Sentinel for set 2 with ID -1. Only the set number in its name differs from the other
		/// sets' sentinels.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 (-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationOpenSet2");//MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationOpenSet2

		/// <summary>
		/// (ChannelMpoLowfreqAttenuationOpenSet2Step_4_0)0 is looked up in this class's Steps,
		/// whose array holds this field and not set 1's _0dB, even though both have ID 0 and the
		/// name "0dB".
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 _0dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(0, 	"0dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(1, 	"-1dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(2, 	"-2dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(3, 	"-3dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(4, 	"-4dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(5, 	"-5dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(6, 	"-6dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(7, 	"-7dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(8, 	"-8dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(9, 	"-9dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(10, 	"-10dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(11, 	"-11dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(12, 	"-12dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(13, 	"-13dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(14, 	"-14dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(15, 	"-15dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(16, 	"-16dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(17, 	"-17dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(18, 	"-18dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(19, 	"-19dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(20, 	"-20dB");
		/// <summary>
		/// Final level of set 2. The range of 0 to -21 dB in 1 dB steps matches the other three
		/// sets.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 	(21, 	"-21dB");

        /// <summary>
        /// Declared after every value field for the same ordering reason as in set 1, so the array
        /// captures initialised instances rather than nulls.
        /// </summary>
        public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 > Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 >(UnknownStepValue,
							new ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 [] { _0dB, Minus1dB, Minus2dB, Minus3dB, Minus4dB, Minus5dB, Minus6dB, Minus7dB, Minus8dB, Minus9dB, Minus10dB, Minus11dB, Minus12dB, Minus13dB, Minus14dB, Minus15dB, Minus16dB, Minus17dB, Minus18dB, Minus19dB, Minus20dB, Minus21dB});// ChannelMpoLowfreqAttenuationOpenSet2 

		/// <summary>
		/// Resolves an int ID against set 2's collection only.
		/// </summary>
		public static explicit operator ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 (int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Resolves a display name such as "-12dB" against set 2's collection only.
		/// </summary>
		public static explicit operator ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 (string name)
		{
            return Steps.GetStepByName(name);
		}

        #endregion

        /// <summary>
        /// Private constructor, so set 2 stays closed to the fields listed above.
        /// </summary>
        private ChannelMpoLowfreqAttenuationOpenSet2Step_4_0 (int id, string name) : base(id, name)
        {
			
        }

    }
    /// <summary>
    /// Open set 3, a distinct type with the same IDs 0 to 21 and the same display names as the
    /// other sets.
    /// </summary>
    public sealed class ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 : Step
    {
        #region StepValues

		/// <summary>
		/// Sentinel for set 3, ID -1, passed to Steps apart from the real levels.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 (-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationOpenSet3");//MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationOpenSet3

		/// <summary>
		/// ID 0 with the unsigned name "0dB" is the only level without a leading minus sign.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 _0dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(0, 	"0dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(1, 	"-1dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(2, 	"-2dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(3, 	"-3dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(4, 	"-4dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(5, 	"-5dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(6, 	"-6dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(7, 	"-7dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(8, 	"-8dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(9, 	"-9dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(10, 	"-10dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(11, 	"-11dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(12, 	"-12dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(13, 	"-13dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(14, 	"-14dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(15, 	"-15dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(16, 	"-16dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(17, 	"-17dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(18, 	"-18dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(19, 	"-19dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(20, 	"-20dB");
		/// <summary>
		/// ID 21, "-21dB", closes the range. An ID above 21 has no matching field in this class.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 	(21, 	"-21dB");

        /// <summary>
        /// Must stay below all value fields, because static initializers run top to bottom and
        /// earlier placement would capture nulls. The array order follows ascending IDs.
        /// </summary>
        public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 > Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 >(UnknownStepValue,
							new ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 [] { _0dB, Minus1dB, Minus2dB, Minus3dB, Minus4dB, Minus5dB, Minus6dB, Minus7dB, Minus8dB, Minus9dB, Minus10dB, Minus11dB, Minus12dB, Minus13dB, Minus14dB, Minus15dB, Minus16dB, Minus17dB, Minus18dB, Minus19dB, Minus20dB, Minus21dB});// ChannelMpoLowfreqAttenuationOpenSet3 

		/// <summary>
		/// For example, (ChannelMpoLowfreqAttenuationOpenSet3Step_4_0)14 asks set 3's Steps for ID
		/// 14, which the array pairs with Minus14dB.
		/// </summary>
		public static explicit operator ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 (int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Looks a name up in set 3's Steps. The text form is "-14dB", not the identifier
		/// Minus14dB.
		/// </summary>
		public static explicit operator ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 (string name)
		{
            return Steps.GetStepByName(name);
		}

        #endregion

        /// <summary>
        /// Private and feeding only the base class, so no other instances of set 3 can exist.
        /// </summary>
        private ChannelMpoLowfreqAttenuationOpenSet3Step_4_0 (int id, string name) : base(id, name)
        {
			
        }

    }
    /// <summary>
    /// Open set 4, the last of the four, built the same way. Because each set is its own sealed
    /// type, set 4 values cannot be cast from another set's values by any operator in this class.
    /// </summary>
    public sealed class ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 : Step
    {
        #region StepValues

		/// <summary>
		/// Sentinel for set 4 with ID -1. Its name ends in the set number, which distinguishes it
		/// from the other three sentinels.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 UnknownStepValue = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 (-1, "UnknownStepValue - MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationOpenSet4");//MaximumPowerOutput 4.0 - ChannelMpoLowfreqAttenuationOpenSet4

		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 _0dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(0, 	"0dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus1dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(1, 	"-1dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus2dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(2, 	"-2dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus3dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(3, 	"-3dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus4dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(4, 	"-4dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus5dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(5, 	"-5dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus6dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(6, 	"-6dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus7dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(7, 	"-7dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus8dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(8, 	"-8dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus9dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(9, 	"-9dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus10dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(10, 	"-10dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus11dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(11, 	"-11dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus12dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(12, 	"-12dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus13dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(13, 	"-13dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus14dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(14, 	"-14dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus15dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(15, 	"-15dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus16dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(16, 	"-16dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus17dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(17, 	"-17dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus18dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(18, 	"-18dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus19dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(19, 	"-19dB");
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus20dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(20, 	"-20dB");
		/// <summary>
		/// Last real level of set 4. IDs 0 to 21 give 22 entries, matching the array below.
		/// </summary>
		public static readonly ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 Minus21dB = new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 	(21, 	"-21dB");

        /// <summary>
        /// Same ordering rule as the other sets: built after all fields so the sentinel and the 22
        /// levels are non-null when the collection receives them.
        /// </summary>
        public static readonly Steps<ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 > Steps = new Steps<ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 >(UnknownStepValue,
							new ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 [] { _0dB, Minus1dB, Minus2dB, Minus3dB, Minus4dB, Minus5dB, Minus6dB, Minus7dB, Minus8dB, Minus9dB, Minus10dB, Minus11dB, Minus12dB, Minus13dB, Minus14dB, Minus15dB, Minus16dB, Minus17dB, Minus18dB, Minus19dB, Minus20dB, Minus21dB});// ChannelMpoLowfreqAttenuationOpenSet4 

		/// <summary>
		/// Resolves an int ID against set 4's collection.
		/// </summary>
		public static explicit operator ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 (int id)
		{
			return Steps.GetStepByID(id);
		}

		/// <summary>
		/// Resolves a display name against set 4's collection.
		/// </summary>
		public static explicit operator ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 (string name)
		{
            return Steps.GetStepByName(name);
		}

        #endregion

        /// <summary>
        /// Private, so the listed fields are the only set 4 values, and both ID and name go
        /// unchanged to Step.
        /// </summary>
        private ChannelMpoLowfreqAttenuationOpenSet4Step_4_0 (int id, string name) : base(id, name)
        {
			
        }

    }
   }
}
