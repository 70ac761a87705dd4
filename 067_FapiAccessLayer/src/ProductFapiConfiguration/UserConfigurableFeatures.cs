/*
 * Defines, for each of the versions 2.5, 3.0, 3.1, 3.2, 3.3, 4.0 and 6.0, five closed sets of
 * named values: ConfiguredScShape, ScRange, TinVcRange, VcRange and IntelliZoomValue. Each set is
 * a sealed Step subclass whose private constructor is called only by that class's own static
 * fields, so the listed instances are the whole set. After those fields are created, a static
 * Steps table collects them along with a separate unknown value of id -1. Callers turn a raw
 * integer id or a name string into a step with an explicit cast, and the cast hands the lookup to
 * that table. The version is part of each type name, so equal ids in two versions still belong to
 * different types.
 */
using System.Numerics;
using System.CodeDom.Compiler;
using FapiAccessLayer.Abstractions;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// This file contains UserConfigurableFeatures helper classes
    /// </summary>
    public class UserConfigurableFeatures
    {
        /// <summary>
        /// Eight shape values for version 2.5 with ids 0 through 7, where each name is simply the
        /// id written as digits, so id 5 and the name "5" both belong to the field _5.
        /// </summary>
        public sealed class ConfiguredScShapeStep_2_5 : Step
        {
            /// <summary>
            /// Sentinel with id -1, which lies below the 0 to 7 range of the listed values and so
            /// never shares an id with one of them. Its name carries version 2.5 and the feature
            /// name, which makes it differ from every other sentinel name in this set of classes.
            /// </summary>
            public static readonly ConfiguredScShapeStep_2_5 UnknownStepValue = new ConfiguredScShapeStep_2_5(-1, "UnknownStepValue - UserConfigurableFeatures 2.5 - ConfiguredScShape");
            public static readonly ConfiguredScShapeStep_2_5 _0 = new ConfiguredScShapeStep_2_5(0, "0");
            public static readonly ConfiguredScShapeStep_2_5 _1 = new ConfiguredScShapeStep_2_5(1, "1");
            public static readonly ConfiguredScShapeStep_2_5 _2 = new ConfiguredScShapeStep_2_5(2, "2");
            public static readonly ConfiguredScShapeStep_2_5 _3 = new ConfiguredScShapeStep_2_5(3, "3");
            public static readonly ConfiguredScShapeStep_2_5 _4 = new ConfiguredScShapeStep_2_5(4, "4");
            public static readonly ConfiguredScShapeStep_2_5 _5 = new ConfiguredScShapeStep_2_5(5, "5");
            public static readonly ConfiguredScShapeStep_2_5 _6 = new ConfiguredScShapeStep_2_5(6, "6");
            public static readonly ConfiguredScShapeStep_2_5 _7 = new ConfiguredScShapeStep_2_5(7, "7");

            /// <summary>
            /// Static fields are initialized in textual order, so this table must stay below the
            /// eight value fields; if it were placed above them, the array would be built from null
            /// references. The sentinel is passed apart from the array, and the array lists the
            /// values in ascending id order.
            /// </summary>
            public static readonly Steps<ConfiguredScShapeStep_2_5> Steps = new Steps<ConfiguredScShapeStep_2_5>(UnknownStepValue, new ConfiguredScShapeStep_2_5[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            /// <summary>
            /// Turns a raw id into a step by delegating to the Steps table, so
            /// (ConfiguredScShapeStep_2_5)3 asks the table for id 3. Because the operator is
            /// explicit, it runs only where a cast is written, never by silent conversion of an
            /// int.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_2_5(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Passes the name text, such as "3", to the table's name lookup; nothing in this class
            /// parses that text as a number.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_2_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so the eight values and the sentinel above are the only instances of this
            /// type; each is created once during static initialization and reached through its
            /// field.
            /// </summary>
            private ConfiguredScShapeStep_2_5(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Five range values for version 2.5 with ids 0 to 4, where the dB label is eight times the
        /// id: id 3 is "24 dB" (3 × 8) and id 4 is "32 dB".
        /// </summary>
        public sealed class ScRangeStep_2_5 : Step
        {
            /// <summary>
            /// Sentinel of id -1, one below the lowest listed id 0; its name records version 2.5
            /// and ScRange.
            /// </summary>
            public static readonly ScRangeStep_2_5 UnknownStepValue = new ScRangeStep_2_5(-1, "UnknownStepValue - UserConfigurableFeatures 2.5 - ScRange");
            /// <summary>
            /// Field names start with an underscore because a C# identifier cannot begin with a
            /// digit, and the number in a field name is the dB label, not the id: _8_dB has id 1.
            /// </summary>
            public static readonly ScRangeStep_2_5 _0_dB = new ScRangeStep_2_5(0, "0 dB");
            public static readonly ScRangeStep_2_5 _8_dB = new ScRangeStep_2_5(1, "8 dB");
            public static readonly ScRangeStep_2_5 _16_dB = new ScRangeStep_2_5(2, "16 dB");
            public static readonly ScRangeStep_2_5 _24_dB = new ScRangeStep_2_5(3, "24 dB");
            public static readonly ScRangeStep_2_5 _32_dB = new ScRangeStep_2_5(4, "32 dB");

            /// <summary>
            /// Built only after the five dB fields above exist, because static initializers run top
            /// to bottom; the array order 0, 8, 16, 24, 32 dB matches ids 0 to 4.
            /// </summary>
            public static readonly Steps<ScRangeStep_2_5> Steps = new Steps<ScRangeStep_2_5>(UnknownStepValue, new ScRangeStep_2_5[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// Explicit int cast: (ScRangeStep_2_5)2 asks the table for id 2, which is the "16 dB"
            /// entry, and ids outside 0 to 4 match no listed value.
            /// </summary>
            public static explicit operator ScRangeStep_2_5(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name cast. The registered names have a space before "dB", so "16 dB" equals the
            /// _16_dB entry's name, while "16dB" equals none of them.
            /// </summary>
            public static explicit operator ScRangeStep_2_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Called only from this class's own static fields, which keeps the set closed at the
            /// five values and the sentinel.
            /// </summary>
            private ScRangeStep_2_5(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Uses the same 0 to 32 dB scale as ScRange in 2.5 but is a separate type, so a TinVcRange
        /// value cannot be passed where a ScRange value is expected, even though id 2 means "16 dB"
        /// in both.
        /// </summary>
        public sealed class TinVcRangeStep_2_5 : Step
        {
            /// <summary>
            /// Sentinel at id -1. Its name ends in TinVcRange, and that ending is the only part
            /// that sets it apart from the 2.5 ScRange and VcRange sentinel names.
            /// </summary>
            public static readonly TinVcRangeStep_2_5 UnknownStepValue = new TinVcRangeStep_2_5(-1, "UnknownStepValue - UserConfigurableFeatures 2.5 - TinVcRange");
            public static readonly TinVcRangeStep_2_5 _0_dB = new TinVcRangeStep_2_5(0, "0 dB");
            public static readonly TinVcRangeStep_2_5 _8_dB = new TinVcRangeStep_2_5(1, "8 dB");
            public static readonly TinVcRangeStep_2_5 _16_dB = new TinVcRangeStep_2_5(2, "16 dB");
            public static readonly TinVcRangeStep_2_5 _24_dB = new TinVcRangeStep_2_5(3, "24 dB");
            public static readonly TinVcRangeStep_2_5 _32_dB = new TinVcRangeStep_2_5(4, "32 dB");

            /// <summary>
            /// Holds the five values in id order next to the separate sentinel. It must remain
            /// after the field declarations it reads, because static fields are set in the order
            /// they are written.
            /// </summary>
            public static readonly Steps<TinVcRangeStep_2_5> Steps = new Steps<TinVcRangeStep_2_5>(UnknownStepValue, new TinVcRangeStep_2_5[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// Maps an id, such as 4 for "32 dB", to a step through the table; the cast is
            /// explicit, so an int never becomes a step without one.
            /// </summary>
            public static explicit operator TinVcRangeStep_2_5(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Looks a step up by its label text, such as "8 dB" for id 1, through the table's name
            /// lookup.
            /// </summary>
            public static explicit operator TinVcRangeStep_2_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Passes the id and name to the Step base; only the fields above call this
            /// constructor.
            /// </summary>
            private TinVcRangeStep_2_5(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// VcRange scale for 2.5: ids 0 to 4 are labelled 0, 8, 16, 24 and 32 dB, the same
        /// id-to-label mapping this version uses for ScRange and TinVcRange.
        /// </summary>
        public sealed class VcRangeStep_2_5 : Step
        {
            /// <summary>
            /// Sentinel of id -1, kept out of the listed array and handed to the table on its own.
            /// </summary>
            public static readonly VcRangeStep_2_5 UnknownStepValue = new VcRangeStep_2_5(-1, "UnknownStepValue - UserConfigurableFeatures 2.5 - VcRange");
            public static readonly VcRangeStep_2_5 _0_dB = new VcRangeStep_2_5(0, "0 dB");
            public static readonly VcRangeStep_2_5 _8_dB = new VcRangeStep_2_5(1, "8 dB");
            public static readonly VcRangeStep_2_5 _16_dB = new VcRangeStep_2_5(2, "16 dB");
            public static readonly VcRangeStep_2_5 _24_dB = new VcRangeStep_2_5(3, "24 dB");
            public static readonly VcRangeStep_2_5 _32_dB = new VcRangeStep_2_5(4, "32 dB");

            /// <summary>
            /// Declared below the values it collects because static initializers run in textual
            /// order; moving it above them would store null references in the array.
            /// </summary>
            public static readonly Steps<VcRangeStep_2_5> Steps = new Steps<VcRangeStep_2_5>(UnknownStepValue, new VcRangeStep_2_5[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// Explicit conversion from an id; (VcRangeStep_2_5)0 asks the table for the "0 dB"
            /// entry.
            /// </summary>
            public static explicit operator VcRangeStep_2_5(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Explicit conversion from a label, resolved by the same table that the int cast uses.
            /// </summary>
            public static explicit operator VcRangeStep_2_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so no code outside this class can add a sixth range value.
            /// </summary>
            private VcRangeStep_2_5(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Eleven values with ids 0 to 10, numbered in this order: two Omni Directional, three
        /// DirMic static, one DirMic static/adapitive, three DirMic adapitive and two NarrowFocus.
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_2_5 : Step
        {
            /// <summary>
            /// Sentinel with id -1, below the lowest listed id 0. Its name ends in
            /// IntelliZoomValue, not in the full class name.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_2_5 UnknownStepValue = new CommandInput_IntelliZoomValueStep_2_5(-1, "UnknownStepValue - UserConfigurableFeatures 2.5 - IntelliZoomValue");
            public static readonly CommandInput_IntelliZoomValueStep_2_5 Omni_Directional_1 = new CommandInput_IntelliZoomValueStep_2_5(0, "Omni Directional 1");
            public static readonly CommandInput_IntelliZoomValueStep_2_5 Omni_Directional_2 = new CommandInput_IntelliZoomValueStep_2_5(1, "Omni Directional 2");
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_static_1 = new CommandInput_IntelliZoomValueStep_2_5(2, "DirMic static 1");
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_static_2 = new CommandInput_IntelliZoomValueStep_2_5(3, "DirMic static 2");
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_static_3 = new CommandInput_IntelliZoomValueStep_2_5(4, "DirMic static 3");
            /// <summary>
            /// The name text contains a slash, "DirMic static/adapitive", where the field name uses
            /// an underscore; the slash form is the name this entry is registered under.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_static_adapitive = new CommandInput_IntelliZoomValueStep_2_5(5, "DirMic static/adapitive");
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_adapitive_1 = new CommandInput_IntelliZoomValueStep_2_5(6, "DirMic adapitive 1");
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_adapitive_2 = new CommandInput_IntelliZoomValueStep_2_5(7, "DirMic adapitive 2");
            /// <summary>
            /// Unlike the other entries, this one's name starts with its id, "8: DirMic adapitive
            /// 3", and the field name mirrors that prefix; the prefixed text is the name registered
            /// for id 8.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_2_5 _8__DirMic_adapitive_3 = new CommandInput_IntelliZoomValueStep_2_5(8, "8: DirMic adapitive 3");
            public static readonly CommandInput_IntelliZoomValueStep_2_5 NarrowFocus_1 = new CommandInput_IntelliZoomValueStep_2_5(9, "NarrowFocus 1");
            public static readonly CommandInput_IntelliZoomValueStep_2_5 NarrowFocus_2 = new CommandInput_IntelliZoomValueStep_2_5(10, "NarrowFocus 2");

            /// <summary>
            /// Lists all eleven values in id order and passes the sentinel separately. It must stay
            /// below the value fields because static fields are initialized from top to bottom.
            /// </summary>
            public static readonly Steps<CommandInput_IntelliZoomValueStep_2_5> Steps = new Steps<CommandInput_IntelliZoomValueStep_2_5>(UnknownStepValue, new CommandInput_IntelliZoomValueStep_2_5[] { Omni_Directional_1, Omni_Directional_2, DirMic_static_1, DirMic_static_2, DirMic_static_3, DirMic_static_adapitive, DirMic_adapitive_1, DirMic_adapitive_2, _8__DirMic_adapitive_3, NarrowFocus_1, NarrowFocus_2 });

            /// <summary>
            /// Id cast: (CommandInput_IntelliZoomValueStep_2_5)9 asks the table for "NarrowFocus
            /// 1".
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_2_5(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name cast through the same table. The names contain spaces, so "NarrowFocus 1" and
            /// "Omni Directional 2" are the forms registered here.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_2_5(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, which leaves the eleven listed values and the sentinel as the only
            /// instances.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_2_5(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// The version 3.0 shape set: ids 0 to 7 named "0" to "7". Its content matches the 2.5 set,
        /// but it is a distinct type, so values of the two versions are separate objects.
        /// </summary>
        public sealed class ConfiguredScShapeStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 sentinel whose name records version 3.0 and ConfiguredScShape.
            /// </summary>
            public static readonly ConfiguredScShapeStep_3_0 UnknownStepValue = new ConfiguredScShapeStep_3_0(-1, "UnknownStepValue - UserConfigurableFeatures 3.0 - ConfiguredScShape");
            public static readonly ConfiguredScShapeStep_3_0 _0 = new ConfiguredScShapeStep_3_0(0, "0");
            public static readonly ConfiguredScShapeStep_3_0 _1 = new ConfiguredScShapeStep_3_0(1, "1");
            public static readonly ConfiguredScShapeStep_3_0 _2 = new ConfiguredScShapeStep_3_0(2, "2");
            public static readonly ConfiguredScShapeStep_3_0 _3 = new ConfiguredScShapeStep_3_0(3, "3");
            public static readonly ConfiguredScShapeStep_3_0 _4 = new ConfiguredScShapeStep_3_0(4, "4");
            public static readonly ConfiguredScShapeStep_3_0 _5 = new ConfiguredScShapeStep_3_0(5, "5");
            public static readonly ConfiguredScShapeStep_3_0 _6 = new ConfiguredScShapeStep_3_0(6, "6");
            public static readonly ConfiguredScShapeStep_3_0 _7 = new ConfiguredScShapeStep_3_0(7, "7");

            /// <summary>
            /// Collects _0 through _7 after they exist. The textual order of static initializers
            /// guarantees this, so keep this line below them.
            /// </summary>
            public static readonly Steps<ConfiguredScShapeStep_3_0> Steps = new Steps<ConfiguredScShapeStep_3_0>(UnknownStepValue, new ConfiguredScShapeStep_3_0[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            /// <summary>
            /// (ConfiguredScShapeStep_3_0)7 asks this version's table for id 7, the highest listed
            /// id; 8 matches no listed value.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup over the digit strings "0" to "7".
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor, so the set stays at eight values plus the sentinel.
            /// </summary>
            private ConfiguredScShapeStep_3_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// ScRange for 3.0, with the same dB steps as 2.5: id n is labelled n × 8 dB, so id 1 is "8
        /// dB".
        /// </summary>
        public sealed class ScRangeStep_3_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, named for version 3.0 and ScRange.
            /// </summary>
            public static readonly ScRangeStep_3_0 UnknownStepValue = new ScRangeStep_3_0(-1, "UnknownStepValue - UserConfigurableFeatures 3.0 - ScRange");
            public static readonly ScRangeStep_3_0 _0_dB = new ScRangeStep_3_0(0, "0 dB");
            public static readonly ScRangeStep_3_0 _8_dB = new ScRangeStep_3_0(1, "8 dB");
            public static readonly ScRangeStep_3_0 _16_dB = new ScRangeStep_3_0(2, "16 dB");
            public static readonly ScRangeStep_3_0 _24_dB = new ScRangeStep_3_0(3, "24 dB");
            public static readonly ScRangeStep_3_0 _32_dB = new ScRangeStep_3_0(4, "32 dB");

            /// <summary>
            /// Table of the five range values in id order. It must be declared after them, since
            /// static fields are assigned top to bottom.
            /// </summary>
            public static readonly Steps<ScRangeStep_3_0> Steps = new Steps<ScRangeStep_3_0>(UnknownStepValue, new ScRangeStep_3_0[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// Cast from an id; 0 through 4 are the listed ids.
            /// </summary>
            public static explicit operator ScRangeStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Cast from a label such as "32 dB", resolved by the table's name lookup.
            /// </summary>
            public static explicit operator ScRangeStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Only the static fields above create instances.
            /// </summary>
            private ScRangeStep_3_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// TinVcRange for 3.0: ids 0 to 4 stand for 0 to 32 dB in 8 dB steps, so id 2 × 8 gives the
        /// "16 dB" label.
        /// </summary>
        public sealed class TinVcRangeStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 sentinel, held outside the listed array.
            /// </summary>
            public static readonly TinVcRangeStep_3_0 UnknownStepValue = new TinVcRangeStep_3_0(-1, "UnknownStepValue - UserConfigurableFeatures 3.0 - TinVcRange");
            public static readonly TinVcRangeStep_3_0 _0_dB = new TinVcRangeStep_3_0(0, "0 dB");
            public static readonly TinVcRangeStep_3_0 _8_dB = new TinVcRangeStep_3_0(1, "8 dB");
            public static readonly TinVcRangeStep_3_0 _16_dB = new TinVcRangeStep_3_0(2, "16 dB");
            public static readonly TinVcRangeStep_3_0 _24_dB = new TinVcRangeStep_3_0(3, "24 dB");
            public static readonly TinVcRangeStep_3_0 _32_dB = new TinVcRangeStep_3_0(4, "32 dB");

            /// <summary>
            /// Built from the fields above in declaration order, which static initialization
            /// requires.
            /// </summary>
            public static readonly Steps<TinVcRangeStep_3_0> Steps = new Steps<TinVcRangeStep_3_0>(UnknownStepValue, new TinVcRangeStep_3_0[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (TinVcRangeStep_3_0)3 asks the table for the "24 dB" entry.
            /// </summary>
            public static explicit operator TinVcRangeStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Uses the same table as the int cast, keyed by name text instead of id.
            /// </summary>
            public static explicit operator TinVcRangeStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private; instances come only from this class's fields.
            /// </summary>
            private TinVcRangeStep_3_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// VcRange for 3.0: five values on the 0 to 32 dB scale with id = dB ÷ 8, so "24 dB" has id
        /// 3.
        /// </summary>
        public sealed class VcRangeStep_3_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, whose name identifies version 3.0 and VcRange.
            /// </summary>
            public static readonly VcRangeStep_3_0 UnknownStepValue = new VcRangeStep_3_0(-1, "UnknownStepValue - UserConfigurableFeatures 3.0 - VcRange");
            public static readonly VcRangeStep_3_0 _0_dB = new VcRangeStep_3_0(0, "0 dB");
            public static readonly VcRangeStep_3_0 _8_dB = new VcRangeStep_3_0(1, "8 dB");
            public static readonly VcRangeStep_3_0 _16_dB = new VcRangeStep_3_0(2, "16 dB");
            public static readonly VcRangeStep_3_0 _24_dB = new VcRangeStep_3_0(3, "24 dB");
            public static readonly VcRangeStep_3_0 _32_dB = new VcRangeStep_3_0(4, "32 dB");

            /// <summary>
            /// Keep this below the value fields, because static initializers run in the order
            /// written.
            /// </summary>
            public static readonly Steps<VcRangeStep_3_0> Steps = new Steps<VcRangeStep_3_0>(UnknownStepValue, new VcRangeStep_3_0[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// Delegates the id to the table, so (VcRangeStep_3_0)1 asks for "8 dB".
            /// </summary>
            public static explicit operator VcRangeStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator VcRangeStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor, which keeps the set closed at five values and the sentinel.
            /// </summary>
            private VcRangeStep_3_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// IntelliZoomValue for 3.0: the same eleven names and ids 0 to 10 as in 2.5, declared as
        /// its own type.
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_3_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, named for version 3.0 and IntelliZoomValue.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_0 UnknownStepValue = new CommandInput_IntelliZoomValueStep_3_0(-1, "UnknownStepValue - UserConfigurableFeatures 3.0 - IntelliZoomValue");
            public static readonly CommandInput_IntelliZoomValueStep_3_0 Omni_Directional_1 = new CommandInput_IntelliZoomValueStep_3_0(0, "Omni Directional 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_0 Omni_Directional_2 = new CommandInput_IntelliZoomValueStep_3_0(1, "Omni Directional 2");
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_static_1 = new CommandInput_IntelliZoomValueStep_3_0(2, "DirMic static 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_static_2 = new CommandInput_IntelliZoomValueStep_3_0(3, "DirMic static 2");
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_static_3 = new CommandInput_IntelliZoomValueStep_3_0(4, "DirMic static 3");
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_static_adapitive = new CommandInput_IntelliZoomValueStep_3_0(5, "DirMic static/adapitive");
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_adapitive_1 = new CommandInput_IntelliZoomValueStep_3_0(6, "DirMic adapitive 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_adapitive_2 = new CommandInput_IntelliZoomValueStep_3_0(7, "DirMic adapitive 2");
            /// <summary>
            /// Registered under the prefixed name "8: DirMic adapitive 3", not under "DirMic
            /// adapitive 3".
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_0 _8__DirMic_adapitive_3 = new CommandInput_IntelliZoomValueStep_3_0(8, "8: DirMic adapitive 3");
            public static readonly CommandInput_IntelliZoomValueStep_3_0 NarrowFocus_1 = new CommandInput_IntelliZoomValueStep_3_0(9, "NarrowFocus 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_0 NarrowFocus_2 = new CommandInput_IntelliZoomValueStep_3_0(10, "NarrowFocus 2");

            /// <summary>
            /// Eleven values in id order. The table stays after their declarations, so none of them
            /// is null when the array is built.
            /// </summary>
            public static readonly Steps<CommandInput_IntelliZoomValueStep_3_0> Steps = new Steps<CommandInput_IntelliZoomValueStep_3_0>(UnknownStepValue, new CommandInput_IntelliZoomValueStep_3_0[] { Omni_Directional_1, Omni_Directional_2, DirMic_static_1, DirMic_static_2, DirMic_static_3, DirMic_static_adapitive, DirMic_adapitive_1, DirMic_adapitive_2, _8__DirMic_adapitive_3, NarrowFocus_1, NarrowFocus_2 });

            /// <summary>
            /// (CommandInput_IntelliZoomValueStep_3_0)5 asks the table for "DirMic
            /// static/adapitive".
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup; the static/adapitive entry's name keeps its slash.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so no further zoom values can be created.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_3_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Version 3.1 shape set, again with ids 0 to 7 and names equal to the id digits; id 2 is
        /// named "2".
        /// </summary>
        public sealed class ConfiguredScShapeStep_3_1 : Step
        {
            /// <summary>
            /// Sentinel at id -1, its name marked with version 3.1.
            /// </summary>
            public static readonly ConfiguredScShapeStep_3_1 UnknownStepValue = new ConfiguredScShapeStep_3_1(-1, "UnknownStepValue - UserConfigurableFeatures 3.1 - ConfiguredScShape");
            public static readonly ConfiguredScShapeStep_3_1 _0 = new ConfiguredScShapeStep_3_1(0, "0");
            public static readonly ConfiguredScShapeStep_3_1 _1 = new ConfiguredScShapeStep_3_1(1, "1");
            public static readonly ConfiguredScShapeStep_3_1 _2 = new ConfiguredScShapeStep_3_1(2, "2");
            public static readonly ConfiguredScShapeStep_3_1 _3 = new ConfiguredScShapeStep_3_1(3, "3");
            public static readonly ConfiguredScShapeStep_3_1 _4 = new ConfiguredScShapeStep_3_1(4, "4");
            public static readonly ConfiguredScShapeStep_3_1 _5 = new ConfiguredScShapeStep_3_1(5, "5");
            public static readonly ConfiguredScShapeStep_3_1 _6 = new ConfiguredScShapeStep_3_1(6, "6");
            public static readonly ConfiguredScShapeStep_3_1 _7 = new ConfiguredScShapeStep_3_1(7, "7");

            /// <summary>
            /// Declared after _0 to _7 so the array is filled with real instances; static field
            /// order decides this.
            /// </summary>
            public static readonly Steps<ConfiguredScShapeStep_3_1> Steps = new Steps<ConfiguredScShapeStep_3_1>(UnknownStepValue, new ConfiguredScShapeStep_3_1[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            /// <summary>
            /// Explicit id cast: 6, for example, asks the 3.1 table for the id of _6.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Explicit name cast over the digit-string names.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private; the eight fields and the sentinel are all the instances there are.
            /// </summary>
            private ConfiguredScShapeStep_3_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// ScRange for 3.1 on the 8 dB grid: 0, 8, 16, 24 and 32 dB at ids 0 to 4.
        /// </summary>
        public sealed class ScRangeStep_3_1 : Step
        {
            /// <summary>
            /// Id -1 sentinel, passed to the table apart from the five listed values.
            /// </summary>
            public static readonly ScRangeStep_3_1 UnknownStepValue = new ScRangeStep_3_1(-1, "UnknownStepValue - UserConfigurableFeatures 3.1 - ScRange");
            public static readonly ScRangeStep_3_1 _0_dB = new ScRangeStep_3_1(0, "0 dB");
            public static readonly ScRangeStep_3_1 _8_dB = new ScRangeStep_3_1(1, "8 dB");
            public static readonly ScRangeStep_3_1 _16_dB = new ScRangeStep_3_1(2, "16 dB");
            public static readonly ScRangeStep_3_1 _24_dB = new ScRangeStep_3_1(3, "24 dB");
            public static readonly ScRangeStep_3_1 _32_dB = new ScRangeStep_3_1(4, "32 dB");

            /// <summary>
            /// Array order matches id order 0 to 4; keep this after the fields it reads.
            /// </summary>
            public static readonly Steps<ScRangeStep_3_1> Steps = new Steps<ScRangeStep_3_1>(UnknownStepValue, new ScRangeStep_3_1[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (ScRangeStep_3_1)4 asks the table for the "32 dB" entry.
            /// </summary>
            public static explicit operator ScRangeStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ScRangeStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so only these five ranges and the sentinel exist for 3.1.
            /// </summary>
            private ScRangeStep_3_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// TinVcRange for 3.1: the same five-step dB scale, but a type separate from this version's
        /// ScRange and VcRange.
        /// </summary>
        public sealed class TinVcRangeStep_3_1 : Step
        {
            /// <summary>
            /// Sentinel at id -1, whose name identifies 3.1 and TinVcRange.
            /// </summary>
            public static readonly TinVcRangeStep_3_1 UnknownStepValue = new TinVcRangeStep_3_1(-1, "UnknownStepValue - UserConfigurableFeatures 3.1 - TinVcRange");
            public static readonly TinVcRangeStep_3_1 _0_dB = new TinVcRangeStep_3_1(0, "0 dB");
            public static readonly TinVcRangeStep_3_1 _8_dB = new TinVcRangeStep_3_1(1, "8 dB");
            public static readonly TinVcRangeStep_3_1 _16_dB = new TinVcRangeStep_3_1(2, "16 dB");
            public static readonly TinVcRangeStep_3_1 _24_dB = new TinVcRangeStep_3_1(3, "24 dB");
            public static readonly TinVcRangeStep_3_1 _32_dB = new TinVcRangeStep_3_1(4, "32 dB");

            /// <summary>
            /// Must follow the field declarations, because static initializers run top to bottom.
            /// </summary>
            public static readonly Steps<TinVcRangeStep_3_1> Steps = new Steps<TinVcRangeStep_3_1>(UnknownStepValue, new TinVcRangeStep_3_1[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// Id cast: (TinVcRangeStep_3_1)1 asks the table for "8 dB".
            /// </summary>
            public static explicit operator TinVcRangeStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator TinVcRangeStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Only the fields above construct instances of this type.
            /// </summary>
            private TinVcRangeStep_3_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// VcRange for 3.1: ids 0 to 4 labelled 0 to 32 dB, each label being the id times 8.
        /// </summary>
        public sealed class VcRangeStep_3_1 : Step
        {
            /// <summary>
            /// Sentinel at id -1, outside the listed 0 to 4.
            /// </summary>
            public static readonly VcRangeStep_3_1 UnknownStepValue = new VcRangeStep_3_1(-1, "UnknownStepValue - UserConfigurableFeatures 3.1 - VcRange");
            public static readonly VcRangeStep_3_1 _0_dB = new VcRangeStep_3_1(0, "0 dB");
            public static readonly VcRangeStep_3_1 _8_dB = new VcRangeStep_3_1(1, "8 dB");
            public static readonly VcRangeStep_3_1 _16_dB = new VcRangeStep_3_1(2, "16 dB");
            public static readonly VcRangeStep_3_1 _24_dB = new VcRangeStep_3_1(3, "24 dB");
            public static readonly VcRangeStep_3_1 _32_dB = new VcRangeStep_3_1(4, "32 dB");

            /// <summary>
            /// Five values in ascending id order; declared last so each field is already assigned.
            /// </summary>
            public static readonly Steps<VcRangeStep_3_1> Steps = new Steps<VcRangeStep_3_1>(UnknownStepValue, new VcRangeStep_3_1[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (VcRangeStep_3_1)2 asks the table for "16 dB".
            /// </summary>
            public static explicit operator VcRangeStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator VcRangeStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor; the set is closed.
            /// </summary>
            private VcRangeStep_3_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// IntelliZoomValue for 3.1, with the same eleven entries and ids as the earlier versions.
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_3_1 : Step
        {
            /// <summary>
            /// Sentinel at id -1, named for 3.1.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_1 UnknownStepValue = new CommandInput_IntelliZoomValueStep_3_1(-1, "UnknownStepValue - UserConfigurableFeatures 3.1 - IntelliZoomValue");
            public static readonly CommandInput_IntelliZoomValueStep_3_1 Omni_Directional_1 = new CommandInput_IntelliZoomValueStep_3_1(0, "Omni Directional 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_1 Omni_Directional_2 = new CommandInput_IntelliZoomValueStep_3_1(1, "Omni Directional 2");
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_static_1 = new CommandInput_IntelliZoomValueStep_3_1(2, "DirMic static 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_static_2 = new CommandInput_IntelliZoomValueStep_3_1(3, "DirMic static 2");
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_static_3 = new CommandInput_IntelliZoomValueStep_3_1(4, "DirMic static 3");
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_static_adapitive = new CommandInput_IntelliZoomValueStep_3_1(5, "DirMic static/adapitive");
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_adapitive_1 = new CommandInput_IntelliZoomValueStep_3_1(6, "DirMic adapitive 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_adapitive_2 = new CommandInput_IntelliZoomValueStep_3_1(7, "DirMic adapitive 2");
            /// <summary>
            /// The name of id 8 carries the "8: " prefix, unlike the ten other names.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_1 _8__DirMic_adapitive_3 = new CommandInput_IntelliZoomValueStep_3_1(8, "8: DirMic adapitive 3");
            public static readonly CommandInput_IntelliZoomValueStep_3_1 NarrowFocus_1 = new CommandInput_IntelliZoomValueStep_3_1(9, "NarrowFocus 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_1 NarrowFocus_2 = new CommandInput_IntelliZoomValueStep_3_1(10, "NarrowFocus 2");

            /// <summary>
            /// Eleven values in id order; this table must stay below them because static fields
            /// initialize top down.
            /// </summary>
            public static readonly Steps<CommandInput_IntelliZoomValueStep_3_1> Steps = new Steps<CommandInput_IntelliZoomValueStep_3_1>(UnknownStepValue, new CommandInput_IntelliZoomValueStep_3_1[] { Omni_Directional_1, Omni_Directional_2, DirMic_static_1, DirMic_static_2, DirMic_static_3, DirMic_static_adapitive, DirMic_adapitive_1, DirMic_adapitive_2, _8__DirMic_adapitive_3, NarrowFocus_1, NarrowFocus_2 });

            /// <summary>
            /// (CommandInput_IntelliZoomValueStep_3_1)0 asks the table for "Omni Directional 1".
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_IntelliZoomValueStep_3_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so the eleven values and the sentinel are the only instances.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_3_1(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Version 3.2 shape set: eight values, ids 0 to 7, each named by its own digits.
        /// </summary>
        public sealed class ConfiguredScShapeStep_3_2 : Step
        {
            /// <summary>
            /// Id -1 sentinel whose name records 3.2 and ConfiguredScShape.
            /// </summary>
            public static readonly ConfiguredScShapeStep_3_2 UnknownStepValue = new ConfiguredScShapeStep_3_2(-1, "UnknownStepValue - UserConfigurableFeatures 3.2 - ConfiguredScShape");
            public static readonly ConfiguredScShapeStep_3_2 _0 = new ConfiguredScShapeStep_3_2(0, "0");
            public static readonly ConfiguredScShapeStep_3_2 _1 = new ConfiguredScShapeStep_3_2(1, "1");
            public static readonly ConfiguredScShapeStep_3_2 _2 = new ConfiguredScShapeStep_3_2(2, "2");
            public static readonly ConfiguredScShapeStep_3_2 _3 = new ConfiguredScShapeStep_3_2(3, "3");
            public static readonly ConfiguredScShapeStep_3_2 _4 = new ConfiguredScShapeStep_3_2(4, "4");
            public static readonly ConfiguredScShapeStep_3_2 _5 = new ConfiguredScShapeStep_3_2(5, "5");
            public static readonly ConfiguredScShapeStep_3_2 _6 = new ConfiguredScShapeStep_3_2(6, "6");
            public static readonly ConfiguredScShapeStep_3_2 _7 = new ConfiguredScShapeStep_3_2(7, "7");

            /// <summary>
            /// Depends on the eight fields above being assigned first, which textual static
            /// initialization order ensures.
            /// </summary>
            public static readonly Steps<ConfiguredScShapeStep_3_2> Steps = new Steps<ConfiguredScShapeStep_3_2>(UnknownStepValue, new ConfiguredScShapeStep_3_2[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            /// <summary>
            /// (ConfiguredScShapeStep_3_2)0 asks the table for the "0" entry.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ConfiguredScShapeStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private; no instances beyond the fields above.
            /// </summary>
            private ConfiguredScShapeStep_3_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// ScRange for 3.2: five values, where the id times 8 gives the dB label, so id 4 is "32
        /// dB".
        /// </summary>
        public sealed class ScRangeStep_3_2 : Step
        {
            /// <summary>
            /// Sentinel at id -1, separate from the listed values.
            /// </summary>
            public static readonly ScRangeStep_3_2 UnknownStepValue = new ScRangeStep_3_2(-1, "UnknownStepValue - UserConfigurableFeatures 3.2 - ScRange");
            public static readonly ScRangeStep_3_2 _0_dB = new ScRangeStep_3_2(0, "0 dB");
            public static readonly ScRangeStep_3_2 _8_dB = new ScRangeStep_3_2(1, "8 dB");
            public static readonly ScRangeStep_3_2 _16_dB = new ScRangeStep_3_2(2, "16 dB");
            public static readonly ScRangeStep_3_2 _24_dB = new ScRangeStep_3_2(3, "24 dB");
            public static readonly ScRangeStep_3_2 _32_dB = new ScRangeStep_3_2(4, "32 dB");

            /// <summary>
            /// Five values in id order, placed after the fields because static fields are assigned
            /// top to bottom.
            /// </summary>
            public static readonly Steps<ScRangeStep_3_2> Steps = new Steps<ScRangeStep_3_2>(UnknownStepValue, new ScRangeStep_3_2[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// Id cast: (ScRangeStep_3_2)3 asks the table for "24 dB".
            /// </summary>
            public static explicit operator ScRangeStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ScRangeStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, closing the 3.2 range set.
            /// </summary>
            private ScRangeStep_3_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// TinVcRange for 3.2 on the same 0 to 32 dB scale, kept as its own type.
        /// </summary>
        public sealed class TinVcRangeStep_3_2 : Step
        {
            /// <summary>
            /// Sentinel at id -1, whose name records 3.2 and TinVcRange.
            /// </summary>
            public static readonly TinVcRangeStep_3_2 UnknownStepValue = new TinVcRangeStep_3_2(-1, "UnknownStepValue - UserConfigurableFeatures 3.2 - TinVcRange");
            public static readonly TinVcRangeStep_3_2 _0_dB = new TinVcRangeStep_3_2(0, "0 dB");
            public static readonly TinVcRangeStep_3_2 _8_dB = new TinVcRangeStep_3_2(1, "8 dB");
            public static readonly TinVcRangeStep_3_2 _16_dB = new TinVcRangeStep_3_2(2, "16 dB");
            public static readonly TinVcRangeStep_3_2 _24_dB = new TinVcRangeStep_3_2(3, "24 dB");
            public static readonly TinVcRangeStep_3_2 _32_dB = new TinVcRangeStep_3_2(4, "32 dB");

            /// <summary>
            /// Built after the five fields in textual order, so none of them is null here.
            /// </summary>
            public static readonly Steps<TinVcRangeStep_3_2> Steps = new Steps<TinVcRangeStep_3_2>(UnknownStepValue, new TinVcRangeStep_3_2[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (TinVcRangeStep_3_2)0 asks the table for "0 dB".
            /// </summary>
            public static explicit operator TinVcRangeStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator TinVcRangeStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private; instances come only from these fields.
            /// </summary>
            private TinVcRangeStep_3_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// VcRange for 3.2: ids 0 to 4 for 0, 8, 16, 24 and 32 dB.
        /// </summary>
        public sealed class VcRangeStep_3_2 : Step
        {
            /// <summary>
            /// Sentinel at id -1, handed to the table apart from the array.
            /// </summary>
            public static readonly VcRangeStep_3_2 UnknownStepValue = new VcRangeStep_3_2(-1, "UnknownStepValue - UserConfigurableFeatures 3.2 - VcRange");
            public static readonly VcRangeStep_3_2 _0_dB = new VcRangeStep_3_2(0, "0 dB");
            public static readonly VcRangeStep_3_2 _8_dB = new VcRangeStep_3_2(1, "8 dB");
            public static readonly VcRangeStep_3_2 _16_dB = new VcRangeStep_3_2(2, "16 dB");
            public static readonly VcRangeStep_3_2 _24_dB = new VcRangeStep_3_2(3, "24 dB");
            public static readonly VcRangeStep_3_2 _32_dB = new VcRangeStep_3_2(4, "32 dB");

            /// <summary>
            /// Five values in id order; keep this after the fields it lists.
            /// </summary>
            public static readonly Steps<VcRangeStep_3_2> Steps = new Steps<VcRangeStep_3_2>(UnknownStepValue, new VcRangeStep_3_2[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (VcRangeStep_3_2)4 asks the table for "32 dB".
            /// </summary>
            public static explicit operator VcRangeStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator VcRangeStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor, so the set stays at five values plus the sentinel.
            /// </summary>
            private VcRangeStep_3_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// IntelliZoomValue for 3.2, with the same eleven names at ids 0 to 10.
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_3_2 : Step
        {
            /// <summary>
            /// Sentinel at id -1, named for 3.2 and IntelliZoomValue.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_2 UnknownStepValue = new CommandInput_IntelliZoomValueStep_3_2(-1, "UnknownStepValue - UserConfigurableFeatures 3.2 - IntelliZoomValue");
            public static readonly CommandInput_IntelliZoomValueStep_3_2 Omni_Directional_1 = new CommandInput_IntelliZoomValueStep_3_2(0, "Omni Directional 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_2 Omni_Directional_2 = new CommandInput_IntelliZoomValueStep_3_2(1, "Omni Directional 2");
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_static_1 = new CommandInput_IntelliZoomValueStep_3_2(2, "DirMic static 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_static_2 = new CommandInput_IntelliZoomValueStep_3_2(3, "DirMic static 2");
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_static_3 = new CommandInput_IntelliZoomValueStep_3_2(4, "DirMic static 3");
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_static_adapitive = new CommandInput_IntelliZoomValueStep_3_2(5, "DirMic static/adapitive");
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_adapitive_1 = new CommandInput_IntelliZoomValueStep_3_2(6, "DirMic adapitive 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_adapitive_2 = new CommandInput_IntelliZoomValueStep_3_2(7, "DirMic adapitive 2");
            /// <summary>
            /// The only name in this set that begins with its id, "8: DirMic adapitive 3".
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_2 _8__DirMic_adapitive_3 = new CommandInput_IntelliZoomValueStep_3_2(8, "8: DirMic adapitive 3");
            public static readonly CommandInput_IntelliZoomValueStep_3_2 NarrowFocus_1 = new CommandInput_IntelliZoomValueStep_3_2(9, "NarrowFocus 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_2 NarrowFocus_2 = new CommandInput_IntelliZoomValueStep_3_2(10, "NarrowFocus 2");

            /// <summary>
            /// Eleven values in id order; must stay below their declarations so the array holds no
            /// nulls.
            /// </summary>
            public static readonly Steps<CommandInput_IntelliZoomValueStep_3_2> Steps = new Steps<CommandInput_IntelliZoomValueStep_3_2>(UnknownStepValue, new CommandInput_IntelliZoomValueStep_3_2[] { Omni_Directional_1, Omni_Directional_2, DirMic_static_1, DirMic_static_2, DirMic_static_3, DirMic_static_adapitive, DirMic_adapitive_1, DirMic_adapitive_2, _8__DirMic_adapitive_3, NarrowFocus_1, NarrowFocus_2 });

            /// <summary>
            /// (CommandInput_IntelliZoomValueStep_3_2)10 asks the table for "NarrowFocus 2", the
            /// highest listed id.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_IntelliZoomValueStep_3_2(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so only the listed zoom values exist.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_3_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Version 3.3 shape set, again ids 0 to 7 named "0" to "7".
        /// </summary>
        public sealed class ConfiguredScShapeStep_3_3 : Step
        {
            /// <summary>
            /// Sentinel at id -1, its name marked with 3.3.
            /// </summary>
            public static readonly ConfiguredScShapeStep_3_3 UnknownStepValue = new ConfiguredScShapeStep_3_3(-1, "UnknownStepValue - UserConfigurableFeatures 3.3 - ConfiguredScShape");
            public static readonly ConfiguredScShapeStep_3_3 _0 = new ConfiguredScShapeStep_3_3(0, "0");
            public static readonly ConfiguredScShapeStep_3_3 _1 = new ConfiguredScShapeStep_3_3(1, "1");
            public static readonly ConfiguredScShapeStep_3_3 _2 = new ConfiguredScShapeStep_3_3(2, "2");
            public static readonly ConfiguredScShapeStep_3_3 _3 = new ConfiguredScShapeStep_3_3(3, "3");
            public static readonly ConfiguredScShapeStep_3_3 _4 = new ConfiguredScShapeStep_3_3(4, "4");
            public static readonly ConfiguredScShapeStep_3_3 _5 = new ConfiguredScShapeStep_3_3(5, "5");
            public static readonly ConfiguredScShapeStep_3_3 _6 = new ConfiguredScShapeStep_3_3(6, "6");
            public static readonly ConfiguredScShapeStep_3_3 _7 = new ConfiguredScShapeStep_3_3(7, "7");

            /// <summary>
            /// Placed after _0 to _7 because static initializers run top to bottom.
            /// </summary>
            public static readonly Steps<ConfiguredScShapeStep_3_3> Steps = new Steps<ConfiguredScShapeStep_3_3>(UnknownStepValue, new ConfiguredScShapeStep_3_3[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            /// <summary>
            /// (ConfiguredScShapeStep_3_3)4 asks the table for the "4" entry.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_3(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ConfiguredScShapeStep_3_3(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private; the eight fields and the sentinel are the full set.
            /// </summary>
            private ConfiguredScShapeStep_3_3(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// ScRange for 3.3: ids 0 to 4 map to 0 to 32 dB in 8 dB steps, so id 2 is "16 dB".
        /// </summary>
        public sealed class ScRangeStep_3_3 : Step
        {
            /// <summary>
            /// Sentinel at id -1, below every listed id.
            /// </summary>
            public static readonly ScRangeStep_3_3 UnknownStepValue = new ScRangeStep_3_3(-1, "UnknownStepValue - UserConfigurableFeatures 3.3 - ScRange");
            public static readonly ScRangeStep_3_3 _0_dB = new ScRangeStep_3_3(0, "0 dB");
            public static readonly ScRangeStep_3_3 _8_dB = new ScRangeStep_3_3(1, "8 dB");
            public static readonly ScRangeStep_3_3 _16_dB = new ScRangeStep_3_3(2, "16 dB");
            public static readonly ScRangeStep_3_3 _24_dB = new ScRangeStep_3_3(3, "24 dB");
            public static readonly ScRangeStep_3_3 _32_dB = new ScRangeStep_3_3(4, "32 dB");

            /// <summary>
            /// Lists the five values in id order after they have been created.
            /// </summary>
            public static readonly Steps<ScRangeStep_3_3> Steps = new Steps<ScRangeStep_3_3>(UnknownStepValue, new ScRangeStep_3_3[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (ScRangeStep_3_3)1 asks the table for "8 dB".
            /// </summary>
            public static explicit operator ScRangeStep_3_3(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ScRangeStep_3_3(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so no further range values can exist.
            /// </summary>
            private ScRangeStep_3_3(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// TinVcRange for 3.3, with the same five labels and ids as ScRange in this version.
        /// </summary>
        public sealed class TinVcRangeStep_3_3 : Step
        {
            /// <summary>
            /// Sentinel at id -1, whose name ends in TinVcRange.
            /// </summary>
            public static readonly TinVcRangeStep_3_3 UnknownStepValue = new TinVcRangeStep_3_3(-1, "UnknownStepValue - UserConfigurableFeatures 3.3 - TinVcRange");
            public static readonly TinVcRangeStep_3_3 _0_dB = new TinVcRangeStep_3_3(0, "0 dB");
            public static readonly TinVcRangeStep_3_3 _8_dB = new TinVcRangeStep_3_3(1, "8 dB");
            public static readonly TinVcRangeStep_3_3 _16_dB = new TinVcRangeStep_3_3(2, "16 dB");
            public static readonly TinVcRangeStep_3_3 _24_dB = new TinVcRangeStep_3_3(3, "24 dB");
            public static readonly TinVcRangeStep_3_3 _32_dB = new TinVcRangeStep_3_3(4, "32 dB");

            /// <summary>
            /// Must follow the five field declarations because of textual static initialization
            /// order.
            /// </summary>
            public static readonly Steps<TinVcRangeStep_3_3> Steps = new Steps<TinVcRangeStep_3_3>(UnknownStepValue, new TinVcRangeStep_3_3[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (TinVcRangeStep_3_3)4 asks the table for "32 dB".
            /// </summary>
            public static explicit operator TinVcRangeStep_3_3(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator TinVcRangeStep_3_3(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Only this class's fields create instances.
            /// </summary>
            private TinVcRangeStep_3_3(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// VcRange for 3.3: five values, id = dB ÷ 8, so "0 dB" is id 0.
        /// </summary>
        public sealed class VcRangeStep_3_3 : Step
        {
            /// <summary>
            /// Sentinel at id -1, outside the listed ids.
            /// </summary>
            public static readonly VcRangeStep_3_3 UnknownStepValue = new VcRangeStep_3_3(-1, "UnknownStepValue - UserConfigurableFeatures 3.3 - VcRange");
            public static readonly VcRangeStep_3_3 _0_dB = new VcRangeStep_3_3(0, "0 dB");
            public static readonly VcRangeStep_3_3 _8_dB = new VcRangeStep_3_3(1, "8 dB");
            public static readonly VcRangeStep_3_3 _16_dB = new VcRangeStep_3_3(2, "16 dB");
            public static readonly VcRangeStep_3_3 _24_dB = new VcRangeStep_3_3(3, "24 dB");
            public static readonly VcRangeStep_3_3 _32_dB = new VcRangeStep_3_3(4, "32 dB");

            /// <summary>
            /// Five values in id order, declared after the fields they read.
            /// </summary>
            public static readonly Steps<VcRangeStep_3_3> Steps = new Steps<VcRangeStep_3_3>(UnknownStepValue, new VcRangeStep_3_3[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (VcRangeStep_3_3)3 asks the table for "24 dB".
            /// </summary>
            public static explicit operator VcRangeStep_3_3(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator VcRangeStep_3_3(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor, which closes the set.
            /// </summary>
            private VcRangeStep_3_3(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// IntelliZoomValue for 3.3, with the same eleven entries as earlier versions.
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_3_3 : Step
        {
            /// <summary>
            /// Sentinel at id -1, named for 3.3.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_3 UnknownStepValue = new CommandInput_IntelliZoomValueStep_3_3(-1, "UnknownStepValue - UserConfigurableFeatures 3.3 - IntelliZoomValue");
            public static readonly CommandInput_IntelliZoomValueStep_3_3 Omni_Directional_1 = new CommandInput_IntelliZoomValueStep_3_3(0, "Omni Directional 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_3 Omni_Directional_2 = new CommandInput_IntelliZoomValueStep_3_3(1, "Omni Directional 2");
            public static readonly CommandInput_IntelliZoomValueStep_3_3 DirMic_static_1 = new CommandInput_IntelliZoomValueStep_3_3(2, "DirMic static 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_3 DirMic_static_2 = new CommandInput_IntelliZoomValueStep_3_3(3, "DirMic static 2");
            public static readonly CommandInput_IntelliZoomValueStep_3_3 DirMic_static_3 = new CommandInput_IntelliZoomValueStep_3_3(4, "DirMic static 3");
            public static readonly CommandInput_IntelliZoomValueStep_3_3 DirMic_static_adapitive = new CommandInput_IntelliZoomValueStep_3_3(5, "DirMic static/adapitive");
            public static readonly CommandInput_IntelliZoomValueStep_3_3 DirMic_adapitive_1 = new CommandInput_IntelliZoomValueStep_3_3(6, "DirMic adapitive 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_3 DirMic_adapitive_2 = new CommandInput_IntelliZoomValueStep_3_3(7, "DirMic adapitive 2");
            /// <summary>
            /// Its name keeps the "8: " prefix, so that prefixed text is what is registered for id
            /// 8.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_3 _8__DirMic_adapitive_3 = new CommandInput_IntelliZoomValueStep_3_3(8, "8: DirMic adapitive 3");
            public static readonly CommandInput_IntelliZoomValueStep_3_3 NarrowFocus_1 = new CommandInput_IntelliZoomValueStep_3_3(9, "NarrowFocus 1");
            public static readonly CommandInput_IntelliZoomValueStep_3_3 NarrowFocus_2 = new CommandInput_IntelliZoomValueStep_3_3(10, "NarrowFocus 2");

            /// <summary>
            /// Eleven values in ascending id order, built only after every field above is assigned.
            /// </summary>
            public static readonly Steps<CommandInput_IntelliZoomValueStep_3_3> Steps = new Steps<CommandInput_IntelliZoomValueStep_3_3>(UnknownStepValue, new CommandInput_IntelliZoomValueStep_3_3[] { Omni_Directional_1, Omni_Directional_2, DirMic_static_1, DirMic_static_2, DirMic_static_3, DirMic_static_adapitive, DirMic_adapitive_1, DirMic_adapitive_2, _8__DirMic_adapitive_3, NarrowFocus_1, NarrowFocus_2 });

            /// <summary>
            /// (CommandInput_IntelliZoomValueStep_3_3)2 asks the table for "DirMic static 1".
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_3(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_IntelliZoomValueStep_3_3(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so the set is limited to the eleven listed values and the sentinel.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_3_3(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Version 4.0 shape set: eight values, ids 0 to 7, each named by its id.
        /// </summary>
        public sealed class ConfiguredScShapeStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, whose name records 4.0 and ConfiguredScShape.
            /// </summary>
            public static readonly ConfiguredScShapeStep_4_0 UnknownStepValue = new ConfiguredScShapeStep_4_0(-1, "UnknownStepValue - UserConfigurableFeatures 4.0 - ConfiguredScShape");
            public static readonly ConfiguredScShapeStep_4_0 _0 = new ConfiguredScShapeStep_4_0(0, "0");
            public static readonly ConfiguredScShapeStep_4_0 _1 = new ConfiguredScShapeStep_4_0(1, "1");
            public static readonly ConfiguredScShapeStep_4_0 _2 = new ConfiguredScShapeStep_4_0(2, "2");
            public static readonly ConfiguredScShapeStep_4_0 _3 = new ConfiguredScShapeStep_4_0(3, "3");
            public static readonly ConfiguredScShapeStep_4_0 _4 = new ConfiguredScShapeStep_4_0(4, "4");
            public static readonly ConfiguredScShapeStep_4_0 _5 = new ConfiguredScShapeStep_4_0(5, "5");
            public static readonly ConfiguredScShapeStep_4_0 _6 = new ConfiguredScShapeStep_4_0(6, "6");
            public static readonly ConfiguredScShapeStep_4_0 _7 = new ConfiguredScShapeStep_4_0(7, "7");

            /// <summary>
            /// Kept after the eight fields so the array is not built from nulls.
            /// </summary>
            public static readonly Steps<ConfiguredScShapeStep_4_0> Steps = new Steps<ConfiguredScShapeStep_4_0>(UnknownStepValue, new ConfiguredScShapeStep_4_0[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            /// <summary>
            /// (ConfiguredScShapeStep_4_0)1 asks the table for the "1" entry.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ConfiguredScShapeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private; only the fields above construct instances.
            /// </summary>
            private ConfiguredScShapeStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// ScRange for 4.0: five values on the 8 dB grid, ids 0 to 4.
        /// </summary>
        public sealed class ScRangeStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, passed separately from the array.
            /// </summary>
            public static readonly ScRangeStep_4_0 UnknownStepValue = new ScRangeStep_4_0(-1, "UnknownStepValue - UserConfigurableFeatures 4.0 - ScRange");
            public static readonly ScRangeStep_4_0 _0_dB = new ScRangeStep_4_0(0, "0 dB");
            public static readonly ScRangeStep_4_0 _8_dB = new ScRangeStep_4_0(1, "8 dB");
            public static readonly ScRangeStep_4_0 _16_dB = new ScRangeStep_4_0(2, "16 dB");
            public static readonly ScRangeStep_4_0 _24_dB = new ScRangeStep_4_0(3, "24 dB");
            public static readonly ScRangeStep_4_0 _32_dB = new ScRangeStep_4_0(4, "32 dB");

            /// <summary>
            /// Five values in id order; must remain below the field declarations.
            /// </summary>
            public static readonly Steps<ScRangeStep_4_0> Steps = new Steps<ScRangeStep_4_0>(UnknownStepValue, new ScRangeStep_4_0[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (ScRangeStep_4_0)0 asks the table for "0 dB".
            /// </summary>
            public static explicit operator ScRangeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ScRangeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, which keeps the set closed.
            /// </summary>
            private ScRangeStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// TinVcRange for 4.0, with ids 0 to 4 labelled id × 8 dB.
        /// </summary>
        public sealed class TinVcRangeStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, whose name records 4.0 and TinVcRange.
            /// </summary>
            public static readonly TinVcRangeStep_4_0 UnknownStepValue = new TinVcRangeStep_4_0(-1, "UnknownStepValue - UserConfigurableFeatures 4.0 - TinVcRange");
            public static readonly TinVcRangeStep_4_0 _0_dB = new TinVcRangeStep_4_0(0, "0 dB");
            public static readonly TinVcRangeStep_4_0 _8_dB = new TinVcRangeStep_4_0(1, "8 dB");
            public static readonly TinVcRangeStep_4_0 _16_dB = new TinVcRangeStep_4_0(2, "16 dB");
            public static readonly TinVcRangeStep_4_0 _24_dB = new TinVcRangeStep_4_0(3, "24 dB");
            public static readonly TinVcRangeStep_4_0 _32_dB = new TinVcRangeStep_4_0(4, "32 dB");

            /// <summary>
            /// Built after the five fields, as textual static initialization order requires.
            /// </summary>
            public static readonly Steps<TinVcRangeStep_4_0> Steps = new Steps<TinVcRangeStep_4_0>(UnknownStepValue, new TinVcRangeStep_4_0[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (TinVcRangeStep_4_0)2 asks the table for "16 dB".
            /// </summary>
            public static explicit operator TinVcRangeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator TinVcRangeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private; no instances outside these fields.
            /// </summary>
            private TinVcRangeStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// VcRange for 4.0: the last VcRange table that still includes "0 dB" at id 0, with ids 0
        /// to 4 for 0 to 32 dB.
        /// </summary>
        public sealed class VcRangeStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, below the listed 0 to 4.
            /// </summary>
            public static readonly VcRangeStep_4_0 UnknownStepValue = new VcRangeStep_4_0(-1, "UnknownStepValue - UserConfigurableFeatures 4.0 - VcRange");
            public static readonly VcRangeStep_4_0 _0_dB = new VcRangeStep_4_0(0, "0 dB");
            public static readonly VcRangeStep_4_0 _8_dB = new VcRangeStep_4_0(1, "8 dB");
            public static readonly VcRangeStep_4_0 _16_dB = new VcRangeStep_4_0(2, "16 dB");
            public static readonly VcRangeStep_4_0 _24_dB = new VcRangeStep_4_0(3, "24 dB");
            public static readonly VcRangeStep_4_0 _32_dB = new VcRangeStep_4_0(4, "32 dB");

            /// <summary>
            /// Five values in id order, placed after their declarations.
            /// </summary>
            public static readonly Steps<VcRangeStep_4_0> Steps = new Steps<VcRangeStep_4_0>(UnknownStepValue, new VcRangeStep_4_0[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (VcRangeStep_4_0)1 asks the table for "8 dB"; in the 6.0 VcRange table, id 1 is "16
            /// dB" instead.
            /// </summary>
            public static explicit operator VcRangeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator VcRangeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private constructor, so the set stays at five values plus the sentinel.
            /// </summary>
            private VcRangeStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// IntelliZoomValue for 4.0, with the same eleven names at ids 0 to 10.
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, named for 4.0 and IntelliZoomValue.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_4_0 UnknownStepValue = new CommandInput_IntelliZoomValueStep_4_0(-1, "UnknownStepValue - UserConfigurableFeatures 4.0 - IntelliZoomValue");
            public static readonly CommandInput_IntelliZoomValueStep_4_0 Omni_Directional_1 = new CommandInput_IntelliZoomValueStep_4_0(0, "Omni Directional 1");
            public static readonly CommandInput_IntelliZoomValueStep_4_0 Omni_Directional_2 = new CommandInput_IntelliZoomValueStep_4_0(1, "Omni Directional 2");
            public static readonly CommandInput_IntelliZoomValueStep_4_0 DirMic_static_1 = new CommandInput_IntelliZoomValueStep_4_0(2, "DirMic static 1");
            public static readonly CommandInput_IntelliZoomValueStep_4_0 DirMic_static_2 = new CommandInput_IntelliZoomValueStep_4_0(3, "DirMic static 2");
            public static readonly CommandInput_IntelliZoomValueStep_4_0 DirMic_static_3 = new CommandInput_IntelliZoomValueStep_4_0(4, "DirMic static 3");
            public static readonly CommandInput_IntelliZoomValueStep_4_0 DirMic_static_adapitive = new CommandInput_IntelliZoomValueStep_4_0(5, "DirMic static/adapitive");
            public static readonly CommandInput_IntelliZoomValueStep_4_0 DirMic_adapitive_1 = new CommandInput_IntelliZoomValueStep_4_0(6, "DirMic adapitive 1");
            public static readonly CommandInput_IntelliZoomValueStep_4_0 DirMic_adapitive_2 = new CommandInput_IntelliZoomValueStep_4_0(7, "DirMic adapitive 2");
            /// <summary>
            /// Registered with the "8: " prefix in its name, unlike its neighbours.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_4_0 _8__DirMic_adapitive_3 = new CommandInput_IntelliZoomValueStep_4_0(8, "8: DirMic adapitive 3");
            public static readonly CommandInput_IntelliZoomValueStep_4_0 NarrowFocus_1 = new CommandInput_IntelliZoomValueStep_4_0(9, "NarrowFocus 1");
            public static readonly CommandInput_IntelliZoomValueStep_4_0 NarrowFocus_2 = new CommandInput_IntelliZoomValueStep_4_0(10, "NarrowFocus 2");

            /// <summary>
            /// Eleven values in id order; keep this below them because static fields initialize top
            /// down.
            /// </summary>
            public static readonly Steps<CommandInput_IntelliZoomValueStep_4_0> Steps = new Steps<CommandInput_IntelliZoomValueStep_4_0>(UnknownStepValue, new CommandInput_IntelliZoomValueStep_4_0[] { Omni_Directional_1, Omni_Directional_2, DirMic_static_1, DirMic_static_2, DirMic_static_3, DirMic_static_adapitive, DirMic_adapitive_1, DirMic_adapitive_2, _8__DirMic_adapitive_3, NarrowFocus_1, NarrowFocus_2 });

            /// <summary>
            /// (CommandInput_IntelliZoomValueStep_4_0)6 asks the table for "DirMic adapitive 1".
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_IntelliZoomValueStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, which limits the set to the listed values and the sentinel.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// Version 6.0 shape set, still eight values with ids 0 to 7 named by their digits.
        /// </summary>
        public sealed class ConfiguredScShapeStep_6_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, its name marked with 6.0.
            /// </summary>
            public static readonly ConfiguredScShapeStep_6_0 UnknownStepValue = new ConfiguredScShapeStep_6_0(-1, "UnknownStepValue - UserConfigurableFeatures 6.0 - ConfiguredScShape");
            public static readonly ConfiguredScShapeStep_6_0 _0 = new ConfiguredScShapeStep_6_0(0, "0");
            public static readonly ConfiguredScShapeStep_6_0 _1 = new ConfiguredScShapeStep_6_0(1, "1");
            public static readonly ConfiguredScShapeStep_6_0 _2 = new ConfiguredScShapeStep_6_0(2, "2");
            public static readonly ConfiguredScShapeStep_6_0 _3 = new ConfiguredScShapeStep_6_0(3, "3");
            public static readonly ConfiguredScShapeStep_6_0 _4 = new ConfiguredScShapeStep_6_0(4, "4");
            public static readonly ConfiguredScShapeStep_6_0 _5 = new ConfiguredScShapeStep_6_0(5, "5");
            public static readonly ConfiguredScShapeStep_6_0 _6 = new ConfiguredScShapeStep_6_0(6, "6");
            public static readonly ConfiguredScShapeStep_6_0 _7 = new ConfiguredScShapeStep_6_0(7, "7");

            /// <summary>
            /// Collects _0 to _7 after they are created; moving this line up would put nulls in the
            /// array.
            /// </summary>
            public static readonly Steps<ConfiguredScShapeStep_6_0> Steps = new Steps<ConfiguredScShapeStep_6_0>(UnknownStepValue, new ConfiguredScShapeStep_6_0[] { _0, _1, _2, _3, _4, _5, _6, _7 });

            /// <summary>
            /// (ConfiguredScShapeStep_6_0)7 asks the table for the "7" entry.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ConfiguredScShapeStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private; the eight fields and the sentinel are the whole set.
            /// </summary>
            private ConfiguredScShapeStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// ScRange for 6.0 still starts at "0 dB" with id 0 and runs to "32 dB" at id 4, unlike
        /// this version's VcRange table further down.
        /// </summary>
        public sealed class ScRangeStep_6_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, whose name records 6.0 and ScRange.
            /// </summary>
            public static readonly ScRangeStep_6_0 UnknownStepValue = new ScRangeStep_6_0(-1, "UnknownStepValue - UserConfigurableFeatures 6.0 - ScRange");
            public static readonly ScRangeStep_6_0 _0_dB = new ScRangeStep_6_0(0, "0 dB");
            public static readonly ScRangeStep_6_0 _8_dB = new ScRangeStep_6_0(1, "8 dB");
            public static readonly ScRangeStep_6_0 _16_dB = new ScRangeStep_6_0(2, "16 dB");
            public static readonly ScRangeStep_6_0 _24_dB = new ScRangeStep_6_0(3, "24 dB");
            public static readonly ScRangeStep_6_0 _32_dB = new ScRangeStep_6_0(4, "32 dB");

            /// <summary>
            /// Five values in id order, declared after the fields they read.
            /// </summary>
            public static readonly Steps<ScRangeStep_6_0> Steps = new Steps<ScRangeStep_6_0>(UnknownStepValue, new ScRangeStep_6_0[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (ScRangeStep_6_0)4 asks the table for "32 dB".
            /// </summary>
            public static explicit operator ScRangeStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator ScRangeStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so the 6.0 range set is closed.
            /// </summary>
            private ScRangeStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// TinVcRange for 6.0 keeps the five-value 0 to 32 dB scale with id × 8 as the label.
        /// </summary>
        public sealed class TinVcRangeStep_6_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, outside the listed 0 to 4.
            /// </summary>
            public static readonly TinVcRangeStep_6_0 UnknownStepValue = new TinVcRangeStep_6_0(-1, "UnknownStepValue - UserConfigurableFeatures 6.0 - TinVcRange");
            public static readonly TinVcRangeStep_6_0 _0_dB = new TinVcRangeStep_6_0(0, "0 dB");
            public static readonly TinVcRangeStep_6_0 _8_dB = new TinVcRangeStep_6_0(1, "8 dB");
            public static readonly TinVcRangeStep_6_0 _16_dB = new TinVcRangeStep_6_0(2, "16 dB");
            public static readonly TinVcRangeStep_6_0 _24_dB = new TinVcRangeStep_6_0(3, "24 dB");
            public static readonly TinVcRangeStep_6_0 _32_dB = new TinVcRangeStep_6_0(4, "32 dB");

            /// <summary>
            /// Built after the five fields, as textual static initialization order requires.
            /// </summary>
            public static readonly Steps<TinVcRangeStep_6_0> Steps = new Steps<TinVcRangeStep_6_0>(UnknownStepValue, new TinVcRangeStep_6_0[] { _0_dB, _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (TinVcRangeStep_6_0)0 asks the table for "0 dB".
            /// </summary>
            public static explicit operator TinVcRangeStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator TinVcRangeStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private; instances come only from these fields.
            /// </summary>
            private TinVcRangeStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// VcRange for 6.0 differs from every earlier VcRange table because it has no 0 dB value,
        /// so its four ids 0 to 3 are shifted and id = dB ÷ 8 − 1. Id 0 is "8 dB" here, while id 0
        /// is "0 dB" in VcRangeStep_4_0, so a raw id does not mean the same label across versions.
        /// </summary>
        public sealed class VcRangeStep_6_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, below the shifted range 0 to 3.
            /// </summary>
            public static readonly VcRangeStep_6_0 UnknownStepValue = new VcRangeStep_6_0(-1, "UnknownStepValue - UserConfigurableFeatures 6.0 - VcRange");
            /// <summary>
            /// Has the same field name _8_dB as in earlier versions but id 0 instead of 1, so field
            /// names and ids do not line up the same way as in the other VcRange tables.
            /// </summary>
            public static readonly VcRangeStep_6_0 _8_dB = new VcRangeStep_6_0(0, "8 dB");
            public static readonly VcRangeStep_6_0 _16_dB = new VcRangeStep_6_0(1, "16 dB");
            public static readonly VcRangeStep_6_0 _24_dB = new VcRangeStep_6_0(2, "24 dB");
            public static readonly VcRangeStep_6_0 _32_dB = new VcRangeStep_6_0(3, "32 dB");

            /// <summary>
            /// Four values in id order, 8 to 32 dB. The table is kept after the fields because
            /// static initialization follows textual order.
            /// </summary>
            public static readonly Steps<VcRangeStep_6_0> Steps = new Steps<VcRangeStep_6_0>(UnknownStepValue, new VcRangeStep_6_0[] { _8_dB, _16_dB, _24_dB, _32_dB });

            /// <summary>
            /// (VcRangeStep_6_0)3 asks the table for "32 dB". Id 4, which is "32 dB" in the other
            /// VcRange tables, matches no listed value here.
            /// </summary>
            public static explicit operator VcRangeStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup, where "0 dB" is not among this table's four names.
            /// </summary>
            public static explicit operator VcRangeStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so 6.0 VcRange stays at four values plus the sentinel.
            /// </summary>
            private VcRangeStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>
        /// IntelliZoomValue for 6.0, still the same eleven names at ids 0 to 10 as in every earlier
        /// version.
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_6_0 : Step
        {
            /// <summary>
            /// Sentinel at id -1, whose name records 6.0 and IntelliZoomValue.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_6_0 UnknownStepValue = new CommandInput_IntelliZoomValueStep_6_0(-1, "UnknownStepValue - UserConfigurableFeatures 6.0 - IntelliZoomValue");
            public static readonly CommandInput_IntelliZoomValueStep_6_0 Omni_Directional_1 = new CommandInput_IntelliZoomValueStep_6_0(0, "Omni Directional 1");
            public static readonly CommandInput_IntelliZoomValueStep_6_0 Omni_Directional_2 = new CommandInput_IntelliZoomValueStep_6_0(1, "Omni Directional 2");
            public static readonly CommandInput_IntelliZoomValueStep_6_0 DirMic_static_1 = new CommandInput_IntelliZoomValueStep_6_0(2, "DirMic static 1");
            public static readonly CommandInput_IntelliZoomValueStep_6_0 DirMic_static_2 = new CommandInput_IntelliZoomValueStep_6_0(3, "DirMic static 2");
            public static readonly CommandInput_IntelliZoomValueStep_6_0 DirMic_static_3 = new CommandInput_IntelliZoomValueStep_6_0(4, "DirMic static 3");
            public static readonly CommandInput_IntelliZoomValueStep_6_0 DirMic_static_adapitive = new CommandInput_IntelliZoomValueStep_6_0(5, "DirMic static/adapitive");
            public static readonly CommandInput_IntelliZoomValueStep_6_0 DirMic_adapitive_1 = new CommandInput_IntelliZoomValueStep_6_0(6, "DirMic adapitive 1");
            public static readonly CommandInput_IntelliZoomValueStep_6_0 DirMic_adapitive_2 = new CommandInput_IntelliZoomValueStep_6_0(7, "DirMic adapitive 2");
            /// <summary>
            /// As in the earlier versions, the name for id 8 keeps its "8: " prefix.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_6_0 _8__DirMic_adapitive_3 = new CommandInput_IntelliZoomValueStep_6_0(8, "8: DirMic adapitive 3");
            public static readonly CommandInput_IntelliZoomValueStep_6_0 NarrowFocus_1 = new CommandInput_IntelliZoomValueStep_6_0(9, "NarrowFocus 1");
            public static readonly CommandInput_IntelliZoomValueStep_6_0 NarrowFocus_2 = new CommandInput_IntelliZoomValueStep_6_0(10, "NarrowFocus 2");

            /// <summary>
            /// Eleven values in id order. They must be declared before this line, because static
            /// fields initialize from top to bottom.
            /// </summary>
            public static readonly Steps<CommandInput_IntelliZoomValueStep_6_0> Steps = new Steps<CommandInput_IntelliZoomValueStep_6_0>(UnknownStepValue, new CommandInput_IntelliZoomValueStep_6_0[] { Omni_Directional_1, Omni_Directional_2, DirMic_static_1, DirMic_static_2, DirMic_static_3, DirMic_static_adapitive, DirMic_adapitive_1, DirMic_adapitive_2, _8__DirMic_adapitive_3, NarrowFocus_1, NarrowFocus_2 });

            /// <summary>
            /// (CommandInput_IntelliZoomValueStep_6_0)4 asks the table for "DirMic static 3".
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_6_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Name lookup through the same table; names must be given with their spaces and, for
            /// id 5, the slash.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Private, so only the eleven listed values and the sentinel of this type ever exist.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_6_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
