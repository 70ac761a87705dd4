/*
 * Identifies one stored parameter by name, program slot, side and device Guid, with T as its value
 * type. Equality and hashing use exactly those four fields. Conversions to and from the
 * object-typed key copy the fields unchanged, so untyped storage code and typed callers can work
 * with the same identity.
 */
using System.Diagnostics.CodeAnalysis;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Persistency.Abstractions.Models
{
    public sealed class HearingInstrumentParameterKey<T> : IEquatable<HearingInstrumentParameterKey<T>>
    {
        /// <summary>
        /// Builds a fresh instance on each read, holding default(T) with checksum -1, so for a bool
        /// key it prints as False;-1.
        /// </summary>
        public HearingInstrumentParameter<T> DefaultValue { get { return new HearingInstrumentParameter<T>(default, -1); } }
        public Guid Guid { get; }
        /// <summary>
        /// Recomputed on each read by joining Guid, Key, Side and ProgramSlot with semicolons, in
        /// that order.
        /// </summary>
        public string Id { get { return $"{Guid};{Key};{Side};{ProgramSlot}"; } }
        public string Key { get; }
        public ProgramSlot ProgramSlot { get; }
        public Side Side { get; } 
        public HearingInstrumentParameterKey(string key, ProgramSlot programSlot, Side side, Guid guid)
        {
            Key = key;
            ProgramSlot = programSlot;
            Side = side;
            Guid = guid;
        }

        public bool Equals(HearingInstrumentParameterKey<T>? other)
        {
            return other is not null &&
                   Key == other.Key &&
                   ProgramSlot == other.ProgramSlot &&
                   Side == other.Side &&
                   Guid.Equals(other.Guid);
        }

        public override bool Equals(object? obj)
        {
            // T must match exactly, so a key of bool and a key of object with identical fields are
            // unequal here, even though their Id strings match.
            if (obj is not HearingInstrumentParameterKey<T> other)
            { return false; }

            return Equals(other);
        }

        public override int GetHashCode()
        {
            int hashCode = Key != null ? Key.GetHashCode() : 0;
            hashCode = (hashCode * 397) ^ ProgramSlot.GetHashCode();
            hashCode = (hashCode * 397) ^ Side.GetHashCode();
            hashCode = (hashCode * 397) ^ Guid.GetHashCode();
            return hashCode;
        }

        public static explicit operator HearingInstrumentParameterKey<T>(HearingInstrumentParameterKey<object> value) 
        {
            return new HearingInstrumentParameterKey<T>(value.Key, value.ProgramSlot, value.Side, value.Guid);
        }
        public static implicit operator HearingInstrumentParameterKey<object>(HearingInstrumentParameterKey<T> value)
        {
            return new HearingInstrumentParameterKey<object>(value.Key, value.ProgramSlot, value.Side, value.Guid);
        }
        public override string ToString()
        {
            return Id;
        }
    }
}
