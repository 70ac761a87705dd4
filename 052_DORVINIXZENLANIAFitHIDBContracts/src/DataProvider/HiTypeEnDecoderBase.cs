/*
 * Packs capability values into a 64-bit hi type and reads named bit fields back out of one. A
 * subclass describes its fields as an ordered NamedBits list and passes it to
 * SetHITypePartMapping, which lays them side by side from bit 0 and appends a two-bit format field
 * at bits 46 and 47. ToHiType ORs the ToValue of each field into its slot, and GetValue masks and
 * shifts a field back out of the result of ToHiType, so field reads work the same way in both
 * modes. AllHiTypeCapabilityInfos turns the same list into one report row per field capability.
 */
namespace DORVINIX.ZENLANIA.FitHIDBContracts.DataProvider
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using DORVINIX.ZENLANIA.FitHIDBContracts.Generated;
    using DORVINIX.ZENLANIA.FitHIDBContracts.Interfaces;
    using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;

    /// <summary>
    /// Describes one bit field. SetHITypePartMapping overwrites Start for subclass fields. ToValue
    /// builds the field value when encoding. FromValue and CapabilityMaxFunc, when set, replace the
    /// default read and the default maximum used for report rows.
    /// </summary>
    public class NamedBits
    {
        public string Name;
        public int Start;
        public int Length;
        public TCapabilities[] Capabilities;
        public Func<NamedBits, TCapabilities, ulong> CapabilityMaxFunc;
        public Func<TCapabilities, object[]> CapabilityValuesFunc;
        public string Description;
        public Func<TCapabilities[], ulong> ToValue;
        public Func<NamedBits, TCapabilities, ulong> FromValue;
    }

    public class CapabilityInfos
    {
        public TCapabilities Capability;
        public ulong CapabilityMax;
        public object[] CapabilityValues;
        public string Description;
        public ulong Value;
    }

    /// <summary>
    /// Packs capabilities into a 64-bit hi type, or unpacks an existing one. Which constructor was
    /// used decides the source: the capabilities dictionary or the stored HIType. A part written
    /// through a setter makes HIType the source from then on.
    /// </summary>
    public abstract class HiTypeEnDecoderBase : IHiTypeDecoder, IHiTypeEncoder, IHiTypeCapabilities
    {
        /// <summary>
        /// The format field sits at a fixed place, not in the running layout. Subclass fields must
        /// total at most 46 bits to stay below it, and the layout does not check this.
        /// </summary>
        internal const int HiTypeFormatStart = 46;
        internal const int HiTypeFormatLength = 2;

        public enum HiTypePartName
        {
            HiTypeFormat = 0
        }

        /// <summary>
        /// Lets a decoder be assigned directly to a ulong, which yields ToHiType().
        /// </summary>
        public static implicit operator ulong(HiTypeEnDecoderBase decoder)
        {
            return decoder.ToHiType();
        }

        public static implicit operator string(HiTypeEnDecoderBase decoder)
        {
            return decoder.ToHiTypeDisplay();
        }

        /// <summary>
        /// Set to true only while AllHiTypeCapabilityInfos builds its rows; nothing in this class
        /// reads it.
        /// </summary>
        protected bool IgnoreErrors;

        private IDictionary<TCapabilities, long> _capabilities;
        private ulong _hiType;

        /// <summary>
        /// Besides storing the value, the setter drops the dictionary. Afterwards, ToHiType returns
        /// this value and GetCapabilityValue returns 0 for every capability.
        /// </summary>
        protected ulong HIType
        {
            get { return _hiType; }
            set { _hiType = value; _capabilities = null; }
        }
        public abstract TIteShell Shell { get; set; }
        public abstract TReceiverType ReceiverSize { get; set; }
        public abstract bool IsRic { get; set; }
        public abstract TSpecialDevice? SpecialDevice { get; }
        public abstract TPricePoint? PricePoint { get; }

        public abstract IEnumerable<CapabilityInfos> UsedHiTypeCapabilityInfos { get; }

        /// <summary>
        /// ToList runs the projection at once, while IgnoreErrors is true; a lazy sequence would
        /// run the getters after the flag has been reset. Without FromValue, every capability of
        /// one field reports the same number, read by field name from ToHiType.
        /// </summary>
        public IEnumerable<CapabilityInfos> AllHiTypeCapabilityInfos
        {
            get
            {
                IgnoreErrors = true;
                var retval = HITypePartMapping.SelectMany(
                    p => p.Capabilities.Select(c => new CapabilityInfos
                                                    {
                                                        Capability = c,
                                                        Description = p.Description,
                                                        CapabilityMax = p.CapabilityMaxFunc == null
                                                                            ? GetMaxValue(p)
                                                                            : p.CapabilityMaxFunc(p, c),
                                                        CapabilityValues = p.CapabilityValuesFunc == null
                                                                               ? new object[0]
                                                                               : p.CapabilityValuesFunc(c),
                                                        Value = p.FromValue == null
                                                                    ? GetValue(p.Name)
                                                                    : p.FromValue(p, c)
                                                    })).ToList();
                IgnoreErrors = false;
                return retval;
            }
        }

        public abstract ulong ToHiTypeWithOutReceiver();

        public ulong ToHiType()
        {
            // The encoding path rebuilds the value from every mapped part, starting from 0, and
            // ignores HIType until a setter writes it.
            if (_capabilities != null)
            {
                // Example: a field at Start 4 and Length 2 whose ToValue gives 3 adds 3 << 4 =
                // 0x30. Fields are applied in list order, so a later overlapping field overwrites
                // an earlier one.
                return HITypePartMapping.Aggregate(0UL,
                    (current, part) => SetValueMask(current, part.ToValue(part.Capabilities), part.Start, part.Length));
            }
            return HIType;
        }


        public string ToHiTypeDisplay()
        {
            // Writes uppercase hex without leading zeros or prefix: bit 46 set alone gives
            // "400000000000".
            return ToHiType().ToString("X");
        }


        /// <summary>
        /// Null until a subclass calls SetHITypePartMapping. Encoding, reading fields by name and
        /// the report all need it to be set first.
        /// </summary>
        internal IEnumerable<NamedBits> HITypePartMapping { get; private set; }

        protected HiTypeEnDecoderBase(IDictionary<TCapabilities, long> capabilities)
        {
            _capabilities = capabilities;
        }

        protected HiTypeEnDecoderBase(ulong hiType)
        {
            HIType = hiType;
        }

        /// <summary>
        /// Computed in 32-bit arithmetic: Length 3 gives (1 &lt;&lt; 3) - 1 = 7.
        /// </summary>
        protected static ulong GetMaxValue(NamedBits namedBits)
        {
            return (uint)(1 << namedBits.Length) - 1;
        }

        /// <summary>
        /// Lists all members of the companion T-type of the capability, such as THiTypeFormat for
        /// capHiTypeFormat. A capability without such a type throws.
        /// </summary>
        protected object[] GetEnumValuesFunc(TCapabilities capability)
        {
            return Enum.GetValues(CapabilityHelper.ToNameType(CapabilityHelper.ToName((int)capability))).Cast<object>().
                ToArray();
        }

        /// <summary>
        /// Lengths 4, 2 and 3 give starts 0, 4 and 6. The format field is then added to the
        /// caller's own list, so passing the same list twice would add it twice. Its ToValue reads
        /// capHiTypeFormat from the dictionary.
        /// </summary>
        protected void SetHITypePartMapping(IList<NamedBits> hiTypePartMapping)
        {
            int start = 0;

            foreach (var part in hiTypePartMapping)
            {
                part.Start = start;
                start += part.Length;
            }

            hiTypePartMapping.Add(new NamedBits
            {
                Name = HiTypePartName.HiTypeFormat.ToString(),
                Start = HiTypeFormatStart,
                Length = HiTypeFormatLength,
                Capabilities = new[] { TCapabilities.capHiTypeFormat },
                CapabilityValuesFunc = GetEnumValuesFunc,
                Description = "HiTypeFormat value is defined by capability",
                ToValue = caps => GetCapabilityValue(caps.First()),
            });
            
            HITypePartMapping = hiTypePartMapping;
        }

        /// <summary>
        /// Returns 0 in decode mode or for a missing key. A negative long is reinterpreted bit for
        /// bit.
        /// </summary>
        protected ulong GetCapabilityValue(TCapabilities capabilityPk)
        {
            long value;
            if ((_capabilities != null) && _capabilities.TryGetValue(capabilityPk, out value))
            {
                return (ulong)value;
            }
            return 0;
        }

        /// <summary>
        /// An unknown field name leaves the value unchanged.
        /// </summary>
        internal ulong SetValueMask(ulong completeValue, ulong capValue, string partName)
        {
            var namedBits = HITypePartMapping.FirstOrDefault(p => p.Name == partName);
            if (namedBits != null)
            {
                return SetValueMask(completeValue, capValue, namedBits.Start, namedBits.Length);
            }
            return completeValue;
        }

        /// <summary>
        /// Clears the field, then ORs in the shifted value. capValue is not cut to length bits, so
        /// it must already fit: with start 4 and length 2, value 3 sets 0x30, but value 4 would
        /// land in bit 6.
        /// </summary>
        internal static ulong SetValueMask(ulong completeValue, ulong capValue, int start, int length)
        {
            ulong mask = GetMask(start, length);

            ulong hiType = (capValue << start);

            completeValue &= ~mask;
            completeValue |= hiType;

            return completeValue;
        }

        /// <summary>
        /// Start 46 and length 2 give 3 &lt;&lt; 46 = 0xC00000000000.
        /// </summary>
        static ulong GetMask(int startPos, int length)
        {
            return ((1UL << length) - 1) << startPos; 
        }

        static ulong GetValue(ulong hiType, int start, int length)
        {
            ulong mask = GetMask(start, length);

            return (hiType & mask) >> start;
        }

        /// <summary>
        /// An unknown field name returns the whole hi type, not 0 as GetMask does.
        /// </summary>
        protected ulong GetValue(string partName)
        {
            var namedBits = HITypePartMapping.FirstOrDefault(p => p.Name == partName);
            if (namedBits != null)
            {
                return GetValue(ToHiType(), namedBits.Start, namedBits.Length);
            }
            return ToHiType();
        }

        protected ulong GetMask(string partName)
        {
            var namedBits = HITypePartMapping.FirstOrDefault(p => p.Name == partName);
            if (namedBits != null)
            {
                return GetMask(namedBits.Start, namedBits.Length);
            }
            return 0;
        }

        protected bool GetBoolValue(string partName)
        {
            return GetValue(partName) != 0;
        }

        /// <summary>
        /// Static and independent of any mapping, so the factory can read the format before it
        /// chooses a subclass. Example: 0x400000000000 gives 1.
        /// </summary>
        internal static THiTypeFormat HiTypeFormat(ulong hiType)
        {
            return (THiTypeFormat)GetValue(hiType, HiTypeFormatStart, HiTypeFormatLength);
        }
    }
}
