/*
 * Turns the device's stored answer to one request parameter into typed values. Each accessor wraps
 * a FapiRequestParameterAccessor and asks it for an entry, either with null for the entry without
 * a program or with a program number. Raw and EnsureSuccessRaw take the entry's response values,
 * and First, EnsureFirst and All convert them with the delegate given at construction. The four
 * abstract subclasses expose these as scalar, vector, per-program and per-program vector getters.
 * The concrete classes only choose the delegate: ToStep cast to the step type, ToNumber, or the
 * raw word unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FapiAccessLayer.Exceptions;

namespace FapiAccessLayer
{
    /// <summary>
    /// Read access to one parameter of a request after the device answered it. The plain getters give
    /// the default (null, 0 or nothing) when the parameter was not answered or answered with an error;
    /// the EnsureSuccess getters throw FapiParameterAccessException instead.
    /// </summary>
    public abstract class ReadOnlyParameterAccessor<TValue>
    {
        /// <summary>
        /// Applied to each raw response word; it is set once in the constructor and shared by
        /// First, EnsureFirst and All.
        /// </summary>
        private readonly Func<uint, TValue> _convert;

        /// <summary>
        /// Neither argument is checked, so a null accessor fails only on the first read.
        /// </summary>
        protected ReadOnlyParameterAccessor(FapiRequestParameterAccessor accessor, Func<uint, TValue> convert)
        {
            Accessor = accessor;
            _convert = convert;
        }

        /// <summary>
        /// Null when there is no entry without a program; otherwise the entry's code, where 0 is
        /// what Raw and EnsureSuccessRaw treat as success.
        /// </summary>
        public int? ErrorCode => GetErrorCode();

        /// <summary>
        /// Subclasses reach the entries only through this wrapper, by program or by null.
        /// </summary>
        protected FapiRequestParameterAccessor Accessor { get; }

        /// <summary>
        /// The null-conditional turns a missing entry into a null code instead of an exception.
        /// </summary>
        public int? GetErrorCode() => Accessor.GetEntry(null)?.ErrorCode;

        /// <summary>
        /// Same lookup as GetErrorCode, but for the entry stored under the given program.
        /// </summary>
        public int? GetErrorCodeInProgram(int program) => Accessor.GetEntry(program)?.ErrorCode;

        protected uint[] Raw(int? program)
        {
            // Looked up on every call, so each read reflects the accessor's current entry.
            var entry = Accessor.GetEntry(program);
            // A missing entry gives a null code, and null == 0 is false, so both an unanswered
            // parameter and an error code such as 5 yield an empty array; the plain getters then
            // fall back to defaults.
            return entry?.ErrorCode == 0 ? entry.ResponseValues : [];
        }

        protected uint[] EnsureSuccessRaw(int? program)
        {
            var entry = Accessor.GetEntry(program);
            // Builds the parameter text shared by both messages, for example "<ID> in program 2"
            // when a program is given.
            var parameter = program == null ? $"{Accessor.ParameterID}" : $"{Accessor.ParameterID} in program {program}";
            // True when no entry exists, which is reported with a null error code so callers can
            // tell it apart from a device error.
            if (entry?.ErrorCode == null)
            {
                throw new FapiParameterAccessException($"Parameter {parameter} was not answered.", null);
            }

            // The entry is known to be non-null here, since the null case threw above.
            if (entry.ErrorCode != 0)
            {
                throw new FapiParameterAccessException($"Parameter {parameter} failed with error code {entry.ErrorCode}.", entry.ErrorCode);
            }

            // A successful answer may still hold no values: EnsureFirst then throws, while the
            // vector getters return an empty list.
            return entry.ResponseValues;
        }

        /// <summary>
        /// Only the first word is converted and any further words are ignored; with no words the
        /// result is default, which is null for step types and 0.0 for double.
        /// </summary>
        protected TValue First(uint[] raw) => raw.Length > 0 ? _convert(raw[0]) : default;

        /// <summary>
        /// Passes error code 0 to tell "answered successfully but empty" apart from the two cases
        /// above; this message never names the program, even for per-program reads.
        /// </summary>
        protected TValue EnsureFirst(uint[] raw) =>
            raw.Length > 0 ? _convert(raw[0]) : throw new FapiParameterAccessException($"Parameter {Accessor.ParameterID} was answered without a value.", 0);

        /// <summary>
        /// ToList runs the converter right away, once per word and in response order, so later
        /// reads of the list do not convert again.
        /// </summary>
        protected IReadOnlyList<TValue> All(uint[] raw) => raw.Select(_convert).ToList();
    }

    public abstract class ReadOnlyScalarParameterAccessor<TValue> : ReadOnlyParameterAccessor<TValue>
    {
        protected ReadOnlyScalarParameterAccessor(FapiRequestParameterAccessor accessor, Func<uint, TValue> convert)
            : base(accessor, convert)
        {
        }

        public TValue Value => First(Raw(null));

        /// <summary>
        /// Throws when the parameter was not answered, failed, or came back empty.
        /// </summary>
        public TValue EnsureSuccessValue => EnsureFirst(EnsureSuccessRaw(null));

        /// <summary>
        /// FirstOrDefault on the uint array gives 0 when empty, so a failed read and a stored 0
        /// look the same here; ErrorCode tells them apart.
        /// </summary>
        public uint RawValue => Raw(null).FirstOrDefault();
    }

    public abstract class ReadOnlyVectorParameterAccessor<TValue> : ReadOnlyParameterAccessor<TValue>
    {
        protected ReadOnlyVectorParameterAccessor(FapiRequestParameterAccessor accessor, Func<uint, TValue> convert)
            : base(accessor, convert)
        {
        }

        public IReadOnlyList<TValue> GetElements() => All(Raw(null));

        /// <summary>
        /// Unconverted words; an empty list in the same cases where GetElements is empty.
        /// </summary>
        public IReadOnlyList<uint> GetRawElements() => Raw(null);

        public IReadOnlyList<TValue> EnsureSuccessGetElements() => All(EnsureSuccessRaw(null));
    }

    public abstract class ReadOnlyProgramDependentParameterAccessor<TValue> : ReadOnlyParameterAccessor<TValue>
    {
        protected ReadOnlyProgramDependentParameterAccessor(FapiRequestParameterAccessor accessor, Func<uint, TValue> convert)
            : base(accessor, convert)
        {
        }

        /// <summary>
        /// The program number is passed straight to GetEntry; no range check is made here.
        /// </summary>
        public TValue GetValueInProgram(int program) => First(Raw(program));

        public TValue EnsureSuccessGetValueInProgram(int program) => EnsureFirst(EnsureSuccessRaw(program));
    }

    public abstract class ReadOnlyProgramDependentVectorParameterAccessor<TValue> : ReadOnlyParameterAccessor<TValue>
    {
        protected ReadOnlyProgramDependentVectorParameterAccessor(FapiRequestParameterAccessor accessor, Func<uint, TValue> convert)
            : base(accessor, convert)
        {
        }

        public IReadOnlyList<TValue> GetElements(int program) => All(Raw(program));

        /// <summary>
        /// Throws on a missing or failed entry, but an answered empty vector gives an empty list.
        /// </summary>
        public IReadOnlyList<TValue> EnsureSuccessGetElements(int program) => All(EnsureSuccessRaw(program));
    }

    /// <summary>
    /// The lambda captures the accessor and callback; the cast throws InvalidCastException if
    /// ToStep returns a Step of another type than T.
    /// </summary>
    public class ReadOnlyStepParameterAccessor<T> : ReadOnlyScalarParameterAccessor<T> where T : Step
    {
        public ReadOnlyStepParameterAccessor(FapiRequestParameterAccessor accessor, IUnknownStepCallback unknownStepCallback)
            : base(accessor, raw => (T)accessor.ToStep(raw, unknownStepCallback))
        {
        }
    }

    /// <summary>
    /// ToNumber is passed as a method group bound to this accessor.
    /// </summary>
    public class ReadOnlyNumberParameterAccessor : ReadOnlyScalarParameterAccessor<double>
    {
        public ReadOnlyNumberParameterAccessor(FapiRequestParameterAccessor accessor)
            : base(accessor, accessor.ToNumber)
        {
        }
    }

    public class ReadOnlyStepVectorParameterAccessor<T> : ReadOnlyVectorParameterAccessor<T> where T : Step
    {
        public ReadOnlyStepVectorParameterAccessor(FapiRequestParameterAccessor accessor, IUnknownStepCallback unknownStepCallback)
            : base(accessor, raw => (T)accessor.ToStep(raw, unknownStepCallback))
        {
        }
    }

    public class ReadOnlyNumberVectorParameterAccessor : ReadOnlyVectorParameterAccessor<double>
    {
        public ReadOnlyNumberVectorParameterAccessor(FapiRequestParameterAccessor accessor)
            : base(accessor, accessor.ToNumber)
        {
        }
    }

    public class ReadOnlyProgramDependentStepParameterAccessor<T> : ReadOnlyProgramDependentParameterAccessor<T> where T : Step
    {
        public ReadOnlyProgramDependentStepParameterAccessor(FapiRequestParameterAccessor accessor, IUnknownStepCallback unknownStepCallback)
            : base(accessor, raw => (T)accessor.ToStep(raw, unknownStepCallback))
        {
        }
    }

    public class ReadOnlyProgramDependentNumberParameterAccessor : ReadOnlyProgramDependentParameterAccessor<double>
    {
        public ReadOnlyProgramDependentNumberParameterAccessor(FapiRequestParameterAccessor accessor)
            : base(accessor, accessor.ToNumber)
        {
        }
    }

    public class ReadOnlyProgramDependentStepVectorParameterAccessor<T> : ReadOnlyProgramDependentVectorParameterAccessor<T> where T : Step
    {
        public ReadOnlyProgramDependentStepVectorParameterAccessor(FapiRequestParameterAccessor accessor, IUnknownStepCallback unknownStepCallback)
            : base(accessor, raw => (T)accessor.ToStep(raw, unknownStepCallback))
        {
        }
    }

    public class ReadOnlyProgramDependentNumberVectorParameterAccessor : ReadOnlyProgramDependentVectorParameterAccessor<double>
    {
        public ReadOnlyProgramDependentNumberVectorParameterAccessor(FapiRequestParameterAccessor accessor)
            : base(accessor, accessor.ToNumber)
        {
        }
    }

    /// <summary>The device's answer to a command: its error code only.</summary>
    public class ReadOnlyNumberCommandParameterAccessor : ReadOnlyParameterAccessor<uint>
    {
        /// <summary>
        /// The identity conversion keeps the words as uint, but this type exposes only the
        /// error-code getters of the base class.
        /// </summary>
        public ReadOnlyNumberCommandParameterAccessor(FapiRequestParameterAccessor accessor)
            : base(accessor, raw => raw)
        {
        }
    }
}
