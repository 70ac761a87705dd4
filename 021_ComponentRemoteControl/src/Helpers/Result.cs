/*
 * An immutable two-outcome struct whose equality compares all three fields, so two results are
 * equal only if value, error and success flag all match.
 */
using System;
using System.Collections.Generic;
using System.Runtime;

namespace Component.RemoteControl.Helpers;

/// <summary>
/// Represents the outcome of an operation. Holds either a value or an error, created through the implicit conversions.
/// </summary>
/// <typeparam name="T">Target type</typeparam>
/// <typeparam name="TE">Error type</typeparam>
public readonly struct Result<T, TE> : IEquatable<Result<T, TE>>
{
    /// <summary>
    /// On failure this holds default(T); check IsSuccessful before relying on it.
    /// </summary>
    public T Value { get; }

    private TE Error { get; }

    public bool IsSuccessful { get; }

    private Result(T v, TE e, bool success)
    {
        Value = v;
        Error = e;
        IsSuccessful = success;
    }

    /// <summary>
    /// The error becomes default(TE); for example a Result&lt;int, string&gt; made from 5 is
    /// successful with Value 5.
    /// </summary>
    public static implicit operator Result<T, TE>(T v) => new Result<T, TE>(v, default, true);

    public static implicit operator Result<T, TE>(TE e) => new Result<T, TE>(default, e, false);

    #region -- equality --

    public bool Equals(Result<T, TE> other) => EqualityComparer<T>.Default.Equals(Value, other.Value) && EqualityComparer<TE>.Default.Equals(Error, other.Error) && IsSuccessful == other.IsSuccessful;

    public override bool Equals(object obj) => obj is Result<T, TE> result && Equals(result);

    public override int GetHashCode()
    {
        unchecked
        {
            var hashCode = EqualityComparer<T>.Default.GetHashCode(Value);
            // Mixes fields by multiplying by 397 and XORing; unchecked lets the product wrap
            // around instead of throwing in checked builds.
            hashCode = (hashCode * 397) ^ EqualityComparer<TE>.Default.GetHashCode(Error);
            hashCode = (hashCode * 397) ^ IsSuccessful.GetHashCode();
            return hashCode;
        }
    }

    public static bool operator ==(Result<T, TE> left, Result<T, TE> right) => left.Equals(right);

    public static bool operator !=(Result<T, TE> left, Result<T, TE> right) => !(left == right);

    #endregion
}
