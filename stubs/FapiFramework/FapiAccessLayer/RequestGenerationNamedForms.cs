// Stand-in for the maker's FAPI framework request generation: the builder calls under the argument names of the other generator styles in 067, written from those services.
using System.Collections.Generic;
using FapiAccessLayer;

/// <summary>
/// The same calls under the argument names of other generators: (serviceID, parameterID, formatWordSize,
/// vectorID, vectorSize, parameterType, format, value), (serviceID, payloadID, resultSize, ...), (serviceID,
/// serviceFunction, messageTypeID, vectorID, numberOfElements, parameterType, formatParameter, program,
/// theInputValue), (service, parameter, bitLength, vectorID, vectorLength, ...) and (productFeatureId,
/// operationId, parameterId, vectorID, length, para, parameterDefinition, values), one class each. They stand
/// in the global namespace: a generated service (in FapiAccessLayer.*) finds the forms of the FapiAccessLayer
/// namespace first and reaches these only when the argument names fit none of those.
/// </summary>
public static class FapiRequestBuilderParameterIDForms
{
    public static void ReadScalar(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint formatWordSize, FapiParameterType parameterType) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadScalar(builder, serviceID, parameterID, formatWordSize, parameterType);

    public static void ReadVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint formatWordSize, uint vectorSize, FapiParameterType parameterType) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadVector(builder, serviceID, parameterID, formatWordSize, vectorSize, parameterType);

    public static void ReadVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint formatWordSize, uint vectorID, uint vectorSize, FapiParameterType parameterType) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadVectorElement(builder, serviceID, parameterID, formatWordSize, vectorID, vectorSize, parameterType);

    public static void WriteRawVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint formatWordSize, FapiParameterType parameterType, IEnumerable<uint> values) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteRawVector(builder, serviceID, parameterID, formatWordSize, parameterType, values);

    public static void WriteVector(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint formatWordSize, FapiParameterType parameterType, FormatParameter format, IEnumerable<double> values) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteVector(builder, serviceID, parameterID, formatWordSize, parameterType, format, values);

    public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint formatWordSize, uint vectorID, uint vectorSize, FapiParameterType parameterType, uint value) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteRawVectorElement(builder, serviceID, parameterID, formatWordSize, vectorID, vectorSize, parameterType, value);

    public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint parameterID, uint formatWordSize, uint vectorID, uint vectorSize, FapiParameterType parameterType, FormatParameter format, double value) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteVectorElement(builder, serviceID, parameterID, formatWordSize, vectorID, vectorSize, parameterType, format, value);

}

public static class FapiRequestBuilderPayloadIDForms
{
    public static void ReadScalar(this IFapiRequestBuilder builder, uint serviceID, uint payloadID, uint resultSize, FapiParameterType parameterType) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadScalar(builder, serviceID, payloadID, resultSize, parameterType);

    public static void ReadVector(this IFapiRequestBuilder builder, uint serviceID, uint payloadID, uint resultSize, uint vectorSize, FapiParameterType parameterType) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadVector(builder, serviceID, payloadID, resultSize, vectorSize, parameterType);

    public static void ReadVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint payloadID, uint resultSize, uint vectorID, uint vectorSize, FapiParameterType parameterType) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadVectorElement(builder, serviceID, payloadID, resultSize, vectorID, vectorSize, parameterType);

    public static void WriteRawScalar(this IFapiRequestBuilder builder, uint serviceID, uint payloadID, uint resultSize, FapiParameterType parameterType, uint value) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteRawScalar(builder, serviceID, payloadID, resultSize, parameterType, value);

    public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceID, uint payloadID, uint resultSize, FapiParameterType parameterType, Step value) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteScalar(builder, serviceID, payloadID, resultSize, parameterType, value);

    public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceID, uint payloadID, uint resultSize, FapiParameterType parameterType, FormatParameter format, double value) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteScalar(builder, serviceID, payloadID, resultSize, parameterType, format, value);

    public static void WriteRawVector(this IFapiRequestBuilder builder, uint serviceID, uint payloadID, uint resultSize, FapiParameterType parameterType, IEnumerable<uint> values) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteRawVector(builder, serviceID, payloadID, resultSize, parameterType, values);

    public static void WriteVector(this IFapiRequestBuilder builder, uint serviceID, uint payloadID, uint resultSize, FapiParameterType parameterType, FormatParameter format, IEnumerable<double> values) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteVector(builder, serviceID, payloadID, resultSize, parameterType, format, values);

    public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint payloadID, uint resultSize, uint vectorID, uint vectorSize, FapiParameterType parameterType, uint value) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteRawVectorElement(builder, serviceID, payloadID, resultSize, vectorID, vectorSize, parameterType, value);

    public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint payloadID, uint resultSize, uint vectorID, uint vectorSize, FapiParameterType parameterType, FormatParameter format, double value) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteVectorElement(builder, serviceID, payloadID, resultSize, vectorID, vectorSize, parameterType, format, value);

}

public static class FapiRequestBuilderServiceFunctionForms
{
    public static void ReadScalar(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, uint messageTypeID, FapiParameterType parameterType, int? program = null) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadScalar(builder, serviceID, serviceFunction, messageTypeID, parameterType, program);

    public static void ReadVector(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, uint messageTypeID, uint numberOfElements, FapiParameterType parameterType, int? program = null) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadVector(builder, serviceID, serviceFunction, messageTypeID, numberOfElements, parameterType, program);

