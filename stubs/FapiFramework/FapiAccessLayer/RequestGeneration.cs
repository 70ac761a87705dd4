// Stand-in for the maker's FAPI framework request generation (FapiRequestGenerator, IFapiRequestBuilder and its Read/Write/Send calls), written from the generated services that call it.
using System;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.Abstractions;

namespace FapiAccessLayer
{
    /// <summary>Adds reads, writes and commands to one request, in call order.</summary>
    public interface IFapiRequestBuilder
    {
        FapiRequest Request { get; }

        void Read(NumericFapiParameterID id, uint bitLength, int? program, uint? vectorIndex, uint vectorLength);

        void Write(NumericFapiParameterID id, uint bitLength, int? program, uint? vectorIndex, uint vectorLength, IEnumerable<uint> rawValues);

        void SendCommand(uint serviceID, uint commandID, FapiCommandParameters commandParameters);
    }

    internal sealed class FapiRequestBuilder : IFapiRequestBuilder
    {
        public FapiRequest Request { get; } = new();

        public void Read(NumericFapiParameterID id, uint bitLength, int? program, uint? vectorIndex, uint vectorLength) =>
            Request.Add(new FapiRequestEntry { Operation = FapiOperation.Read, ParameterID = id, BitLength = (int)bitLength, Program = program, VectorIndex = vectorIndex, VectorLength = vectorLength });

        public void Write(NumericFapiParameterID id, uint bitLength, int? program, uint? vectorIndex, uint vectorLength, IEnumerable<uint> rawValues)
        {
            if (Request.AccessMode == FapiAccessMode.ReadOnly)
            {
                throw new InvalidOperationException($"A read-only request cannot write parameter {id}.");
            }

            var values = rawValues.ToArray();
            if (bitLength < 32 && values.Any(v => v > FormatParameter.Mask((int)bitLength)))
            {
                throw new ArgumentOutOfRangeException(nameof(rawValues), $"A value for parameter {id} does not fit {bitLength} bits.");
            }

            Request.Add(new FapiRequestEntry { Operation = FapiOperation.Write, ParameterID = id, BitLength = (int)bitLength, Program = program, VectorIndex = vectorIndex, VectorLength = vectorLength, Values = values });
        }

        public void SendCommand(uint serviceID, uint commandID, FapiCommandParameters commandParameters) =>
            Request.Add(new FapiRequestEntry { Operation = FapiOperation.Command, ParameterID = new NumericFapiParameterID(serviceID, commandID, FapiParameterType.Command), Arguments = commandParameters.ToBytes() });
    }

    /// <summary>
    /// The calls of the generated services: (service, parameter, bits per element[, vector index,
    /// vector length], parameter type[, format[, formula]][, program], value).
    /// </summary>
    public static class FapiRequestBuilderExtensions
    {
        public static void ReadScalar(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, int? program = null) =>
            builder.Read(new(serviceId, parameter, parameterType), parameterLibraryID, program, null, 0);

        public static void ReadVector(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, uint parameterMaxSize, FapiParameterType parameterType, int? program = null) =>
            builder.Read(new(serviceId, parameter, parameterType), parameterLibraryID, program, null, parameterMaxSize);

        public static void ReadVectorElement(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, uint vectorIndex, uint parameterMaxSize, FapiParameterType parameterType, int? program = null) =>
            builder.Read(new(serviceId, parameter, parameterType), parameterLibraryID, program, vectorIndex, parameterMaxSize);

        public static void WriteRawScalar(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, uint value) =>
            builder.Write(new(serviceId, parameter, parameterType), parameterLibraryID, null, null, 0, [value]);

