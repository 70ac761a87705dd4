/*
 * Wraps a typed value with an optional checksum and compares the two by value. Conversions to and
 * from HearingInstrumentParameter<object> let typed and untyped code pass the same data, carrying
 * the checksum across.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace RENBEVIA.Foundation.Persistency.Abstractions.Models
{
    public sealed class HearingInstrumentParameter<T> : IEquatable<HearingInstrumentParameter<T>>
    {
        public HearingInstrumentParameter(T value, int? checksum = null)
        {
            Value = value;
            Checksum = checksum;
        }
        public HearingInstrumentParameter() { }
        public int? Checksum { get; set; }

        public T Value { get; set; }

        public bool Equals(HearingInstrumentParameter<T>? other)
        {
            // Checksums compare through object.Equals on the nullable values, so two null
            // checksums count as equal.
            return other is not null &&
                   EqualityComparer<T>.Default.Equals(Value, other.Value) &&
                   Equals(Checksum, other.Checksum);
        }

        public override bool Equals(object? obj)
        {
            if (obj is not HearingInstrumentParameter<T> other)
            { return false; }

            return Equals(other);
        }

        public override int GetHashCode()
        {
            var hashCode = Checksum.HasValue ?  Checksum.Value : 0;
            // Multiplication binds before XOR, so this is checksum ^ (valueHash * 397); with
            // checksum 5 and a value hash of 1 the result is 5 ^ 397 = 392.
            return hashCode ^ EqualityComparer<T>.Default.GetHashCode(Value) * 397;
        }

        public static explicit operator HearingInstrumentParameter<T>(HearingInstrumentParameter<object> value)
        {
            // Convert.ChangeType turns an int 3 into a byte 3 when T is byte, but throws when the
            // value can't become a T, such as 300 for a byte.
            return new HearingInstrumentParameter<T>((T)Convert.ChangeType(value.Value, typeof(T)), checksum: value.Checksum);
        }
        public static implicit operator HearingInstrumentParameter<object>(HearingInstrumentParameter<T> value)
        {
            return new HearingInstrumentParameter<object>(value.Value, checksum: value.Checksum);
        }

        public override string ToString()
        {
            // A null checksum prints as Independent, so value 7 with no checksum reads
            // 7;Independent.
            return $"{Value};{(Checksum.HasValue ? Checksum.ToString() : "Independent")}";
        }
    }
}