    public static void ReadVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, uint messageTypeID, uint vectorID, uint numberOfElements, FapiParameterType parameterType, int? program = null) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadVectorElement(builder, serviceID, serviceFunction, messageTypeID, vectorID, numberOfElements, parameterType, program);

    public static void WriteRawScalar(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, uint messageTypeID, FapiParameterType parameterType, uint theInt, int? program = null) =>
        builder.Write(new FapiAccessLayer.NumericFapiParameterID(serviceID, serviceFunction, parameterType), messageTypeID, program, null, 0, [theInt]);

    public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, uint messageTypeID, FapiParameterType parameterType, Step theInputValue) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteScalar(builder, serviceID, serviceFunction, messageTypeID, parameterType, theInputValue);

    public static void WriteScalar(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, uint messageTypeID, FapiParameterType parameterType, FormatParameter formatParameter, double theInputValue, int? program = null) =>
        builder.WriteRawScalar(serviceID, serviceFunction, messageTypeID, parameterType, theInt: formatParameter.ConvertDoubleToRawValue(theInputValue), program: program);

    public static void WriteRawVector(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, uint messageTypeID, FapiParameterType parameterType, IEnumerable<uint> vectorCommand) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteRawVector(builder, serviceID, serviceFunction, messageTypeID, parameterType, vectorCommand);

    public static void WriteVector(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, uint messageTypeID, FapiParameterType parameterType, FormatParameter formatParameter, IEnumerable<double> vectorCommand) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteVector(builder, serviceID, serviceFunction, messageTypeID, parameterType, formatParameter, vectorCommand);

    public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, uint messageTypeID, uint vectorID, uint numberOfElements, FapiParameterType parameterType, uint theInt) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteRawVectorElement(builder, serviceID, serviceFunction, messageTypeID, vectorID, numberOfElements, parameterType, theInt);

    public static void WriteVectorElement(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, uint messageTypeID, uint vectorID, uint numberOfElements, FapiParameterType parameterType, FormatParameter formatParameter, double vectorCommand) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteVectorElement(builder, serviceID, serviceFunction, messageTypeID, vectorID, numberOfElements, parameterType, formatParameter, vectorCommand);

    public static void SendCommand(this IFapiRequestBuilder builder, uint serviceID, uint serviceFunction, FapiCommandParameters commandParameters) =>
        builder.SendCommand(serviceID, serviceFunction, commandParameters);

}

public static class FapiRequestBuilderBitLengthForms
{
    public static void ReadScalar(this IFapiRequestBuilder builder, uint service, uint parameter, uint bitLength, FapiParameterType parameterType) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadScalar(builder, service, parameter, bitLength, parameterType);

    public static void ReadVector(this IFapiRequestBuilder builder, uint service, uint parameter, uint bitLength, uint vectorLength, FapiParameterType parameterType) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadVector(builder, service, parameter, bitLength, vectorLength, parameterType);

    public static void ReadVectorElement(this IFapiRequestBuilder builder, uint service, uint parameter, uint bitLength, uint vectorID, uint vectorLength, FapiParameterType parameterType) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadVectorElement(builder, service, parameter, bitLength, vectorID, vectorLength, parameterType);

    public static void WriteScalar(this IFapiRequestBuilder builder, uint service, uint parameter, uint bitLength, FapiParameterType parameterType, Step value) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteScalar(builder, service, parameter, bitLength, parameterType, value);

}

public static class FapiRequestBuilderProductFeatureForms
{
    public static void ReadVector(this IFapiRequestBuilder builder, uint productFeatureId, uint operationId, uint parameterId, uint lengthLength, FapiParameterType para) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadVector(builder, productFeatureId, operationId, parameterId, lengthLength, para);

    public static void ReadVectorElement(this IFapiRequestBuilder builder, uint productFeatureId, uint operationId, uint parameterId, uint vectorID, uint length, FapiParameterType para) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.ReadVectorElement(builder, productFeatureId, operationId, parameterId, vectorID, length, para);

    public static void WriteRawVector(this IFapiRequestBuilder builder, uint productFeatureId, uint operationId, uint parameterId, FapiParameterType para, IEnumerable<uint> values) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteRawVector(builder, productFeatureId, operationId, parameterId, para, values);

    public static void WriteVector(this IFapiRequestBuilder builder, uint productFeatureId, uint operationId, uint parameterId, FapiParameterType para, IEnumerable<Step> values) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteVector(builder, productFeatureId, operationId, parameterId, para, values);

    public static void WriteVector(this IFapiRequestBuilder builder, uint productFeatureId, uint operationId, uint parameterId, FapiParameterType para, FormatParameter parameterDefinition, IEnumerable<double> values) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteVector(builder, productFeatureId, operationId, parameterId, para, parameterDefinition, values);

    public static void WriteRawVectorElement(this IFapiRequestBuilder builder, uint productFeatureId, uint operationId, uint parameterId, uint vectorID, uint startLength, FapiParameterType para, uint values) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteRawVectorElement(builder, productFeatureId, operationId, parameterId, vectorID, startLength, para, values);

    public static void WriteVectorElement(this IFapiRequestBuilder builder, uint productFeatureId, uint operationId, uint parameterId, uint vectorID, uint startLength, FapiParameterType para, Step values) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteVectorElement(builder, productFeatureId, operationId, parameterId, vectorID, startLength, para, values);

    public static void WriteVectorElement(this IFapiRequestBuilder builder, uint productFeatureId, uint operationId, uint parameterId, uint vectorID, uint startLength, FapiParameterType para, FormatParameter parameterDefinition, double values) =>
        FapiAccessLayer.FapiRequestBuilderExtensions.WriteVectorElement(builder, productFeatureId, operationId, parameterId, vectorID, startLength, para, parameterDefinition, values);
}
