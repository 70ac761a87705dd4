/*
 * Models the pure-tone frequency input of the 10.0 command as a closed set of named values. Each
 * value is an instance of a sealed Step subclass with an integer id and a display name. The values
 * are static fields created in declaration order. The static constructor then hands all of them,
 * UnknownStepValue first, to a Steps<T> collection. The two explicit casts turn an id or a name
 * back into an instance by delegating to that collection. C# runs the static constructor before
 * any static member is first used, so the collection is filled before any cast reads it.
 */
#pragma warning disable CS3021
using System;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiConfiguration;

public partial class ElectroAcousticTest
{
    /// <summary>
    /// Any code that references this type gets an obsolete warning carrying this message; the type
    /// itself still works as before.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class CommandInput_PureToneFrequencyStep_10_0 : Step
    {
        /// <summary>
        /// Reserved id -1 sits outside the 0-based range of real frequencies. Its name carries the
        /// service version and the input name, so it can be told apart from the UnknownStepValue of
        /// other step types.
        /// </summary>
        public static readonly CommandInput_PureToneFrequencyStep_10_0 UnknownStepValue = new CommandInput_PureToneFrequencyStep_10_0(-1, "UnknownStepValue - ElectroAcousticTest 10.0 - PureToneFrequency");
        /// <summary>
        /// Real values take consecutive ids from 0 in declaration order. The id is the position in
        /// this list, not the frequency: 250Hz is id 0, and 8000Hz is id 30.
        /// </summary>
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _250Hz = new CommandInput_PureToneFrequencyStep_10_0(0, "250Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _292Hz = new CommandInput_PureToneFrequencyStep_10_0(1, "292Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _333Hz = new CommandInput_PureToneFrequencyStep_10_0(2, "333Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _375Hz = new CommandInput_PureToneFrequencyStep_10_0(3, "375Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _417Hz = new CommandInput_PureToneFrequencyStep_10_0(4, "417Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _458Hz = new CommandInput_PureToneFrequencyStep_10_0(5, "458Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _500Hz = new CommandInput_PureToneFrequencyStep_10_0(6, "500Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _583Hz = new CommandInput_PureToneFrequencyStep_10_0(7, "583Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _667Hz = new CommandInput_PureToneFrequencyStep_10_0(8, "667Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _750Hz = new CommandInput_PureToneFrequencyStep_10_0(9, "750Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _833Hz = new CommandInput_PureToneFrequencyStep_10_0(10, "833Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _917Hz = new CommandInput_PureToneFrequencyStep_10_0(11, "917Hz");
        /// <summary>
        /// Worked example: the cast (CommandInput_PureToneFrequencyStep_10_0)12 asks Steps for id
        /// 12, and the value declared here with id 12 is _1000Hz.
        /// </summary>
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _1000Hz = new CommandInput_PureToneFrequencyStep_10_0(12, "1000Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _1167Hz = new CommandInput_PureToneFrequencyStep_10_0(13, "1167Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _1333Hz = new CommandInput_PureToneFrequencyStep_10_0(14, "1333Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _1500Hz = new CommandInput_PureToneFrequencyStep_10_0(15, "1500Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _1667Hz = new CommandInput_PureToneFrequencyStep_10_0(16, "1667Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _1833Hz = new CommandInput_PureToneFrequencyStep_10_0(17, "1833Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _2000Hz = new CommandInput_PureToneFrequencyStep_10_0(18, "2000Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _2333Hz = new CommandInput_PureToneFrequencyStep_10_0(19, "2333Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _2667Hz = new CommandInput_PureToneFrequencyStep_10_0(20, "2667Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _3000Hz = new CommandInput_PureToneFrequencyStep_10_0(21, "3000Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _3333Hz = new CommandInput_PureToneFrequencyStep_10_0(22, "3333Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _3667Hz = new CommandInput_PureToneFrequencyStep_10_0(23, "3667Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _4000Hz = new CommandInput_PureToneFrequencyStep_10_0(24, "4000Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _4667Hz = new CommandInput_PureToneFrequencyStep_10_0(25, "4667Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _5333Hz = new CommandInput_PureToneFrequencyStep_10_0(26, "5333Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _6000Hz = new CommandInput_PureToneFrequencyStep_10_0(27, "6000Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _6667Hz = new CommandInput_PureToneFrequencyStep_10_0(28, "6667Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _7333Hz = new CommandInput_PureToneFrequencyStep_10_0(29, "7333Hz");
        public static readonly CommandInput_PureToneFrequencyStep_10_0 _8000Hz = new CommandInput_PureToneFrequencyStep_10_0(30, "8000Hz");
        /// <summary>
        /// Has no initializer; it is assigned only in the static constructor, after every value
        /// field above already holds its instance.
        /// </summary>
        public static readonly Steps<CommandInput_PureToneFrequencyStep_10_0> Steps;

        /// <summary>
        /// Private, so the instances declared in this class are the only ones that can exist, and
        /// callers obtain values only through the fields or the casts.
        /// </summary>
        private CommandInput_PureToneFrequencyStep_10_0(int id, string name) : base(id, name) { }

        /// <summary>
        /// Does no lookup of its own: the id is passed to Steps.GetStepByID, so the result is
        /// whatever that collection holds for the id.
        /// </summary>
        public static explicit operator CommandInput_PureToneFrequencyStep_10_0(int id)
        {
            return Steps.GetStepByID(id);
        }

        /// <summary>
        /// The name is matched through Steps.GetStepByName against the strings given to the
        /// constructor, such as "1000Hz", rather than the field identifier _1000Hz.
        /// </summary>
        public static explicit operator CommandInput_PureToneFrequencyStep_10_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// A new frequency needs both a field above and an entry in this argument list, because the
        /// Steps instance receives only the values listed here.
        /// </summary>
        static CommandInput_PureToneFrequencyStep_10_0()
        {
            Steps = new Steps<CommandInput_PureToneFrequencyStep_10_0>(
            UnknownStepValue,
            _250Hz,_292Hz,_333Hz,_375Hz,_417Hz,_458Hz,_500Hz,_583Hz,_667Hz,_750Hz,_833Hz,_917Hz,_1000Hz,_1167Hz,_1333Hz,_1500Hz,_1667Hz,_1833Hz,_2000Hz,_2333Hz,_2667Hz,_3000Hz,_3333Hz,_3667Hz,_4000Hz,_4667Hz,_5333Hz,_6000Hz,_6667Hz,_7333Hz,_8000Hz);
        }
    }
}
