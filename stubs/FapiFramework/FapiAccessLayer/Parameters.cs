// Stand-in for the maker's FAPI framework parameter description types (IDs, service versions, formats, formulas, command arguments), written from their callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace FapiAccessLayer
{
    /// <summary>The space a parameter lives in; the same parameter number means another value in another space.</summary>
    public enum FapiParameterType : byte
    {
        ClientInput,
        ClientOutput,
        ClientOutputStatus,
        ProductInput,
        Command,
    }

    /// <summary>A parameter is keyed by service, number and type together.</summary>
    public sealed record NumericFapiParameterID
    {
        public NumericFapiParameterID(uint serviceId, uint parameter, FapiParameterType parameterType)
        {
            ServiceID = serviceId;
            ParameterID = parameter;
            ParameterType = parameterType;
        }

        public uint ServiceID { get; }

        public uint ParameterID { get; }

        public FapiParameterType ParameterType { get; }

        public override string ToString() => $"{ServiceID}.{ParameterID} ({ParameterType})";
    }

    public sealed record NamedFapiParameterID
    {
        public NamedFapiParameterID(string FapiServiceName, string parameterName) => ParameterName = parameterName;

        public string ParameterName { get; }
    }

    public sealed record NumericFapiCommandID(uint ServiceID, uint CommandID);

    /// <summary>
    /// One parameter of a service version as a generated Parameters class describes it: by numeric and named ID,
    /// by number, type and format, or by binding name, one generator style each.
    /// </summary>
    public class FapiParameter
    {
        public FapiParameter()
        {
        }

        public FapiParameter(NumericFapiParameterID numericParameterId, NamedFapiParameterID namedParameterId)
        {
            ID = numericParameterId.ParameterID;
            FapiParameterType = numericParameterId.ParameterType;
            Name = namedParameterId.ParameterName;
        }

        /// <summary>A parameter known only by its register name.</summary>
        public FapiParameter(string registerName) => Name = registerName;

        public uint ID { get; init; }

        public FapiParameterType FapiParameterType { get; init; }

        public string Format { get; init; }

        public string Name { get; init; }

        public string Binding { get; init; }

        public bool NotifySetting { get; init; }

        public bool SkipNotify { get; init; }
    }

    public sealed class NumericFapiParameter : FapiParameter
    {
        public NumericFapiParameter(uint serviceId, uint parameter, FapiParameterType parameterType, FormatParameter format = null)
        {
            ID = parameter;
            FapiParameterType = parameterType;
            Format = format?.Format;
        }
    }

    /// <summary>Name, ID and most recent version of one FAPI service.</summary>
    public sealed class FapiServiceVersion
    {
        public FapiServiceVersion(string name, uint id, Version serviceVersion)
        {
            Name = name;
            Id = id;
            Version = serviceVersion;
        }

        public string Name { get; }

        public uint Id { get; }

        public Version Version { get; }
    }

    /// <summary>Marks the generated class that implements one version of a FAPI service.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class ImplementsServiceAttribute : Attribute
    {
        public ImplementsServiceAttribute()
        {
        }

        public ImplementsServiceAttribute(string name, uint id, string version, bool isReleased)
        {
            Name = name;
            ID = id;
            Version = version;
            IsReleased = isReleased;
        }

        public string Name { get; set; }

        public uint ID { get; set; }

        public string Version { get; set; }

        public bool IsReleased { get; set; }
    }

    /// <summary>
    /// Fixed-point encoding "ufix&lt;bits,fractionBits&gt;" (unsigned) or "fix&lt;bits,fractionBits&gt;"
    /// (two's complement). Example: fix&lt;9,8&gt; holds -0.5 as raw 384.
    /// </summary>
    public sealed class FormatParameter
    {
        private static readonly Regex FixFormat = new(@"^\s*(u?)fix<\s*(\d+)\s*,\s*(\d+)\s*>\s*$");
        private readonly bool _signed;
        private readonly int _fractionBits;

        public FormatParameter(string format)
        {
            Format = format;
            var match = FixFormat.Match(format);
            if (match.Success)
            {
                _signed = match.Groups[1].Value.Length == 0;
                BitLength = int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
                _fractionBits = int.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture);
            }
        }

        public string Format { get; }

        public int BitLength { get; }

        public uint ConvertDoubleToRawValue(double value)
        {
            EnsureSupported();
            var scaled = Math.Round(value * Math.Pow(2, _fractionBits));
            var min = _signed ? -Math.Pow(2, BitLength - 1) : 0;
            var max = (_signed ? Math.Pow(2, BitLength - 1) : Math.Pow(2, BitLength)) - 1;
            if (double.IsNaN(scaled) || scaled < min || scaled > max)
            {
                throw new ArgumentOutOfRangeException(nameof(value), value, $"{value} does not fit {Format}.");
            }

            return (uint)((long)scaled & (long)Mask(BitLength));
        }

        public double ConvertRawValueToDouble(uint rawValue)
        {
            EnsureSupported();
            long raw = rawValue & Mask(BitLength);
            if (_signed && (raw & (1L << (BitLength - 1))) != 0)
            {
                raw -= 1L << BitLength;
            }

            return raw / Math.Pow(2, _fractionBits);
        }

        internal static uint Mask(int bits) => bits >= 32 ? uint.MaxValue : (1u << bits) - 1;

        private void EnsureSupported()
        {
            if (BitLength is < 1 or > 32)
            {
                throw new NotSupportedException($"The number format '{Format}' is not supported.");
            }
        }
    }

    /// <summary>
    /// A conversion such as "20*log10( &lt;value&gt; ) + 120", applied as written: to the user's value when
    /// writing and to the device's value when reading (the viewer gets the inverse formula).
    /// </summary>
    public sealed class FormulaParameter
    {
        public FormulaParameter(string formula) => Formula = formula;

        public string Formula { get; }

        public double Evaluate(double value) => new FormulaReader(Formula, value).Read();

        /// <summary>Numbers, &lt;value&gt;, + - * / ^, parentheses and log10, with the usual precedence.</summary>
        private sealed class FormulaReader
        {
            private readonly string _text;
            private readonly double _value;
            private int _position;

            public FormulaReader(string text, double value)
            {
                _text = text.Replace(" ", string.Empty);
                _value = value;
            }

            public double Read()
            {
                var result = Sum();
                return _position == _text.Length ? result : throw Error();
            }

            private double Sum()
            {
                var result = Product();
                while (Peek('+') || Peek('-'))
                {
                    result = _text[_position++] == '+' ? result + Product() : result - Product();
                }

                return result;
            }

            private double Product()
            {
                var result = Power();
                while (Peek('*') || Peek('/'))
                {
                    result = _text[_position++] == '*' ? result * Power() : result / Power();
                }

                return result;
            }

            private double Power()
            {
                var result = Unary();
                return Accept("^") ? Math.Pow(result, Power()) : result;
            }

            private double Unary() => Accept("-") ? -Unary() : Primary();

            private double Primary()
            {
                if (Accept("("))
                {
                    var inner = Sum();
                    return Accept(")") ? inner : throw Error();
                }

                if (Accept("<value>"))
                {
                    return _value;
                }

                if (Accept("log10("))
                {
                    var argument = Sum();
                    return Accept(")") ? Math.Log10(argument) : throw Error();
                }

                var start = _position;
                while (_position < _text.Length && (char.IsDigit(_text[_position]) || _text[_position] == '.'))
                {
                    _position++;
                }

                return start < _position
                    ? double.Parse(_text[start.._position], CultureInfo.InvariantCulture)
                    : throw Error();
            }

            private bool Peek(char c) => _position < _text.Length && _text[_position] == c;

            private bool Accept(string token)
            {
                if (string.CompareOrdinal(_text, _position, token, 0, token.Length) != 0)
                {
                    return false;
                }

                _position += token.Length;
                return true;
            }

            private FormatException Error() => new($"Cannot read the formula '{_text}' at position {_position}.");
        }
    }

    /// <summary>One command argument: a raw value sent in the given number of bits.</summary>
    public sealed class BinaryArgument
    {
        public BinaryArgument(long argument, uint bitLength)
        {
            if (argument < 0 || argument > uint.MaxValue || (bitLength < 32 && argument > FormatParameter.Mask((int)bitLength)))
            {
                throw new ArgumentOutOfRangeException(nameof(argument), argument, $"{argument} does not fit {bitLength} bits.");
            }

            Value = (uint)argument;
            BitLength = bitLength;
        }

        public uint Value { get; }

        public uint BitLength { get; }
    }

    public sealed class FapiCommandParameters
    {
        public FapiCommandParameters(params BinaryArgument[] arguments) => Arguments = arguments;

        public IReadOnlyList<BinaryArgument> Arguments { get; }

        /// <summary>The arguments packed one after the other, least significant bit first.</summary>
        public byte[] ToBytes() => BitPacker.Pack(Arguments.Select(a => (a.Value, (int)a.BitLength)));
    }

    /// <summary>Packs values of given bit widths into bytes, least significant bit first, and back.</summary>
    internal static class BitPacker
    {
        public static byte[] Pack(IEnumerable<(uint Value, int Bits)> values)
        {
            var list = values.ToList();
            var bytes = new byte[(list.Sum(v => v.Bits) + 7) / 8];
            var bit = 0;
            foreach (var (value, bits) in list)
            {
                for (var i = 0; i < bits; i++, bit++)
                {
                    if (i < 32 && (value >> i & 1) != 0)
                    {
                        bytes[bit / 8] |= (byte)(1 << (bit % 8));
                    }
                }
            }

            return bytes;
        }

        public static uint[] Unpack(byte[] bytes, int offset, int bits, int count)
        {
            var values = new uint[count];
            for (var n = 0; n < count; n++)
            {
                for (var i = 0; i < bits; i++)
                {
                    var bit = offset * 8 + n * bits + i;
                    if (i < 32 && (bytes[bit / 8] >> (bit % 8) & 1) != 0)
                    {
                        values[n] |= 1u << i;
                    }
                }
            }

            return values;
        }
    }
}

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Realization
{
    /// <summary>The service attribute under the name some generated files write.</summary>
    public sealed class ImplementsServiceAttribute : FapiAccessLayer.ImplementsServiceAttribute
    {
    }
}
