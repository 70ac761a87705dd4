/*
 * Converts between bare capability names, numeric TCapabilities keys and readable capability
 * values. The value enum for capability "X" is found as the exported type "TX" in the assembly of
 * TCapabilities; for example, "HiTypeFormat" gives capHiTypeFormat and THiTypeFormat. Values print
 * and parse as member names, with "|" joining the set bits of [Flags] enums. Capabilities without
 * such a type pass their values as plain integers.
 */
namespace DORVINIX.ZENLANIA.FitHIDBContracts
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;
    
    public static class CapabilityHelper
    {
        private const string CapPrefix = "cap";
        private const string ValuePrefix = "T";
        private const string FlagsSeparator = "|";
        
        /// <summary>
        /// Tries the bare name as a member first, then as a decimal number, which is cast without
        /// checking that it is defined. Parsing is case sensitive, so "hiTypeFormat" fails both
        /// steps. Any failure is rethrown as InvalidCastException.
        /// </summary>
        public static TCapabilities ToPk(string name)
        {
            try
            {
                TCapabilities capability;
                if (Enum.TryParse(CapPrefix + name, out capability))
                {
                    return capability;
                }
                return (TCapabilities)Convert.ToInt32(name);
            }
            catch (Exception ex)
            {
                throw new InvalidCastException("Could not parse Capability '" + name + "' - Trying to parse enum or int: " + ex.Message + "'");
            }
        }

        /// <summary>
        /// Accepts member names only, so "12" gives false, although ToPk turns it into a key.
        /// </summary>
        public static bool IsCapability(string name)
        {
            TCapabilities capability;
            return Enum.TryParse(CapPrefix + name, out capability);
        }

        /// <summary>
        /// Undefined keys print as digits and, lacking the prefix, come back unchanged: 9999 gives
        /// "9999".
        /// </summary>
        public static string ToName(int capPk)
        {
            var capabilityName = ((TCapabilities)capPk).ToString();
            if (capabilityName.StartsWith(CapPrefix))
            {
                return capabilityName.Substring(CapPrefix.Length);
            }
            return capabilityName;
        }

        /// <summary>
        /// Scans all exported types on each call and returns null when no type matches the name
        /// exactly.
        /// </summary>
        public static Type ToNameType(string name)
        {
            return
                typeof(TCapabilities).Assembly
                    .GetExportedTypes()
                    .FirstOrDefault(t => t.Name == (ValuePrefix + name));
        }

        public static string ToValueName(int capPk, int value)
        {
            return ToValueName(capPk, value, (type, name) => name);
        }

        public static string ToValueNameSuffix(int capPk, int value)
        {
            // Drops as many leading characters as the type name has: the members of type "TFoo" are
            // named "Foo_Bar", so "Foo_Bar" becomes "Bar".
            return ToValueName(capPk, value, (type, name) => name.Substring(type.Name.Length));
        }

        /// <summary>
        /// Exact members are tried before flag decomposition, so a member defined for a combined
        /// value prints as one name. For flags, each member sharing any bit with value is listed,
        /// and bits with no member do not appear. In a flags enum without a zero member, 0 gives an
        /// empty string. A non-flags value with no member, say 5, gives "5?".
        /// </summary>
        static string ToValueName(int capPk, int value, Func<Type, string, string> toEnumName)
        {
            var type = ToNameType(ToName(capPk));
            if (type == null)
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }

            // Single value
            if (Enum.IsDefined(type, value))
            {
                return toEnumName(type, Enum.GetName(type, value));
            }

            // Flags value
            if (IsFlagsEnum(type))
            {
                List<string> names = new List<string>();
                foreach (int flag in Enum.GetValues(type))
                {
                    if ((value & flag) != 0)
                    {
                        names.Add(toEnumName(type, Enum.GetName(type, flag)));
                    }
                }
                return string.Join(FlagsSeparator, names);
            }

            return value.ToString(CultureInfo.InvariantCulture) + "?";
        }

        /// <summary>
        /// Cuts as many characters as the type name has: THiTypeFormat has 13, so
        /// HiTypeFormat_Legacy yields "Legacy". Value text shorter than the type name throws.
        /// </summary>
        public static string ToValueSuffix<T>(T value)
        {
            var resultType = typeof (T).Name;
            return value.ToString().Substring(resultType.Length);
        }

        /// <summary>
        /// Takes the suffix only: ("HiTypeFormat", "Legacy") parses HiTypeFormat_Legacy, and each
        /// flag piece gets the same prefix.
        /// </summary>
        public static int ToValueWithSuffix(string name, string value)
        {
            return ToValue(name, name + "_", value);
        }

        public static int ToValue(string name, string value)
        {
            return ToValue(name, "", value);
        }

        /// <summary>
        /// name is the bare capability name as ToName returns it. Without a value type, the text
        /// must be a decimal integer. Flags text such as "A|B" is split, and the parsed members are
        /// ORed. Failures become InvalidCastException naming the type and the prefixed text.
        /// </summary>
        static int ToValue(string name, string prefix, string value)
        {
            try
            {
                var type = ToNameType(name);
                if (type == null)
                {
                    return Convert.ToInt32(value);
                }

                if (IsFlagsEnum(type))
                {
                    var values = value.Split(FlagsSeparator.ToCharArray());
                    int ret = 0;
                    foreach (var fval in values)
                    {
                        ret |= (int)Enum.Parse(type, prefix + fval);
                    }
                    return ret;
                }
                return (int)Enum.Parse(type, prefix + value);
            }
            catch (Exception ex)
            {
                throw new InvalidCastException(
                    string.Format("Could not parse Capability value '{1}' - Trying to parse enum '{0}': {2}",
                        name,
                        prefix + value,
                        ex.Message));
            }
        }

        static bool IsFlagsEnum(Type type)
        {
            return
                type.GetCustomAttributes(typeof(FlagsAttribute), true)
                    .Any();
        }
    }  
}
