/*
 * Forms requests against product feature 41 by forwarding each getter and setter to RequestBuilder
 * with a fixed operationId and parameterId, so each method name stands for one hard-coded id pair.
 * Data flows one way. Callers pass Doubles, raw UInt32 values or HlaToneFrequenciesStep_6_0 items,
 * which go to WriteVector, WriteVectorElement, WriteRawVector or WriteRawVectorElement, while Get
 * methods call ReadVector or ReadVectorElement with ids and a length figure only. Every method
 * returns the same instance, so calls chain and reach RequestBuilder in the order they are
 * written. No method here keeps fields or values of its own; all of them act only through
 * RequestBuilder.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using System.Collections.Generic;
    using FapiAccessLayer.Abstractions;
    using FapiAccessLayer.ProductFapiConfiguration;

    public partial class HearingLossAssessment
    {
        public partial class Communication_6_0
        {
            /// <summary>
            /// Writes the full index-0 curve to operation 53, parameter 9. The curve index methods
            /// map index n to operationId 53 + n, so index 0 gives 53 and index 7 gives 60. All of
            /// them share parameterId 9, the length figure 31 and the "ufix&lt;9,2&gt;" descriptor.
            /// The sequence is handed on with no null or count check in this method.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex0(IEnumerable<Double> curveRec2ccIndex0)
            {
                // A new FormatParameter is built on each call from a literal that is repeated in
                // the element overload. Changing the format for this parameter means editing both
                // places, while the Raw overloads pass no descriptor at all.
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 53U, parameterId: 9U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex0);
                // Returning this lets calls chain, e.g.
                // SetCurveRec2ccIndex0(a).GetCurveRec2ccIndex1(), with each call reaching
                // RequestBuilder in the order written. No method in this class returns a value
                // read from the product.
                return this;
            }

            /// <summary>
            /// Writes one element chosen by vectorID instead of the whole sequence. startLength 31
            /// is the same figure that the parameter-9 reads pass as lengthLength and length.
            /// Changing it in one method and not the others would make element and whole-vector
            /// requests for this parameter carry different numbers.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex0(UInt32 vectorID, Double curveRec2ccIndex0)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 53U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex0);
                return this;
            }

            /// <summary>
            /// Raw counterpart of the Double overload. It takes UInt32 values and calls
            /// WriteRawVector with no FormatParameter, so the integers go on without the
            /// "ufix&lt;9,2&gt;" descriptor. The ids 41/53/9 must stay identical to the formatted
            /// overload so that both address the same parameter.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex0(IEnumerable<UInt32> curveRec2ccIndex0)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 53U, parameterId: 9U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex0);
                return this;
            }

            /// <summary>
            /// Raw single-element write. vectorID and startLength 31 play the same roles as in the
            /// formatted element overload, and the UInt32 value is passed with no descriptor.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex0(UInt32 vectorID, UInt32 curveRec2ccIndex0)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 53U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex0);
                return this;
            }

            /// <summary>
            /// Requests the whole index-1 curve at operation 54 (53 + 1). Reads pass only ids and
            /// lengthLength 31, never values. Because the method returns this, the data read does
            /// not come back through this call's return value.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex1()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 54U, parameterId: 9U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for index 1. The same number is named length here, lengthLength in the
            /// whole-vector read and startLength in the element writes. For parameter 9 all three
            /// are 31.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex1(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 54U, parameterId: 9U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes the index-1 curve. Apart from operationId 54, the call is identical to the
            /// index-0 writer, so a block copied for another index differs only in its operationId.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex1(IEnumerable<Double> curveRec2ccIndex1)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 54U, parameterId: 9U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex1);
                return this;
            }

            /// <summary>
            /// vectorID is not range-checked in this method; whatever the caller passes goes
            /// straight to WriteVectorElement together with startLength 31.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex1(UInt32 vectorID, Double curveRec2ccIndex1)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 54U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex1);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for index 1 at operation 54. It pairs with
            /// SetCurveRec2ccIndex1 the same way the index-0 raw writer pairs with its formatted
            /// one.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex1(IEnumerable<UInt32> curveRec2ccIndex1)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 54U, parameterId: 9U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex1);
                return this;
            }

            /// <summary>
            /// Raw element write for index 1; the UInt32 goes to WriteRawVectorElement with the
            /// same ids and startLength as the formatted element write.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex1(UInt32 vectorID, UInt32 curveRec2ccIndex1)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 54U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex1);
                return this;
            }

            /// <summary>
            /// Index 2 reads operation 55, i.e. 53 + 2. parameterId stays 9 for every curve index,
            /// so only operationId tells the indices apart.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex2()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 55U, parameterId: 9U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex2(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 55U, parameterId: 9U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Formatted write for index 2. Each Double is sent with the "ufix&lt;9,2&gt;"
            /// descriptor, as for the other curve indices.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex2(IEnumerable<Double> curveRec2ccIndex2)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 55U, parameterId: 9U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex2);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex2(UInt32 vectorID, Double curveRec2ccIndex2)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 55U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex2);
                return this;
            }

            /// <summary>
            /// Raw write for index 2 at operation 55, with UInt32 values and no descriptor.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex2(IEnumerable<UInt32> curveRec2ccIndex2)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 55U, parameterId: 9U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex2);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex2(UInt32 vectorID, UInt32 curveRec2ccIndex2)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 55U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex2);
                return this;
            }

            /// <summary>
            /// Index 3 maps to operation 56. Since the curve indices differ only by operationId, a
            /// wrong number here would address a neighbouring index, and nothing in this code would
            /// catch it.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex3()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 56U, parameterId: 9U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex3(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 56U, parameterId: 9U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex3(IEnumerable<Double> curveRec2ccIndex3)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 56U, parameterId: 9U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex3);
                return this;
            }

            /// <summary>
            /// Single Double for element vectorID of index 3, formatted with "ufix&lt;9,2&gt;" and
            /// sent with startLength 31.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex3(UInt32 vectorID, Double curveRec2ccIndex3)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 56U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex3);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex3(IEnumerable<UInt32> curveRec2ccIndex3)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 56U, parameterId: 9U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex3);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex3(UInt32 vectorID, UInt32 curveRec2ccIndex3)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 56U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex3);
                return this;
            }

            /// <summary>
            /// Index 4 maps to operation 57 and is read in full with lengthLength 31.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex4()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 57U, parameterId: 9U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for index 4. vectorID picks the element, and length 31 matches the
            /// other parameter-9 calls.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex4(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 57U, parameterId: 9U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex4(IEnumerable<Double> curveRec2ccIndex4)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 57U, parameterId: 9U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex4);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex4(UInt32 vectorID, Double curveRec2ccIndex4)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 57U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex4);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for index 4 at operation 57; the values are passed as given,
            /// with no FormatParameter.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex4(IEnumerable<UInt32> curveRec2ccIndex4)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 57U, parameterId: 9U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex4);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex4(UInt32 vectorID, UInt32 curveRec2ccIndex4)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 57U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex4);
                return this;
            }

            /// <summary>
            /// Index 5 maps to operation 58 (53 + 5).
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex5()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 58U, parameterId: 9U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex5(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 58U, parameterId: 9U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex5(IEnumerable<Double> curveRec2ccIndex5)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 58U, parameterId: 9U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex5);
                return this;
            }

            /// <summary>
            /// Single Double for element vectorID of index 5, formatted with "ufix&lt;9,2&gt;" and
            /// sent with startLength 31.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex5(UInt32 vectorID, Double curveRec2ccIndex5)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 58U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex5);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex5(IEnumerable<UInt32> curveRec2ccIndex5)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 58U, parameterId: 9U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex5);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex5(UInt32 vectorID, UInt32 curveRec2ccIndex5)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 58U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex5);
                return this;
            }

            /// <summary>
            /// Index 6 maps to operation 59 (53 + 6).
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex6()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 59U, parameterId: 9U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex6(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 59U, parameterId: 9U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex6(IEnumerable<Double> curveRec2ccIndex6)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 59U, parameterId: 9U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex6);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex6(UInt32 vectorID, Double curveRec2ccIndex6)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 59U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex6);
                return this;
            }

            /// <summary>
            /// Raw write for index 6 at operation 59. It takes UInt32 rather than Double, so
            /// callers supply integer values directly.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex6(IEnumerable<UInt32> curveRec2ccIndex6)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 59U, parameterId: 9U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex6);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex6(UInt32 vectorID, UInt32 curveRec2ccIndex6)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 59U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex6);
                return this;
            }

            /// <summary>
            /// Index 7 maps to operation 60, the last of the consecutive curve operations 53 to 60.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex7()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 60U, parameterId: 9U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetCurveRec2ccIndex7(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 60U, parameterId: 9U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Formatted write for index 7. Its ids and descriptor follow the same pattern as the
            /// lower indices, with operationId 60.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex7(IEnumerable<Double> curveRec2ccIndex7)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 60U, parameterId: 9U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex7);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetCurveRec2ccIndex7(UInt32 vectorID, Double curveRec2ccIndex7)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 60U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<9,2>"), values: curveRec2ccIndex7);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex7(IEnumerable<UInt32> curveRec2ccIndex7)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 60U, parameterId: 9U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex7);
                return this;
            }

            /// <summary>
            /// Raw element write for index 7. The UInt32 is passed without a descriptor, at the
            /// element chosen by vectorID, with startLength 31.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawCurveRec2ccIndex7(UInt32 vectorID, UInt32 curveRec2ccIndex7)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 60U, parameterId: 9U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: curveRec2ccIndex7);
                return this;
            }

            /// <summary>
            /// Reads the tone frequencies at operation 30, parameter 4. Unlike the curve
            /// parameters, the length figure here is 4. It is used as lengthLength here, as length
            /// in the element read and as startLength in the element write.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetHlaToneFrequencies()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 30U, parameterId: 4U, lengthLength: 4U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetHlaToneFrequencies(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 30U, parameterId: 4U, vectorID: vectorID, length: 4U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Takes HlaToneFrequenciesStep_6_0 items from ProductFapiConfiguration instead of
            /// Doubles and passes no FormatParameter, so no format string accompanies these values.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetHlaToneFrequencies(IEnumerable<ProductFapiConfiguration.HearingLossAssessment.HlaToneFrequenciesStep_6_0> hlaToneFrequencies)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 30U, parameterId: 4U, para: FapiParameterType.ProductInput, values: hlaToneFrequencies);
                return this;
            }

            /// <summary>
            /// Single-step write at vectorID. startLength 4 must match the 4 given in both
            /// tone-frequency reads.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetHlaToneFrequencies(UInt32 vectorID, ProductFapiConfiguration.HearingLossAssessment.HlaToneFrequenciesStep_6_0 hlaToneFrequencies)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 30U, parameterId: 4U, vectorID: vectorID, startLength: 4U, para: FapiParameterType.ProductInput, values: hlaToneFrequencies);
                return this;
            }

            /// <summary>
            /// Tone levels use operation 7, parameter 8 and length 13, a third length figure
            /// besides 31 and 4.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetHlaToneLevels()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 7U, parameterId: 8U, lengthLength: 13U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetHlaToneLevels(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 7U, parameterId: 8U, vectorID: vectorID, length: 13U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// "fix&lt;8,0&gt;" is the only descriptor in this class without the "u" prefix that
            /// the other formatted setters use. The element overload carries its own copy, which
            /// must stay identical.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetHlaToneLevels(IEnumerable<Double> hlaToneLevels)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 7U, parameterId: 8U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("fix<8,0>"), values: hlaToneLevels);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetHlaToneLevels(UInt32 vectorID, Double hlaToneLevels)
            {
                // Element write of one tone level. startLength 13 matches lengthLength and length
                // in the tone-level reads.
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 7U, parameterId: 8U, vectorID: vectorID, startLength: 13U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("fix<8,0>"), values: hlaToneLevels);
                return this;
            }

            /// <summary>
            /// Raw tone levels go as UInt32 values, so the "fix&lt;8,0&gt;" descriptor used by
            /// SetHlaToneLevels plays no part here.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawHlaToneLevels(IEnumerable<UInt32> hlaToneLevels)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 7U, parameterId: 8U, para: FapiParameterType.ProductInput, values: hlaToneLevels);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawHlaToneLevels(UInt32 vectorID, UInt32 hlaToneLevels)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 7U, parameterId: 8U, vectorID: vectorID, startLength: 13U, para: FapiParameterType.ProductInput, values: hlaToneLevels);
                return this;
            }

            /// <summary>
            /// Reads the max-level hearing-loss curve with para ClientOutput, the only place in
            /// this class that uses it; every other method passes ProductInput. It shares operation
            /// 0 with the MaxLevelSplRicHp methods and is told apart from them only by parameterId
            /// 10.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMaxLevelHlCurve()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 0U, parameterId: 10U, lengthLength: 31U, para: FapiParameterType.ClientOutput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMaxLevelHlCurve(UInt32 vectorID)
            {
                // The element read repeats ClientOutput. Otherwise the element read and the full
                // read of this parameter would pass different para values.
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 0U, parameterId: 10U, vectorID: vectorID, length: 31U, para: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Uses operation 0 with parameterId 7 and ProductInput. This is the same operation as
            /// GetMaxLevelHlCurve but a different parameter, so copying between these blocks means
            /// changing both parameterId and para.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMaxLevelSplRicHp()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 0U, parameterId: 7U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMaxLevelSplRicHp(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 0U, parameterId: 7U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The max-level writes use "ufix&lt;7,0&gt;" for the four variants at operations 0,
            /// 61, 62 and 63. All four are under parameter 7 with length 31.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMaxLevelSplRicHp(IEnumerable<Double> maxLevelSplRicHp)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 0U, parameterId: 7U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<7,0>"), values: maxLevelSplRicHp);
                return this;
            }

            /// <summary>
            /// Element write for variant Hp. vectorID and startLength 31 follow the same rules as
            /// the curve element writes.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMaxLevelSplRicHp(UInt32 vectorID, Double maxLevelSplRicHp)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 0U, parameterId: 7U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<7,0>"), values: maxLevelSplRicHp);
                return this;
            }

            /// <summary>
            /// Raw write for variant Hp at operation 0. The UInt32 values reach WriteRawVector with
            /// no descriptor.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMaxLevelSplRicHp(IEnumerable<UInt32> maxLevelSplRicHp)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 0U, parameterId: 7U, para: FapiParameterType.ProductInput, values: maxLevelSplRicHp);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMaxLevelSplRicHp(UInt32 vectorID, UInt32 maxLevelSplRicHp)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 0U, parameterId: 7U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: maxLevelSplRicHp);
                return this;
            }

            /// <summary>
            /// Variant M uses operation 62. The four max-level methods appear as Hp (0), M (62), P
            /// (63) and SorNoRic (61). The source order is not their numeric order, and no formula
            /// maps name to id.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMaxLevelSplRicM()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 62U, parameterId: 7U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMaxLevelSplRicM(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 62U, parameterId: 7U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Formatted write for variant M with "ufix&lt;7,0&gt;" at operation 62.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMaxLevelSplRicM(IEnumerable<Double> maxLevelSplRicM)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 62U, parameterId: 7U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<7,0>"), values: maxLevelSplRicM);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMaxLevelSplRicM(UInt32 vectorID, Double maxLevelSplRicM)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 62U, parameterId: 7U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<7,0>"), values: maxLevelSplRicM);
                return this;
            }

            /// <summary>
            /// Raw write for variant M; ids 41/62/7 must match the formatted overload.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMaxLevelSplRicM(IEnumerable<UInt32> maxLevelSplRicM)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 62U, parameterId: 7U, para: FapiParameterType.ProductInput, values: maxLevelSplRicM);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMaxLevelSplRicM(UInt32 vectorID, UInt32 maxLevelSplRicM)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 62U, parameterId: 7U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: maxLevelSplRicM);
                return this;
            }

            /// <summary>
            /// Variant P maps to operation 63, the highest of the max-level operations.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMaxLevelSplRicP()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 63U, parameterId: 7U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMaxLevelSplRicP(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 63U, parameterId: 7U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Formatted write for variant P, with the same descriptor and parameter as the other
            /// max-level variants.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMaxLevelSplRicP(IEnumerable<Double> maxLevelSplRicP)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 63U, parameterId: 7U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<7,0>"), values: maxLevelSplRicP);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMaxLevelSplRicP(UInt32 vectorID, Double maxLevelSplRicP)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 63U, parameterId: 7U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<7,0>"), values: maxLevelSplRicP);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMaxLevelSplRicP(IEnumerable<UInt32> maxLevelSplRicP)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 63U, parameterId: 7U, para: FapiParameterType.ProductInput, values: maxLevelSplRicP);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMaxLevelSplRicP(UInt32 vectorID, UInt32 maxLevelSplRicP)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 63U, parameterId: 7U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: maxLevelSplRicP);
                return this;
            }

            /// <summary>
            /// Variant SorNoRic maps to operation 61, the lowest of the consecutive max-level
            /// operations 61 to 63. Hp sits apart at 0.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMaxLevelSplRicSorNoRic()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 61U, parameterId: 7U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMaxLevelSplRicSorNoRic(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 61U, parameterId: 7U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMaxLevelSplRicSorNoRic(IEnumerable<Double> maxLevelSplRicSorNoRic)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 61U, parameterId: 7U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<7,0>"), values: maxLevelSplRicSorNoRic);
                return this;
            }

            /// <summary>
            /// Element write for SorNoRic. The Double is formatted with "ufix&lt;7,0&gt;" and
            /// placed at vectorID with startLength 31.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMaxLevelSplRicSorNoRic(UInt32 vectorID, Double maxLevelSplRicSorNoRic)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 61U, parameterId: 7U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<7,0>"), values: maxLevelSplRicSorNoRic);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMaxLevelSplRicSorNoRic(IEnumerable<UInt32> maxLevelSplRicSorNoRic)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 61U, parameterId: 7U, para: FapiParameterType.ProductInput, values: maxLevelSplRicSorNoRic);
                return this;
            }

            /// <summary>
            /// Raw element write for SorNoRic at operation 61, with no descriptor.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMaxLevelSplRicSorNoRic(UInt32 vectorID, UInt32 maxLevelSplRicSorNoRic)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 61U, parameterId: 7U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: maxLevelSplRicSorNoRic);
                return this;
            }

            /// <summary>
            /// Reads the default earmold mold length at operation 47, parameter 6, length 31. The
            /// mold-length operations are 47, 48 and 52, which are not consecutive, so each
            /// method's operationId has to be checked on its own.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMoldLengthEarmoldDefault()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 47U, parameterId: 6U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMoldLengthEarmoldDefault(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 47U, parameterId: 6U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Mold lengths are written with "ufix&lt;6,2&gt;", which the mold-length setters and
            /// their element overloads share.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMoldLengthEarmoldDefault(IEnumerable<Double> moldLengthEarmoldDefault)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 47U, parameterId: 6U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<6,2>"), values: moldLengthEarmoldDefault);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMoldLengthEarmoldDefault(UInt32 vectorID, Double moldLengthEarmoldDefault)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 47U, parameterId: 6U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<6,2>"), values: moldLengthEarmoldDefault);
                return this;
            }

            /// <summary>
            /// Raw write for the default mold length. The UInt32 values go to WriteRawVector with
            /// ids 41/47/6 and no descriptor.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMoldLengthEarmoldDefault(IEnumerable<UInt32> moldLengthEarmoldDefault)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 47U, parameterId: 6U, para: FapiParameterType.ProductInput, values: moldLengthEarmoldDefault);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMoldLengthEarmoldDefault(UInt32 vectorID, UInt32 moldLengthEarmoldDefault)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 47U, parameterId: 6U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: moldLengthEarmoldDefault);
                return this;
            }

            /// <summary>
            /// The long earmold maps to operation 48, directly after the default at 47.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMoldLengthEarmoldLong()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 48U, parameterId: 6U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMoldLengthEarmoldLong(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 48U, parameterId: 6U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMoldLengthEarmoldLong(IEnumerable<Double> moldLengthEarmoldLong)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 48U, parameterId: 6U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<6,2>"), values: moldLengthEarmoldLong);
                return this;
            }

            /// <summary>
            /// Element write for the long earmold. startLength 31 matches the mold-length reads.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMoldLengthEarmoldLong(UInt32 vectorID, Double moldLengthEarmoldLong)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 48U, parameterId: 6U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<6,2>"), values: moldLengthEarmoldLong);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMoldLengthEarmoldLong(IEnumerable<UInt32> moldLengthEarmoldLong)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 48U, parameterId: 6U, para: FapiParameterType.ProductInput, values: moldLengthEarmoldLong);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMoldLengthEarmoldLong(UInt32 vectorID, UInt32 moldLengthEarmoldLong)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 48U, parameterId: 6U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: moldLengthEarmoldLong);
                return this;
            }

            /// <summary>
            /// The SP long earmold maps to operation 52, four above the long earmold's 48.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMoldLengthEarmoldSPLong()
            {
                RequestBuilder.ReadVector(productFeatureId: 41U, operationId: 52U, parameterId: 6U, lengthLength: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 GetMoldLengthEarmoldSPLong(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(productFeatureId: 41U, operationId: 52U, parameterId: 6U, vectorID: vectorID, length: 31U, para: FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Formatted write for the SP long earmold, using "ufix&lt;6,2&gt;" like the other mold
            /// lengths.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMoldLengthEarmoldSPLong(IEnumerable<Double> moldLengthEarmoldSPLong)
            {
                RequestBuilder.WriteVector(productFeatureId: 41U, operationId: 52U, parameterId: 6U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<6,2>"), values: moldLengthEarmoldSPLong);
                return this;
            }

            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetMoldLengthEarmoldSPLong(UInt32 vectorID, Double moldLengthEarmoldSPLong)
            {
                RequestBuilder.WriteVectorElement(productFeatureId: 41U, operationId: 52U, parameterId: 6U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, parameterDefinition: new FormatParameter("ufix<6,2>"), values: moldLengthEarmoldSPLong);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for the SP long earmold at operation 52.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMoldLengthEarmoldSPLong(IEnumerable<UInt32> moldLengthEarmoldSPLong)
            {
                RequestBuilder.WriteRawVector(productFeatureId: 41U, operationId: 52U, parameterId: 6U, para: FapiParameterType.ProductInput, values: moldLengthEarmoldSPLong);
                return this;
            }

            /// <summary>
            /// Raw element write for the SP long earmold. It is the last method in the class and
            /// returns this like the rest.
            /// </summary>
            public virtual ProductFapiService.HearingLossAssessment.Communication_6_0 SetRawMoldLengthEarmoldSPLong(UInt32 vectorID, UInt32 moldLengthEarmoldSPLong)
            {
                RequestBuilder.WriteRawVectorElement(productFeatureId: 41U, operationId: 52U, parameterId: 6U, vectorID: vectorID, startLength: 31U, para: FapiParameterType.ProductInput, values: moldLengthEarmoldSPLong);
                return this;
            }
        }
    }
}