        public static void WriteRawScalar(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, int program, uint value) =>
            builder.Write(new(serviceId, parameter, parameterType), parameterLibraryID, program, null, 0, [value]);

        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, Step value) =>
            builder.WriteRawScalar(serviceId, parameter, parameterLibraryID, parameterType, Raw(value));

        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, int program, Step value) =>
            builder.WriteRawScalar(serviceId, parameter, parameterLibraryID, parameterType, program, Raw(value));

        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, FormatParameter format, double value) =>
            builder.WriteRawScalar(serviceId, parameter, parameterLibraryID, parameterType, format.ConvertDoubleToRawValue(value));

        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, FormatParameter format, int program, double value) =>
            builder.WriteRawScalar(serviceId, parameter, parameterLibraryID, parameterType, program, format.ConvertDoubleToRawValue(value));

        public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, FormatParameter format, FormulaParameter formula, double value) =>
            builder.WriteRawScalar(serviceId, parameter, parameterLibraryID, parameterType, format.ConvertDoubleToRawValue(formula.Evaluate(value)));

        public static void WriteRawVector(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, IEnumerable<uint> values) =>
            builder.WriteRawVector(serviceId, parameter, parameterLibraryID, parameterType, null, values);

        public static void WriteRawVector(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, int? program, IEnumerable<uint> values)
        {
            var raw = values.ToList();
            builder.Write(new(serviceId, parameter, parameterType), parameterLibraryID, program, null, (uint)raw.Count, raw);
        }

        public static void WriteVector(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, IEnumerable<Step> values) =>
            builder.WriteRawVector(serviceId, parameter, parameterLibraryID, parameterType, null, values.Select(Raw));

        public static void WriteVector(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, int program, IEnumerable<Step> values) =>
            builder.WriteRawVector(serviceId, parameter, parameterLibraryID, parameterType, program, values.Select(Raw));

        public static void WriteVector(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, FormatParameter format, IEnumerable<double> values) =>
            builder.WriteRawVector(serviceId, parameter, parameterLibraryID, parameterType, null, values.Select(format.ConvertDoubleToRawValue));

        public static void WriteVector(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, FapiParameterType parameterType, FormatParameter format, FormulaParameter formula, IEnumerable<double> values) =>
            builder.WriteRawVector(serviceId, parameter, parameterLibraryID, parameterType, null, values.Select(v => format.ConvertDoubleToRawValue(formula.Evaluate(v))));

        public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, uint vectorIndex, uint parameterMaxSize, FapiParameterType parameterType, uint value) =>
            builder.WriteRawVectorElement(serviceId, parameter, parameterLibraryID, vectorIndex, parameterMaxSize, parameterType, null, value);

        public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, uint vectorIndex, uint parameterMaxSize, FapiParameterType parameterType, int? program, uint value) =>
            builder.Write(new(serviceId, parameter, parameterType), parameterLibraryID, program, vectorIndex, parameterMaxSize, [value]);

        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, uint vectorIndex, uint parameterMaxSize, FapiParameterType parameterType, Step value) =>
            builder.WriteRawVectorElement(serviceId, parameter, parameterLibraryID, vectorIndex, parameterMaxSize, parameterType, null, Raw(value));

        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, uint vectorIndex, uint parameterMaxSize, FapiParameterType parameterType, int program, Step value) =>
            builder.WriteRawVectorElement(serviceId, parameter, parameterLibraryID, vectorIndex, parameterMaxSize, parameterType, program, Raw(value));

        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, uint vectorIndex, uint parameterMaxSize, FapiParameterType parameterType, FormatParameter format, double value) =>
            builder.WriteRawVectorElement(serviceId, parameter, parameterLibraryID, vectorIndex, parameterMaxSize, parameterType, null, format.ConvertDoubleToRawValue(value));

        public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceId, uint parameter, uint parameterLibraryID, uint vectorIndex, uint parameterMaxSize, FapiParameterType parameterType, FormatParameter format, FormulaParameter formula, double value) =>
            builder.WriteRawVectorElement(serviceId, parameter, parameterLibraryID, vectorIndex, parameterMaxSize, parameterType, null, format.ConvertDoubleToRawValue(formula.Evaluate(value)));

        private static uint Raw(Step step) =>
            step.ID >= 0 ? (uint)step.ID : throw new ArgumentException($"The step '{step.Name}' cannot be written.", nameof(step));
    }

    /// <summary>
    /// Base of the generated Communication classes. Every Get, Set and Send call adds to the one request
    /// that the generator and all services selected from it share.
    /// </summary>
    public class FapiRequestGenerator : IFapiRequestGenerator
    {
        public FapiRequestGenerator()
            : this(new FapiRequestBuilder())
        {
        }

        public FapiRequestGenerator(IFapiRequestBuilder fapiRequestBuilder) => RequestBuilder = fapiRequestBuilder;

        protected IFapiRequestBuilder RequestBuilder { get; private set; }

        public IFapiRequestGenerator AsReadOnlySetting() => WithAccessMode(FapiAccessMode.ReadOnly);

        public IFapiRequestGenerator AsTemporarySetting() => WithAccessMode(FapiAccessMode.Temporary);

        public IFapiRequestGenerator AsPermanentSetting() => WithAccessMode(FapiAccessMode.Permanent);

        public T SelectService<T>() where T : FapiRequestGenerator
        {
            var constructor = typeof(T).GetConstructor([typeof(IFapiRequestBuilder)]);
            if (constructor != null)
            {
                return (T)constructor.Invoke([RequestBuilder]);
            }

            var service = Activator.CreateInstance<T>();
            service.RequestBuilder = RequestBuilder;
            return service;
        }

        public FapiRequest SerializeFapiCommunicationRequest() => RequestBuilder.Request;

        private IFapiRequestGenerator WithAccessMode(FapiAccessMode accessMode)
        {
            RequestBuilder.Request.AccessMode = accessMode;
            return this;
        }
    }
}
