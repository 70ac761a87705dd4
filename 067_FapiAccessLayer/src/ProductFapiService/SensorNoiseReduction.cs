/*
 * Builds read and write requests for service 28, SensorNoiseReduction, and typed read-only views
 * of the results, for five service versions kept in separate regions. Each Parameters class pairs
 * a numeric ID with a named ID for every parameter. Each Communication class adds read or write
 * calls to the shared RequestBuilder and returns itself, so calls can be chained. Each
 * SettingViewer class wraps a FapiRequest in accessors that decode the same parameters. Within a
 * version, the parameter number, format text and formula used on writes must match those used by
 * the viewer. Numbers change between versions, so each version's types should only be used with
 * each other.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService;

/// <summary>
/// Derives from the configuration type of the same name and nests every version's types, so callers
/// reach them as SensorNoiseReduction.Communication_5_0, SensorNoiseReduction.SettingViewer_3_0 and
/// so on.
/// </summary>
public class SensorNoiseReduction : ProductFapiConfiguration.SensorNoiseReduction
{
    /// <summary>
    /// Identifies the service by its name, by the ID 28 that is hard-coded into every request and
    /// accessor below, and by version 5.0, the newest region here; the 5.0 attributes carry
    /// IsReleased = false.
    /// </summary>
    public static readonly FapiServiceVersion Service = new(name: "SensorNoiseReduction", id: 28, serviceVersion: new Version("5.0"));

    #region Version 1.0
    /// <summary>
    /// Lists the sixteen parameters of version 1.0; together they use the numbers 0 to 15 exactly
    /// once, with 0 and 1 as ClientInput and all the others as ProductInput.
    /// </summary>
    public static class Parameters_1_0
    {
        /// <summary>
        /// Number 15 appears only in version 1.0; no later region has a field, request method or
        /// accessor for it.
        /// </summary>
        public static readonly FapiParameter AmnrDrsOffset
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 15u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "AmnrDrsOffset"));
        /// <summary>
        /// Number 9 in all five versions, so this ID is the same in every Parameters class.
        /// </summary>
        public static readonly FapiParameter AmnrNoiseShape
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 9u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "AmnrNoiseShape"));
        /// <summary>
        /// Number 10 in versions 1.0 and 2.0 only; from 3.0 on, number 10 belongs to
        /// InrNoiseShapeCrossPhone, so this ID must not be used with a 3.0 or later service.
        /// </summary>
        public static readonly FapiParameter AuxInrMaxAtt
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 10u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "AuxInrMaxAtt"));
        /// <summary>
        /// Number 14, present only in version 1.0.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeCrosInstantFitITE
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 14u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeCrosInstantFitITE"));
        /// <summary>
        /// Number 13, present only in version 1.0.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeCrosRic312
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 13u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeCrosRic312"));
        /// <summary>
        /// Number 12 here and in 2.0, but 10 from version 3.0 on, so the same name maps to
        /// different numbers across versions.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeCrossPhone
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 12u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeCrossPhone"));
        /// <summary>
        /// Number 11 in versions 1.0 to 3.0 and number 7 in 4.0 and 5.0, where 7 has stopped being
        /// MnrThrDAI.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeTCoil
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 11u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeTCoil"));
        /// <summary>
        /// Number 7 in versions 1.0 to 3.0; versions 4.0 and 5.0 have no MnrThrDAI, and they give
        /// its number to InrNoiseShapeTCoil.
        /// </summary>
        public static readonly FapiParameter MnrThrDAI
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 7u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrDAI"));
        /// <summary>
        /// Number 2 in every version; the writer halves its values and the viewer doubles them.
        /// </summary>
        public static readonly FapiParameter MnrThrMicAuto
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 2u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicAuto"));
        /// <summary>
        /// Number 5 in every version.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOmniDual
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 5u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOmniDual"));
        /// <summary>
        /// Number 3 in every version.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOmniSingle
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 3u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOmniSingle"));
        /// <summary>
        /// Number 4 in every version.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOpenOptimizer
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 4u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOpenOptimizer"));
        /// <summary>
        /// Number 8 in every version; a different entry from InrNoiseShapeTCoil despite the similar
        /// name.
        /// </summary>
        public static readonly FapiParameter MnrThrTCoil
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 8u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrTCoil"));
        /// <summary>
        /// Number 6 in every version.
        /// </summary>
        public static readonly FapiParameter MnrThrWLA
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 6u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrWLA"));
        /// <summary>
        /// ClientInput number 1 in all versions; unlike the ProductInput entries, it is read and
        /// written per program rather than per vector element.
        /// </summary>
        public static readonly FapiParameter MnrTimingBehavior
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 1u, parameterType: FapiParameterType.ClientInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrTimingBehavior"));
        /// <summary>
        /// ClientInput number 0 in all versions; its values are OnOffLowercaseStep in every region.
        /// </summary>
        public static readonly FapiParameter SensorNoiseReductionEn
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 0u, parameterType: FapiParameterType.ClientInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "SensorNoiseReductionEn"));
    }

    /// <summary>
    /// Registers this generator for service 28 version 1.0 as released; the name and ID in the
    /// attribute repeat the serviceId passed in each call below, so a change to one must be made to
    /// all of them.
    /// </summary>
    [ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "1.0", IsReleased = true)]
    public class Communication_1_0:FapiRequestGenerator
    {
        /// <summary>
        /// Hands the builder to FapiRequestGenerator, which exposes it as RequestBuilder; every
        /// method below calls that single builder and returns this, so a chain like
        /// GetMnrThrWLA().GetMnrThrTCoil() targets one builder.
        /// </summary>
        public Communication_1_0 (IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder: fapiRequestBuilder)
        {
        }

        /// <summary>
        /// Reads the whole vector of parameter 15 with library ID 4 and maximum size 48; these
        /// values appear only in version 1.0.
        /// </summary>
        public virtual Communication_1_0 GetAmnrDrsOffset()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 15u, parameterLibraryID: 4u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 15; vectorID is passed on as vectorIndex with no check
        /// here against the maximum size of 48.
        /// </summary>
        public virtual Communication_1_0 GetAmnrDrsOffset(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 15u, parameterLibraryID: 4u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes the whole vector as doubles with the format text ufix&lt;4,0&gt;, which no other
        /// parameter in this file uses; the whole-vector write passes no maximum size, while the
        /// element overload passes 48.
        /// </summary>
        public virtual Communication_1_0 SetAmnrDrsOffset(IEnumerable<double> amnrDrsOffset)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 15u, parameterLibraryID: 4u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), amnrDrsOffset);
            return this;
        }

        /// <summary>
        /// Writes one element with the same ufix&lt;4,0&gt; format; keep this format identical to
        /// the whole-vector overload and to the viewer's AmnrDrsOffset accessor, or values written
        /// here would decode differently there.
        /// </summary>
        public virtual Communication_1_0 SetAmnrDrsOffset(uint vectorID, double amnrDrsOffset)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 15u, parameterLibraryID: 4u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), amnrDrsOffset);
            return this;
        }

        /// <summary>
        /// Hands the uint values to the builder without any format text, so the caller supplies
        /// values already in stored form.
        /// </summary>
        public virtual Communication_1_0 SetRawAmnrDrsOffset(IEnumerable<uint> amnrDrsOffset)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 15u, parameterLibraryID: 4u, parameterType: FapiParameterType.ProductInput, amnrDrsOffset);
            return this;
        }

        /// <summary>
        /// Raw form of the element write; it passes vectorIndex and the maximum size 48 but no
        /// format.
        /// </summary>
        public virtual Communication_1_0 SetRawAmnrDrsOffset(uint vectorID, uint amnrDrsOffset)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 15u, parameterLibraryID: 4u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, amnrDrsOffset);
            return this;
        }

        /// <summary>
        /// Reads the whole vector of parameter 9 with library ID 5 and maximum size 48; every
        /// version uses these same three numbers for AmnrNoiseShape.
        /// </summary>
        public virtual Communication_1_0 GetAmnrNoiseShape()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 9 at vectorIndex vectorID.
        /// </summary>
        public virtual Communication_1_0 GetAmnrNoiseShape(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes the whole vector with format ufix&lt;5,0&gt; and no formula, so unlike the Mnr
        /// thresholds the values are not rescaled before formatting.
        /// </summary>
        public virtual Communication_1_0 SetAmnrNoiseShape(IEnumerable<double> amnrNoiseShape)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Element form of the formatted write, with the same format text ufix&lt;5,0&gt; and
        /// maximum size 48.
        /// </summary>
        public virtual Communication_1_0 SetAmnrNoiseShape(uint vectorID, double amnrNoiseShape)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Writes uint values with no format text.
        /// </summary>
        public virtual Communication_1_0 SetRawAmnrNoiseShape(IEnumerable<uint> amnrNoiseShape)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Raw element write for parameter 9, carrying vectorIndex and maximum size 48.
        /// </summary>
        public virtual Communication_1_0 SetRawAmnrNoiseShape(uint vectorID, uint amnrNoiseShape)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Reads the whole vector of parameter 10 with library ID 3, the only library ID of that
        /// value here, and maximum size 8; its elements are steps, decoded by the viewer's step
        /// accessor.
        /// </summary>
        public virtual Communication_1_0 GetAuxInrMaxAtt()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 10u, parameterLibraryID: 3u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one step element of parameter 10 at vectorIndex vectorID.
        /// </summary>
        public virtual Communication_1_0 GetAuxInrMaxAtt(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 3u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Takes steps typed as AuxInrMaxAttStep_1_0 and hands them on as a sequence of Step; no
        /// format text is passed for step values, and this parameter has no raw setters.
        /// </summary>
        public virtual Communication_1_0 SetAuxInrMaxAtt(IEnumerable<AuxInrMaxAttStep_1_0> auxInrMaxAtt)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 10u, parameterLibraryID: 3u, parameterType: FapiParameterType.ProductInput, (IEnumerable<Step>)auxInrMaxAtt);
            return this;
        }

        /// <summary>
        /// Writes a single step at vectorIndex vectorID, cast to Step, with maximum size 8.
        /// </summary>
        public virtual Communication_1_0 SetAuxInrMaxAtt(uint vectorID, AuxInrMaxAttStep_1_0 auxInrMaxAtt)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 3u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, (Step)auxInrMaxAtt);
            return this;
        }

        /// <summary>
        /// Reads the whole vector of parameter 14, which exists only in version 1.0, with library
        /// ID 5 and maximum size 48.
        /// </summary>
        public virtual Communication_1_0 GetInrNoiseShapeCrosInstantFitITE()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 14u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 14.
        /// </summary>
        public virtual Communication_1_0 GetInrNoiseShapeCrosInstantFitITE(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 14u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes the whole vector with format ufix&lt;5,0&gt; and no formula, the same encoding as
        /// the other noise-shape parameters.
        /// </summary>
        public virtual Communication_1_0 SetInrNoiseShapeCrosInstantFitITE(IEnumerable<double> inrNoiseShapeCrosInstantFitITE)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 14u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrosInstantFitITE);
            return this;
        }

        /// <summary>
        /// Element write of parameter 14 using the same format as the whole-vector write.
        /// </summary>
        public virtual Communication_1_0 SetInrNoiseShapeCrosInstantFitITE(uint vectorID, double inrNoiseShapeCrosInstantFitITE)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 14u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrosInstantFitITE);
            return this;
        }

        /// <summary>
        /// Raw uint write of parameter 14, skipping format conversion.
        /// </summary>
        public virtual Communication_1_0 SetRawInrNoiseShapeCrosInstantFitITE(IEnumerable<uint> inrNoiseShapeCrosInstantFitITE)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 14u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrosInstantFitITE);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 14 with maximum size 48.
        /// </summary>
        public virtual Communication_1_0 SetRawInrNoiseShapeCrosInstantFitITE(uint vectorID, uint inrNoiseShapeCrosInstantFitITE)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 14u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrosInstantFitITE);
            return this;
        }

        /// <summary>
        /// Reads the whole vector of parameter 13, present only in version 1.0, with library ID 5
        /// and maximum size 48.
        /// </summary>
        public virtual Communication_1_0 GetInrNoiseShapeCrosRic312()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 13u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 13.
        /// </summary>
        public virtual Communication_1_0 GetInrNoiseShapeCrosRic312(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 13u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 13 with format ufix&lt;5,0&gt; and no formula.
        /// </summary>
        public virtual Communication_1_0 SetInrNoiseShapeCrosRic312(IEnumerable<double> inrNoiseShapeCrosRic312)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 13u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrosRic312);
            return this;
        }

        /// <summary>
        /// Element write of parameter 13; the format must match the viewer's
        /// InrNoiseShapeCrosRic312 accessor.
        /// </summary>
        public virtual Communication_1_0 SetInrNoiseShapeCrosRic312(uint vectorID, double inrNoiseShapeCrosRic312)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 13u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrosRic312);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 13, with values used as given.
        /// </summary>
        public virtual Communication_1_0 SetRawInrNoiseShapeCrosRic312(IEnumerable<uint> inrNoiseShapeCrosRic312)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 13u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrosRic312);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 13 with maximum size 48.
        /// </summary>
        public virtual Communication_1_0 SetRawInrNoiseShapeCrosRic312(uint vectorID, uint inrNoiseShapeCrosRic312)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 13u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrosRic312);
            return this;
        }

        /// <summary>
        /// Reads parameter 12, the 1.0 number for InrNoiseShapeCrossPhone, which later becomes 10
        /// in version 3.0.
        /// </summary>
        public virtual Communication_1_0 GetInrNoiseShapeCrossPhone()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 12.
        /// </summary>
        public virtual Communication_1_0 GetInrNoiseShapeCrossPhone(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 12 with format ufix&lt;5,0&gt; and no formula.
        /// </summary>
        public virtual Communication_1_0 SetInrNoiseShapeCrossPhone(IEnumerable<double> inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Element write of parameter 12 with the same format and maximum size 48.
        /// </summary>
        public virtual Communication_1_0 SetInrNoiseShapeCrossPhone(uint vectorID, double inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Raw whole-vector write of parameter 12.
        /// </summary>
        public virtual Communication_1_0 SetRawInrNoiseShapeCrossPhone(IEnumerable<uint> inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 12.
        /// </summary>
        public virtual Communication_1_0 SetRawInrNoiseShapeCrossPhone(uint vectorID, uint inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Reads parameter 11 as InrNoiseShapeTCoil, with library ID 5 and maximum size 48; this
        /// number holds through version 3.0.
        /// </summary>
        public virtual Communication_1_0 GetInrNoiseShapeTCoil()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 11.
        /// </summary>
        public virtual Communication_1_0 GetInrNoiseShapeTCoil(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 11 with format ufix&lt;5,0&gt; and no formula.
        /// </summary>
        public virtual Communication_1_0 SetInrNoiseShapeTCoil(IEnumerable<double> inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Element write of parameter 11 with format ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_1_0 SetInrNoiseShapeTCoil(uint vectorID, double inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Raw whole-vector write of parameter 11.
        /// </summary>
        public virtual Communication_1_0 SetRawInrNoiseShapeTCoil(IEnumerable<uint> inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 11 with maximum size 48.
        /// </summary>
        public virtual Communication_1_0 SetRawInrNoiseShapeTCoil(uint vectorID, uint inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Reads parameter 7 with library ID 5 and maximum size 8; Mnr threshold vectors use size
        /// 8, while noise-shape vectors use 48.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrDAI()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 7 at vectorIndex vectorID.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrDAI(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes with format ufix&lt;5,0&gt; and formula &lt;value&gt;/2; the viewer applies
        /// &lt;value&gt;*2, so by these formulas a caller value of 12 becomes 6 on write and reads
        /// back as 12.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrDAI(IEnumerable<double> mnrThrDAI)
        {
            // The formula parameter sits between the format and the values; dropping it would
            // write caller values unscaled while the viewer still doubles them, so 12 would read
            // back as 24.
            RequestBuilder.WriteVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Element write with the same format and halving formula, plus vectorIndex and maximum
        /// size 8.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrDAI(uint vectorID, double mnrThrDAI)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Raw write skips both format and formula, so these uint values are stored as given; raw 6
        /// reads back through the viewer as 12.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrDAI(IEnumerable<uint> mnrThrDAI)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 7; the caller supplies the halved value.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrDAI(uint vectorID, uint mnrThrDAI)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Reads parameter 2 with library ID 5 and maximum size 8; version 5.0 switches this to
        /// library ID 6.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrMicAuto()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 2.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrMicAuto(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 2 through ufix&lt;5,0&gt; after the halving formula; for example, 20
        /// becomes 10 by the formula and is doubled back to 20 by the viewer.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrMicAuto(IEnumerable<double> mnrThrMicAuto)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Element form of the write above, applying the same format and formula to one value.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrMicAuto(uint vectorID, double mnrThrMicAuto)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 2, bypassing the halving formula.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrMicAuto(IEnumerable<uint> mnrThrMicAuto)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 2 with maximum size 8.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrMicAuto(uint vectorID, uint mnrThrMicAuto)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Reads parameter 5 with library ID 5 and maximum size 8.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrMicOmniDual()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 5.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrMicOmniDual(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 5 with format ufix&lt;5,0&gt; and formula &lt;value&gt;/2.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrMicOmniDual(IEnumerable<double> mnrThrMicOmniDual)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Element write of parameter 5 with the same halving formula.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrMicOmniDual(uint vectorID, double mnrThrMicOmniDual)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 5, with no format and no formula.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrMicOmniDual(IEnumerable<uint> mnrThrMicOmniDual)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 5.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrMicOmniDual(uint vectorID, uint mnrThrMicOmniDual)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Reads parameter 3 with library ID 5 and maximum size 8.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrMicOmniSingle()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 3.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrMicOmniSingle(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 3 halved by the formula, then formatted as ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrMicOmniSingle(IEnumerable<double> mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Element write of parameter 3 with format and formula.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrMicOmniSingle(uint vectorID, double mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 3; values are not halved.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrMicOmniSingle(IEnumerable<uint> mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 3.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrMicOmniSingle(uint vectorID, uint mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Reads parameter 4 with library ID 5 and maximum size 8.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrMicOpenOptimizer()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 4.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrMicOpenOptimizer(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 4 with format ufix&lt;5,0&gt; and formula &lt;value&gt;/2.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrMicOpenOptimizer(IEnumerable<double> mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Element write of parameter 4, halved like the whole-vector form.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrMicOpenOptimizer(uint vectorID, double mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 4.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrMicOpenOptimizer(IEnumerable<uint> mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 4 with maximum size 8.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrMicOpenOptimizer(uint vectorID, uint mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Reads parameter 8 with library ID 5 and maximum size 8.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrTCoil()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 8.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrTCoil(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 8 with the halving formula and format ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrTCoil(IEnumerable<double> mnrThrTCoil)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Element write of parameter 8.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrTCoil(uint vectorID, double mnrThrTCoil)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 8, stored without the formula.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrTCoil(IEnumerable<uint> mnrThrTCoil)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 8.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrTCoil(uint vectorID, uint mnrThrTCoil)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Reads parameter 6 with library ID 5 and maximum size 8.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrWLA()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 6.
        /// </summary>
        public virtual Communication_1_0 GetMnrThrWLA(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 6 halved and formatted as ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrWLA(IEnumerable<double> mnrThrWLA)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Element write of parameter 6.
        /// </summary>
        public virtual Communication_1_0 SetMnrThrWLA(uint vectorID, double mnrThrWLA)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 6.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrWLA(IEnumerable<uint> mnrThrWLA)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 6.
        /// </summary>
        public virtual Communication_1_0 SetRawMnrThrWLA(uint vectorID, uint mnrThrWLA)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Reads the ClientInput scalar number 1 for one program; scalar calls use library ID 1,
        /// take no size or index, and pass program on unchecked.
        /// </summary>
        public virtual Communication_1_0 GetMnrTimingBehavior(int program)
        {
            RequestBuilder.ReadScalar(serviceId: 28, parameter: 1u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
        }

        /// <summary>
        /// Writes a MnrTimingBehaviorStep_1_0 value, cast to Step, for the given program; the value
        /// comes before program in the signature, the reverse of the builder call's argument order.
        /// </summary>
        public virtual Communication_1_0 SetMnrTimingBehavior(MnrTimingBehaviorStep_1_0 mnrTimingBehavior, int program)
        {
            RequestBuilder.WriteScalar(serviceId: 28, parameter: 1u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program, (Step)mnrTimingBehavior);
            return this;
        }

        /// <summary>
        /// Reads ClientInput scalar number 0 for one program with library ID 1.
        /// </summary>
        public virtual Communication_1_0 GetSensorNoiseReductionEn(int program)
        {
            RequestBuilder.ReadScalar(serviceId: 28, parameter: 0u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
        }

        /// <summary>
        /// Writes the on/off step for one program; OnOffLowercaseStep is shared by every version
        /// instead of having a versioned type.
        /// </summary>
        public virtual Communication_1_0 SetSensorNoiseReductionEn(OnOffLowercaseStep sensorNoiseReductionEn, int program)
        {
            RequestBuilder.WriteScalar(serviceId: 28, parameter: 0u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program, (Step)sensorNoiseReductionEn);
            return this;
        }
    }

    /// <summary>
    /// Registers the viewer for service 28 version 1.0, paired with Communication_1_0 under the
    /// same attribute values.
    /// </summary>
    [ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "1.0", IsReleased = true)]
    public class SettingViewer_1_0:FapiSettingViewer
    {
        /// <summary>
        /// Builds every accessor once over fapiRequest and unknownStepCallback; each ID, format and
        /// formula must equal what Communication_1_0 writes, or decoded values would not match what
        /// was written.
        /// </summary>
        public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest: fapiRequest, unknownStepCallback: unknownStepCallback)
        {
            // Uses format ufix<4,0> and no formula, matching SetAmnrDrsOffset.
            AmnrDrsOffset = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 15u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<4,0>")));
            // Uses ufix<5,0> with no formula, as every noise-shape accessor does.
            AmnrNoiseShape = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 9u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Step accessor built from the AuxInrMaxAttStep_1_0 Steps table and given
            // unknownStepCallback; the table must be the same step type used by SetAuxInrMaxAtt.
            AuxInrMaxAtt = new ReadOnlyStepVectorParameterAccessor<AuxInrMaxAttStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 10u, parameterType: FapiParameterType.ProductInput), (Steps)AuxInrMaxAttStep_1_0.Steps), unknownStepCallback);
            // Parameter 14, version 1.0 only.
            InrNoiseShapeCrosInstantFitITE = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 14u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 13, version 1.0 only.
            InrNoiseShapeCrosRic312 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 13u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 12, the 1.0 and 2.0 number for this name.
            InrNoiseShapeCrossPhone = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 12u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 11, the number used through version 3.0.
            InrNoiseShapeTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 11u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Formula <value>*2 undoes the writer's <value>/2: a stored 6 reads as 12.
            MnrThrDAI = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 7u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            // Same doubling as MnrThrDAI, applied to parameter 2.
            MnrThrMicAuto = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 2u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOmniDual = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 5u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOmniSingle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 3u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOpenOptimizer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 4u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 8u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrWLA = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 6u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            // ClientInput entries get program-dependent step accessors, matching the per-program
            // Get and Set calls in Communication_1_0.
            MnrTimingBehavior = new ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 1u, parameterType: FapiParameterType.ClientInput), (Steps)MnrTimingBehaviorStep_1_0.Steps), unknownStepCallback);
            // Uses the shared OnOffLowercaseStep Steps table.
            SensorNoiseReductionEn = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 0u, parameterType: FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
        }

        /// <summary>
        /// All properties are get-only and set only in the constructor, so one viewer always
        /// decodes the FapiRequest it was built with.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor AmnrDrsOffset { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor AmnrNoiseShape { get; }
        /// <summary>
        /// Typed with AuxInrMaxAttStep_1_0, so results are steps rather than doubles.
        /// </summary>
        public virtual ReadOnlyStepVectorParameterAccessor<AuxInrMaxAttStep_1_0> AuxInrMaxAtt { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrosInstantFitITE { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrosRic312 { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrossPhone { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeTCoil { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrDAI { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicAuto { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniDual { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniSingle { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOpenOptimizer { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrTCoil { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrWLA { get; }
        /// <summary>
        /// Step type is versioned; MnrTimingBehaviorStep_1_0 here, a different type in each later
        /// region.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_1_0> MnrTimingBehavior { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SensorNoiseReductionEn { get; }
    }
    #endregion

    #region Version 2.0
    /// <summary>
    /// Version 2.0 drops AmnrDrsOffset and the two 1.0-only noise shapes, numbers 15, 14 and 13,
    /// and keeps every other number unchanged.
    /// </summary>
    public static class Parameters_2_0
    {
        /// <summary>
        /// Number 9, unchanged.
        /// </summary>
        public static readonly FapiParameter AmnrNoiseShape
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 9u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "AmnrNoiseShape"));
        /// <summary>
        /// Number 10; this is the last version that has AuxInrMaxAtt.
        /// </summary>
        public static readonly FapiParameter AuxInrMaxAtt
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 10u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "AuxInrMaxAtt"));
        /// <summary>
        /// Still number 12 in 2.0; it moves to 10 in 3.0.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeCrossPhone
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 12u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeCrossPhone"));
        /// <summary>
        /// Number 11, unchanged from 1.0.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeTCoil
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 11u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeTCoil"));
        /// <summary>
        /// Number 7; MnrThrDAI remains until 3.0.
        /// </summary>
        public static readonly FapiParameter MnrThrDAI
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 7u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrDAI"));
        /// <summary>
        /// Number 2.
        /// </summary>
        public static readonly FapiParameter MnrThrMicAuto
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 2u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicAuto"));
        /// <summary>
        /// Number 5.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOmniDual
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 5u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOmniDual"));
        /// <summary>
        /// Number 3.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOmniSingle
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 3u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOmniSingle"));
        /// <summary>
        /// Number 4.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOpenOptimizer
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 4u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOpenOptimizer"));
        /// <summary>
        /// Number 8.
        /// </summary>
        public static readonly FapiParameter MnrThrTCoil
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 8u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrTCoil"));
        /// <summary>
        /// Number 6.
        /// </summary>
        public static readonly FapiParameter MnrThrWLA
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 6u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrWLA"));
        /// <summary>
        /// ClientInput number 1.
        /// </summary>
        public static readonly FapiParameter MnrTimingBehavior
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 1u, parameterType: FapiParameterType.ClientInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrTimingBehavior"));
        /// <summary>
        /// ClientInput number 0.
        /// </summary>
        public static readonly FapiParameter SensorNoiseReductionEn
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 0u, parameterType: FapiParameterType.ClientInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "SensorNoiseReductionEn"));
    }

    /// <summary>
    /// Registers version 2.0 of service 28 as released.
    /// </summary>
    [ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "2.0", IsReleased = true)]
    public class Communication_2_0:FapiRequestGenerator
    {
        /// <summary>
        /// Passes the builder to FapiRequestGenerator; methods reach it through RequestBuilder and
        /// return this for chaining.
        /// </summary>
        public Communication_2_0 (IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder: fapiRequestBuilder)
        {
        }

        /// <summary>
        /// Reads parameter 9 with library ID 5 and maximum size 48, as in 1.0.
        /// </summary>
        public virtual Communication_2_0 GetAmnrNoiseShape()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 9.
        /// </summary>
        public virtual Communication_2_0 GetAmnrNoiseShape(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 9 with format ufix&lt;5,0&gt; and no formula.
        /// </summary>
        public virtual Communication_2_0 SetAmnrNoiseShape(IEnumerable<double> amnrNoiseShape)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Element write of parameter 9.
        /// </summary>
        public virtual Communication_2_0 SetAmnrNoiseShape(uint vectorID, double amnrNoiseShape)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 9.
        /// </summary>
        public virtual Communication_2_0 SetRawAmnrNoiseShape(IEnumerable<uint> amnrNoiseShape)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 9.
        /// </summary>
        public virtual Communication_2_0 SetRawAmnrNoiseShape(uint vectorID, uint amnrNoiseShape)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Reads parameter 10 with library ID 3 and maximum size 8; same numbers as 1.0, but values
        /// decode as AuxInrMaxAttStep_2_0.
        /// </summary>
        public virtual Communication_2_0 GetAuxInrMaxAtt()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 10u, parameterLibraryID: 3u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one step element of parameter 10.
        /// </summary>
        public virtual Communication_2_0 GetAuxInrMaxAtt(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 3u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Passes AuxInrMaxAttStep_2_0 values on as Step; a 1.0 step type cannot be passed here
        /// because the parameter type differs.
        /// </summary>
        public virtual Communication_2_0 SetAuxInrMaxAtt(IEnumerable<AuxInrMaxAttStep_2_0> auxInrMaxAtt)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 10u, parameterLibraryID: 3u, parameterType: FapiParameterType.ProductInput, (IEnumerable<Step>)auxInrMaxAtt);
            return this;
        }

        /// <summary>
        /// Writes a single 2.0 step at vectorIndex vectorID.
        /// </summary>
        public virtual Communication_2_0 SetAuxInrMaxAtt(uint vectorID, AuxInrMaxAttStep_2_0 auxInrMaxAtt)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 3u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, (Step)auxInrMaxAtt);
            return this;
        }

        /// <summary>
        /// Reads parameter 12, still the CrossPhone number in this version.
        /// </summary>
        public virtual Communication_2_0 GetInrNoiseShapeCrossPhone()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 12.
        /// </summary>
        public virtual Communication_2_0 GetInrNoiseShapeCrossPhone(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 12 with format ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_2_0 SetInrNoiseShapeCrossPhone(IEnumerable<double> inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Element write of parameter 12.
        /// </summary>
        public virtual Communication_2_0 SetInrNoiseShapeCrossPhone(uint vectorID, double inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 12.
        /// </summary>
        public virtual Communication_2_0 SetRawInrNoiseShapeCrossPhone(IEnumerable<uint> inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 12.
        /// </summary>
        public virtual Communication_2_0 SetRawInrNoiseShapeCrossPhone(uint vectorID, uint inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 12u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Reads parameter 11 as InrNoiseShapeTCoil.
        /// </summary>
        public virtual Communication_2_0 GetInrNoiseShapeTCoil()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 11.
        /// </summary>
        public virtual Communication_2_0 GetInrNoiseShapeTCoil(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 11 with format ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_2_0 SetInrNoiseShapeTCoil(IEnumerable<double> inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Element write of parameter 11.
        /// </summary>
        public virtual Communication_2_0 SetInrNoiseShapeTCoil(uint vectorID, double inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 11.
        /// </summary>
        public virtual Communication_2_0 SetRawInrNoiseShapeTCoil(IEnumerable<uint> inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 11.
        /// </summary>
        public virtual Communication_2_0 SetRawInrNoiseShapeTCoil(uint vectorID, uint inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Reads parameter 7 as MnrThrDAI with library ID 5 and maximum size 8.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrDAI()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 7.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrDAI(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 7 halved by the formula; for example 8 becomes 4, and the viewer's
        /// doubling returns 8.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrDAI(IEnumerable<double> mnrThrDAI)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Element write of parameter 7 with the halving formula.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrDAI(uint vectorID, double mnrThrDAI)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 7, unhalved.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrDAI(IEnumerable<uint> mnrThrDAI)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 7.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrDAI(uint vectorID, uint mnrThrDAI)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Reads parameter 2 with library ID 5.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrMicAuto()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 2.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrMicAuto(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 2 with ufix&lt;5,0&gt; and the halving formula.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrMicAuto(IEnumerable<double> mnrThrMicAuto)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Element write of parameter 2.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrMicAuto(uint vectorID, double mnrThrMicAuto)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 2.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrMicAuto(IEnumerable<uint> mnrThrMicAuto)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 2.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrMicAuto(uint vectorID, uint mnrThrMicAuto)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Reads parameter 5.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrMicOmniDual()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 5.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrMicOmniDual(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 5 halved and formatted.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrMicOmniDual(IEnumerable<double> mnrThrMicOmniDual)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Element write of parameter 5.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrMicOmniDual(uint vectorID, double mnrThrMicOmniDual)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 5.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrMicOmniDual(IEnumerable<uint> mnrThrMicOmniDual)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 5.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrMicOmniDual(uint vectorID, uint mnrThrMicOmniDual)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Reads parameter 3.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrMicOmniSingle()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 3.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrMicOmniSingle(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 3 with the halving formula.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrMicOmniSingle(IEnumerable<double> mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Element write of parameter 3.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrMicOmniSingle(uint vectorID, double mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 3.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrMicOmniSingle(IEnumerable<uint> mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 3.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrMicOmniSingle(uint vectorID, uint mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Reads parameter 4.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrMicOpenOptimizer()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 4.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrMicOpenOptimizer(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 4 with the halving formula.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrMicOpenOptimizer(IEnumerable<double> mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Element write of parameter 4.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrMicOpenOptimizer(uint vectorID, double mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 4.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrMicOpenOptimizer(IEnumerable<uint> mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 4.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrMicOpenOptimizer(uint vectorID, uint mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Reads parameter 8.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrTCoil()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 8.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrTCoil(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 8 with the halving formula.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrTCoil(IEnumerable<double> mnrThrTCoil)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Element write of parameter 8.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrTCoil(uint vectorID, double mnrThrTCoil)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 8.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrTCoil(IEnumerable<uint> mnrThrTCoil)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 8.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrTCoil(uint vectorID, uint mnrThrTCoil)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Reads parameter 6.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrWLA()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 6.
        /// </summary>
        public virtual Communication_2_0 GetMnrThrWLA(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 6 with the halving formula.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrWLA(IEnumerable<double> mnrThrWLA)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Element write of parameter 6.
        /// </summary>
        public virtual Communication_2_0 SetMnrThrWLA(uint vectorID, double mnrThrWLA)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 6.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrWLA(IEnumerable<uint> mnrThrWLA)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 6.
        /// </summary>
        public virtual Communication_2_0 SetRawMnrThrWLA(uint vectorID, uint mnrThrWLA)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Reads ClientInput scalar 1 for one program, library ID 1.
        /// </summary>
        public virtual Communication_2_0 GetMnrTimingBehavior(int program)
        {
            RequestBuilder.ReadScalar(serviceId: 28, parameter: 1u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
        }

        /// <summary>
        /// Writes a MnrTimingBehaviorStep_2_0 value for one program.
        /// </summary>
        public virtual Communication_2_0 SetMnrTimingBehavior(MnrTimingBehaviorStep_2_0 mnrTimingBehavior, int program)
        {
            RequestBuilder.WriteScalar(serviceId: 28, parameter: 1u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program, (Step)mnrTimingBehavior);
            return this;
        }

        /// <summary>
        /// Reads ClientInput scalar 0 for one program.
        /// </summary>
        public virtual Communication_2_0 GetSensorNoiseReductionEn(int program)
        {
            RequestBuilder.ReadScalar(serviceId: 28, parameter: 0u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
        }

        /// <summary>
        /// Writes the on/off step for one program.
        /// </summary>
        public virtual Communication_2_0 SetSensorNoiseReductionEn(OnOffLowercaseStep sensorNoiseReductionEn, int program)
        {
            RequestBuilder.WriteScalar(serviceId: 28, parameter: 0u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program, (Step)sensorNoiseReductionEn);
            return this;
        }
    }

    /// <summary>
    /// Registers the 2.0 viewer as released, paired with Communication_2_0.
    /// </summary>
    [ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "2.0", IsReleased = true)]
    public class SettingViewer_2_0:FapiSettingViewer
    {
        /// <summary>
        /// Builds the 2.0 accessors once; the set of accessors matches the thirteen parameters of
        /// Parameters_2_0.
        /// </summary>
        public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest: fapiRequest, unknownStepCallback: unknownStepCallback)
        {
            // ufix<5,0> with no formula for parameter 9.
            AmnrNoiseShape = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 9u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Decodes parameter 10 with the AuxInrMaxAttStep_2_0 table.
            AuxInrMaxAtt = new ReadOnlyStepVectorParameterAccessor<AuxInrMaxAttStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 10u, parameterType: FapiParameterType.ProductInput), (Steps)AuxInrMaxAttStep_2_0.Steps), unknownStepCallback);
            // Parameter 12 in this version.
            InrNoiseShapeCrossPhone = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 12u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 11 in this version.
            InrNoiseShapeTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 11u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 7 doubled on read.
            MnrThrDAI = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 7u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicAuto = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 2u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOmniDual = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 5u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOmniSingle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 3u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOpenOptimizer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 4u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 8u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrWLA = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 6u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            // Per-program step accessor using the MnrTimingBehaviorStep_2_0 table.
            MnrTimingBehavior = new ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 1u, parameterType: FapiParameterType.ClientInput), (Steps)MnrTimingBehaviorStep_2_0.Steps), unknownStepCallback);
            // Per-program on/off accessor.
            SensorNoiseReductionEn = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 0u, parameterType: FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
        }

        /// <summary>
        /// Set once in the constructor and never reassigned.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor AmnrNoiseShape { get; }
        /// <summary>
        /// Last viewer that exposes AuxInrMaxAtt.
        /// </summary>
        public virtual ReadOnlyStepVectorParameterAccessor<AuxInrMaxAttStep_2_0> AuxInrMaxAtt { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrossPhone { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeTCoil { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrDAI { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicAuto { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniDual { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniSingle { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOpenOptimizer { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrTCoil { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrWLA { get; }
        /// <summary>
        /// Typed with the 2.0 step type.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_2_0> MnrTimingBehavior { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SensorNoiseReductionEn { get; }
    }
    #endregion

    #region Version 3.0
    /// <summary>
    /// Version 3.0 drops AuxInrMaxAtt and moves InrNoiseShapeCrossPhone from 12 to 10; all other
    /// numbers are as in 2.0.
    /// </summary>
    public static class Parameters_3_0
    {
        /// <summary>
        /// Number 9.
        /// </summary>
        public static readonly FapiParameter AmnrNoiseShape
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 9u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "AmnrNoiseShape"));
        /// <summary>
        /// Number 10 from this version on, the number AuxInrMaxAtt used before.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeCrossPhone
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 10u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeCrossPhone"));
        /// <summary>
        /// Number 11 for the last time; 4.0 moves it to 7.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeTCoil
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 11u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeTCoil"));
        /// <summary>
        /// Number 7; this is the last version with MnrThrDAI.
        /// </summary>
        public static readonly FapiParameter MnrThrDAI
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 7u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrDAI"));
        /// <summary>
        /// Number 2.
        /// </summary>
        public static readonly FapiParameter MnrThrMicAuto
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 2u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicAuto"));
        /// <summary>
        /// Number 5.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOmniDual
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 5u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOmniDual"));
        /// <summary>
        /// Number 3.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOmniSingle
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 3u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOmniSingle"));
        /// <summary>
        /// Number 4.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOpenOptimizer
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 4u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOpenOptimizer"));
        /// <summary>
        /// Number 8.
        /// </summary>
        public static readonly FapiParameter MnrThrTCoil
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 8u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrTCoil"));
        /// <summary>
        /// Number 6.
        /// </summary>
        public static readonly FapiParameter MnrThrWLA
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 6u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrWLA"));
        /// <summary>
        /// ClientInput number 1.
        /// </summary>
        public static readonly FapiParameter MnrTimingBehavior
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 1u, parameterType: FapiParameterType.ClientInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrTimingBehavior"));
        /// <summary>
        /// ClientInput number 0.
        /// </summary>
        public static readonly FapiParameter SensorNoiseReductionEn
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 0u, parameterType: FapiParameterType.ClientInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "SensorNoiseReductionEn"));
    }

    /// <summary>
    /// Registers version 3.0 of service 28 as released.
    /// </summary>
    [ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "3.0", IsReleased = true)]
    public class Communication_3_0:FapiRequestGenerator
    {
        /// <summary>
        /// Stores the builder through the base class for all methods below.
        /// </summary>
        public Communication_3_0 (IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder: fapiRequestBuilder)
        {
        }

        /// <summary>
        /// Reads parameter 9 with library ID 5 and maximum size 48.
        /// </summary>
        public virtual Communication_3_0 GetAmnrNoiseShape()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 9.
        /// </summary>
        public virtual Communication_3_0 GetAmnrNoiseShape(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 9 with format ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_3_0 SetAmnrNoiseShape(IEnumerable<double> amnrNoiseShape)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Element write of parameter 9.
        /// </summary>
        public virtual Communication_3_0 SetAmnrNoiseShape(uint vectorID, double amnrNoiseShape)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 9.
        /// </summary>
        public virtual Communication_3_0 SetRawAmnrNoiseShape(IEnumerable<uint> amnrNoiseShape)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 9.
        /// </summary>
        public virtual Communication_3_0 SetRawAmnrNoiseShape(uint vectorID, uint amnrNoiseShape)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Reads CrossPhone at its new number 10, with library ID 5 and maximum size 48.
        /// </summary>
        public virtual Communication_3_0 GetInrNoiseShapeCrossPhone()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 10.
        /// </summary>
        public virtual Communication_3_0 GetInrNoiseShapeCrossPhone(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 10 with ufix&lt;5,0&gt;; in 2.0 this number held steps, so the version
        /// must match the target.
        /// </summary>
        public virtual Communication_3_0 SetInrNoiseShapeCrossPhone(IEnumerable<double> inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Element write of parameter 10.
        /// </summary>
        public virtual Communication_3_0 SetInrNoiseShapeCrossPhone(uint vectorID, double inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 10.
        /// </summary>
        public virtual Communication_3_0 SetRawInrNoiseShapeCrossPhone(IEnumerable<uint> inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 10.
        /// </summary>
        public virtual Communication_3_0 SetRawInrNoiseShapeCrossPhone(uint vectorID, uint inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Reads parameter 11 as InrNoiseShapeTCoil.
        /// </summary>
        public virtual Communication_3_0 GetInrNoiseShapeTCoil()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 11.
        /// </summary>
        public virtual Communication_3_0 GetInrNoiseShapeTCoil(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 11 with ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_3_0 SetInrNoiseShapeTCoil(IEnumerable<double> inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Element write of parameter 11.
        /// </summary>
        public virtual Communication_3_0 SetInrNoiseShapeTCoil(uint vectorID, double inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 11.
        /// </summary>
        public virtual Communication_3_0 SetRawInrNoiseShapeTCoil(IEnumerable<uint> inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 11.
        /// </summary>
        public virtual Communication_3_0 SetRawInrNoiseShapeTCoil(uint vectorID, uint inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 11u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Reads parameter 7 as MnrThrDAI, maximum size 8.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrDAI()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 7.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrDAI(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 7 with ufix&lt;5,0&gt; and the halving formula.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrDAI(IEnumerable<double> mnrThrDAI)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Element write of parameter 7.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrDAI(uint vectorID, double mnrThrDAI)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 7.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrDAI(IEnumerable<uint> mnrThrDAI)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 7.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrDAI(uint vectorID, uint mnrThrDAI)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrDAI);
            return this;
        }

        /// <summary>
        /// Reads parameter 2 with library ID 5.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrMicAuto()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 2.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrMicAuto(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 2 halved; 14 becomes 7 and reads back as 14.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrMicAuto(IEnumerable<double> mnrThrMicAuto)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Element write of parameter 2.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrMicAuto(uint vectorID, double mnrThrMicAuto)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 2.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrMicAuto(IEnumerable<uint> mnrThrMicAuto)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 2.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrMicAuto(uint vectorID, uint mnrThrMicAuto)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Reads parameter 5.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrMicOmniDual()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 5.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrMicOmniDual(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 5 with the halving formula.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrMicOmniDual(IEnumerable<double> mnrThrMicOmniDual)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Element write of parameter 5.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrMicOmniDual(uint vectorID, double mnrThrMicOmniDual)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 5.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrMicOmniDual(IEnumerable<uint> mnrThrMicOmniDual)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 5.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrMicOmniDual(uint vectorID, uint mnrThrMicOmniDual)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Reads parameter 3.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrMicOmniSingle()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 3.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrMicOmniSingle(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 3 with the halving formula.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrMicOmniSingle(IEnumerable<double> mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Element write of parameter 3.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrMicOmniSingle(uint vectorID, double mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 3.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrMicOmniSingle(IEnumerable<uint> mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 3.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrMicOmniSingle(uint vectorID, uint mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Reads parameter 4.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrMicOpenOptimizer()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 4.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrMicOpenOptimizer(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 4 with the halving formula.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrMicOpenOptimizer(IEnumerable<double> mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Element write of parameter 4.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrMicOpenOptimizer(uint vectorID, double mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 4.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrMicOpenOptimizer(IEnumerable<uint> mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 4.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrMicOpenOptimizer(uint vectorID, uint mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Reads parameter 8.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrTCoil()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 8.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrTCoil(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 8 with the halving formula.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrTCoil(IEnumerable<double> mnrThrTCoil)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Element write of parameter 8.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrTCoil(uint vectorID, double mnrThrTCoil)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 8.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrTCoil(IEnumerable<uint> mnrThrTCoil)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 8.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrTCoil(uint vectorID, uint mnrThrTCoil)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Reads parameter 6.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrWLA()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 6.
        /// </summary>
        public virtual Communication_3_0 GetMnrThrWLA(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 6 with the halving formula.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrWLA(IEnumerable<double> mnrThrWLA)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Element write of parameter 6.
        /// </summary>
        public virtual Communication_3_0 SetMnrThrWLA(uint vectorID, double mnrThrWLA)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 6.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrWLA(IEnumerable<uint> mnrThrWLA)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 6.
        /// </summary>
        public virtual Communication_3_0 SetRawMnrThrWLA(uint vectorID, uint mnrThrWLA)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Reads ClientInput scalar 1 for one program.
        /// </summary>
        public virtual Communication_3_0 GetMnrTimingBehavior(int program)
        {
            RequestBuilder.ReadScalar(serviceId: 28, parameter: 1u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
        }

        /// <summary>
        /// Writes a MnrTimingBehaviorStep_3_0 value for one program.
        /// </summary>
        public virtual Communication_3_0 SetMnrTimingBehavior(MnrTimingBehaviorStep_3_0 mnrTimingBehavior, int program)
        {
            RequestBuilder.WriteScalar(serviceId: 28, parameter: 1u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program, (Step)mnrTimingBehavior);
            return this;
        }

        /// <summary>
        /// Reads ClientInput scalar 0 for one program.
        /// </summary>
        public virtual Communication_3_0 GetSensorNoiseReductionEn(int program)
        {
            RequestBuilder.ReadScalar(serviceId: 28, parameter: 0u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
        }

        /// <summary>
        /// Writes the on/off step for one program.
        /// </summary>
        public virtual Communication_3_0 SetSensorNoiseReductionEn(OnOffLowercaseStep sensorNoiseReductionEn, int program)
        {
            RequestBuilder.WriteScalar(serviceId: 28, parameter: 0u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program, (Step)sensorNoiseReductionEn);
            return this;
        }
    }

    /// <summary>
    /// Registers the 3.0 viewer as released.
    /// </summary>
    [ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "3.0", IsReleased = true)]
    public class SettingViewer_3_0:FapiSettingViewer
    {
        /// <summary>
        /// Builds the twelve 3.0 accessors; there is no AuxInrMaxAtt accessor from this version on.
        /// </summary>
        public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest: fapiRequest, unknownStepCallback: unknownStepCallback)
        {
            // Parameter 9 with ufix<5,0>.
            AmnrNoiseShape = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 9u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Reads CrossPhone at number 10, matching Communication_3_0.
            InrNoiseShapeCrossPhone = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 10u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 11, as in the writer.
            InrNoiseShapeTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 11u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 7 with doubling on read.
            MnrThrDAI = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 7u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicAuto = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 2u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOmniDual = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 5u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOmniSingle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 3u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOpenOptimizer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 4u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 8u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrWLA = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 6u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            // Uses the MnrTimingBehaviorStep_3_0 table.
            MnrTimingBehavior = new ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 1u, parameterType: FapiParameterType.ClientInput), (Steps)MnrTimingBehaviorStep_3_0.Steps), unknownStepCallback);
            // Shared on/off table.
            SensorNoiseReductionEn = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 0u, parameterType: FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
        }

        /// <summary>
        /// Get-only; fixed at construction.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor AmnrNoiseShape { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrossPhone { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeTCoil { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrDAI { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicAuto { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniDual { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniSingle { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOpenOptimizer { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrTCoil { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrWLA { get; }
        /// <summary>
        /// Typed with the 3.0 step type.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_3_0> MnrTimingBehavior { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SensorNoiseReductionEn { get; }
    }
    #endregion

    #region Version 4.0
    /// <summary>
    /// Marks version 4.0's parameter list obsolete, so any use of it produces a build warning.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public static class Parameters_4_0
    {
        /// <summary>
        /// Number 9.
        /// </summary>
        public static readonly FapiParameter AmnrNoiseShape
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 9u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "AmnrNoiseShape"));
        /// <summary>
        /// Number 10, as in 3.0.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeCrossPhone
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 10u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeCrossPhone"));
        /// <summary>
        /// Number 7 in this version, taking over the number MnrThrDAI used through 3.0.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeTCoil
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 7u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeTCoil"));
        /// <summary>
        /// Number 2.
        /// </summary>
        public static readonly FapiParameter MnrThrMicAuto
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 2u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicAuto"));
        /// <summary>
        /// Number 5.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOmniDual
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 5u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOmniDual"));
        /// <summary>
        /// Number 3.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOmniSingle
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 3u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOmniSingle"));
        /// <summary>
        /// Number 4.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOpenOptimizer
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 4u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOpenOptimizer"));
        /// <summary>
        /// Number 8.
        /// </summary>
        public static readonly FapiParameter MnrThrTCoil
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 8u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrTCoil"));
        /// <summary>
        /// Number 6.
        /// </summary>
        public static readonly FapiParameter MnrThrWLA
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 6u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrWLA"));
        /// <summary>
        /// ClientInput number 1.
        /// </summary>
        public static readonly FapiParameter MnrTimingBehavior
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 1u, parameterType: FapiParameterType.ClientInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrTimingBehavior"));
        /// <summary>
        /// ClientInput number 0.
        /// </summary>
        public static readonly FapiParameter SensorNoiseReductionEn
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 0u, parameterType: FapiParameterType.ClientInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "SensorNoiseReductionEn"));
    }

    /// <summary>
    /// Registers version 4.0 with IsReleased = false; the Obsolete attribute on the next line adds
    /// a build warning wherever this class is used.
    /// </summary>
    [ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "4.0", IsReleased = false)]
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public class Communication_4_0:FapiRequestGenerator
    {
        /// <summary>
        /// Stores the builder through the base class.
        /// </summary>
        public Communication_4_0 (IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder: fapiRequestBuilder)
        {
        }

        /// <summary>
        /// Reads parameter 9 with library ID 5 and maximum size 48.
        /// </summary>
        public virtual Communication_4_0 GetAmnrNoiseShape()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 9.
        /// </summary>
        public virtual Communication_4_0 GetAmnrNoiseShape(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 9 with ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_4_0 SetAmnrNoiseShape(IEnumerable<double> amnrNoiseShape)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Element write of parameter 9.
        /// </summary>
        public virtual Communication_4_0 SetAmnrNoiseShape(uint vectorID, double amnrNoiseShape)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 9.
        /// </summary>
        public virtual Communication_4_0 SetRawAmnrNoiseShape(IEnumerable<uint> amnrNoiseShape)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 9.
        /// </summary>
        public virtual Communication_4_0 SetRawAmnrNoiseShape(uint vectorID, uint amnrNoiseShape)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Reads parameter 10 as CrossPhone.
        /// </summary>
        public virtual Communication_4_0 GetInrNoiseShapeCrossPhone()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 10.
        /// </summary>
        public virtual Communication_4_0 GetInrNoiseShapeCrossPhone(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 10 with ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_4_0 SetInrNoiseShapeCrossPhone(IEnumerable<double> inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Element write of parameter 10.
        /// </summary>
        public virtual Communication_4_0 SetInrNoiseShapeCrossPhone(uint vectorID, double inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 10.
        /// </summary>
        public virtual Communication_4_0 SetRawInrNoiseShapeCrossPhone(IEnumerable<uint> inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 10.
        /// </summary>
        public virtual Communication_4_0 SetRawInrNoiseShapeCrossPhone(uint vectorID, uint inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Reads InrNoiseShapeTCoil at number 7 with maximum size 48; in 3.0, number 7 was
        /// MnrThrDAI with size 8.
        /// </summary>
        public virtual Communication_4_0 GetInrNoiseShapeTCoil()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 7.
        /// </summary>
        public virtual Communication_4_0 GetInrNoiseShapeTCoil(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 7 with ufix&lt;5,0&gt; and no formula; a 3.0 MnrThrDAI write to the
        /// same number would have been halved.
        /// </summary>
        public virtual Communication_4_0 SetInrNoiseShapeTCoil(IEnumerable<double> inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Element write of parameter 7 with maximum size 48.
        /// </summary>
        public virtual Communication_4_0 SetInrNoiseShapeTCoil(uint vectorID, double inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 7.
        /// </summary>
        public virtual Communication_4_0 SetRawInrNoiseShapeTCoil(IEnumerable<uint> inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 7.
        /// </summary>
        public virtual Communication_4_0 SetRawInrNoiseShapeTCoil(uint vectorID, uint inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Reads parameter 2 with library ID 5 and maximum size 8.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrMicAuto()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 2.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrMicAuto(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 2 with ufix&lt;5,0&gt; and the halving formula.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrMicAuto(IEnumerable<double> mnrThrMicAuto)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Element write of parameter 2.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrMicAuto(uint vectorID, double mnrThrMicAuto)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 2.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrMicAuto(IEnumerable<uint> mnrThrMicAuto)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 2.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrMicAuto(uint vectorID, uint mnrThrMicAuto)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Reads parameter 5.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrMicOmniDual()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 5.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrMicOmniDual(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 5 with the halving formula.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrMicOmniDual(IEnumerable<double> mnrThrMicOmniDual)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Element write of parameter 5.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrMicOmniDual(uint vectorID, double mnrThrMicOmniDual)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 5.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrMicOmniDual(IEnumerable<uint> mnrThrMicOmniDual)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 5.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrMicOmniDual(uint vectorID, uint mnrThrMicOmniDual)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Reads parameter 3.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrMicOmniSingle()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 3.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrMicOmniSingle(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 3 with the halving formula.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrMicOmniSingle(IEnumerable<double> mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Element write of parameter 3.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrMicOmniSingle(uint vectorID, double mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 3.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrMicOmniSingle(IEnumerable<uint> mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 3.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrMicOmniSingle(uint vectorID, uint mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Reads parameter 4.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrMicOpenOptimizer()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 4.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrMicOpenOptimizer(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 4 with the halving formula.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrMicOpenOptimizer(IEnumerable<double> mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Element write of parameter 4.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrMicOpenOptimizer(uint vectorID, double mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 4.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrMicOpenOptimizer(IEnumerable<uint> mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 4.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrMicOpenOptimizer(uint vectorID, uint mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Reads parameter 8.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrTCoil()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 8.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrTCoil(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 8 with the halving formula.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrTCoil(IEnumerable<double> mnrThrTCoil)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Element write of parameter 8.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrTCoil(uint vectorID, double mnrThrTCoil)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 8.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrTCoil(IEnumerable<uint> mnrThrTCoil)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 8.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrTCoil(uint vectorID, uint mnrThrTCoil)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Reads parameter 6.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrWLA()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 6.
        /// </summary>
        public virtual Communication_4_0 GetMnrThrWLA(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 6 with the halving formula.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrWLA(IEnumerable<double> mnrThrWLA)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Element write of parameter 6.
        /// </summary>
        public virtual Communication_4_0 SetMnrThrWLA(uint vectorID, double mnrThrWLA)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>/2"), mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 6.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrWLA(IEnumerable<uint> mnrThrWLA)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 6.
        /// </summary>
        public virtual Communication_4_0 SetRawMnrThrWLA(uint vectorID, uint mnrThrWLA)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Reads ClientInput scalar 1 for one program.
        /// </summary>
        public virtual Communication_4_0 GetMnrTimingBehavior(int program)
        {
            RequestBuilder.ReadScalar(serviceId: 28, parameter: 1u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
        }

        /// <summary>
        /// Writes a MnrTimingBehaviorStep_4_0 value for one program.
        /// </summary>
        public virtual Communication_4_0 SetMnrTimingBehavior(MnrTimingBehaviorStep_4_0 mnrTimingBehavior, int program)
        {
            RequestBuilder.WriteScalar(serviceId: 28, parameter: 1u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program, (Step)mnrTimingBehavior);
            return this;
        }

        /// <summary>
        /// Reads ClientInput scalar 0 for one program.
        /// </summary>
        public virtual Communication_4_0 GetSensorNoiseReductionEn(int program)
        {
            RequestBuilder.ReadScalar(serviceId: 28, parameter: 0u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
        }

        /// <summary>
        /// Writes the on/off step for one program.
        /// </summary>
        public virtual Communication_4_0 SetSensorNoiseReductionEn(OnOffLowercaseStep sensorNoiseReductionEn, int program)
        {
            RequestBuilder.WriteScalar(serviceId: 28, parameter: 0u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program, (Step)sensorNoiseReductionEn);
            return this;
        }
    }

    /// <summary>
    /// Registers the 4.0 viewer with IsReleased = false; it is also marked obsolete.
    /// </summary>
    [ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "4.0", IsReleased = false)]
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public class SettingViewer_4_0:FapiSettingViewer
    {
        /// <summary>
        /// Builds eleven accessors; MnrThrDAI is gone and InrNoiseShapeTCoil reads number 7.
        /// </summary>
        public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest: fapiRequest, unknownStepCallback: unknownStepCallback)
        {
            // Parameter 9 with ufix<5,0>.
            AmnrNoiseShape = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 9u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 10 as CrossPhone.
            InrNoiseShapeCrossPhone = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 10u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Number 7 decoded as a noise shape with no formula, unlike the doubling 3.0 applied
            // to number 7.
            InrNoiseShapeTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 7u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 2 doubled on read, ufix<5,0>.
            MnrThrMicAuto = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 2u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOmniDual = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 5u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOmniSingle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 3u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOpenOptimizer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 4u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 8u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            MnrThrWLA = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 6u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>*2")));
            // Uses the MnrTimingBehaviorStep_4_0 table.
            MnrTimingBehavior = new ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 1u, parameterType: FapiParameterType.ClientInput), (Steps)MnrTimingBehaviorStep_4_0.Steps), unknownStepCallback);
            // Shared on/off table.
            SensorNoiseReductionEn = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 0u, parameterType: FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
        }

        /// <summary>
        /// Get-only; fixed at construction.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor AmnrNoiseShape { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrossPhone { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeTCoil { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicAuto { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniDual { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniSingle { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOpenOptimizer { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrTCoil { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrWLA { get; }
        /// <summary>
        /// Typed with the 4.0 step type.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_4_0> MnrTimingBehavior { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SensorNoiseReductionEn { get; }
    }
    #endregion

    #region Version 5.0
    /// <summary>
    /// Version 5.0 keeps the 4.0 numbers; it differs only in the library ID and format of the Mnr
    /// thresholds, which do not show in these IDs.
    /// </summary>
    public static class Parameters_5_0
    {
        /// <summary>
        /// Number 9.
        /// </summary>
        public static readonly FapiParameter AmnrNoiseShape
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 9u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "AmnrNoiseShape"));
        /// <summary>
        /// Number 10.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeCrossPhone
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 10u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeCrossPhone"));
        /// <summary>
        /// Number 7.
        /// </summary>
        public static readonly FapiParameter InrNoiseShapeTCoil
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 7u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "InrNoiseShapeTCoil"));
        /// <summary>
        /// Number 2.
        /// </summary>
        public static readonly FapiParameter MnrThrMicAuto
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 2u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicAuto"));
        /// <summary>
        /// Number 5.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOmniDual
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 5u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOmniDual"));
        /// <summary>
        /// Number 3.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOmniSingle
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 3u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOmniSingle"));
        /// <summary>
        /// Number 4.
        /// </summary>
        public static readonly FapiParameter MnrThrMicOpenOptimizer
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 4u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrMicOpenOptimizer"));
        /// <summary>
        /// Number 8.
        /// </summary>
        public static readonly FapiParameter MnrThrTCoil
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 8u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrTCoil"));
        /// <summary>
        /// Number 6.
        /// </summary>
        public static readonly FapiParameter MnrThrWLA
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 6u, parameterType: FapiParameterType.ProductInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrThrWLA"));
        /// <summary>
        /// ClientInput number 1.
        /// </summary>
        public static readonly FapiParameter MnrTimingBehavior
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 1u, parameterType: FapiParameterType.ClientInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "MnrTimingBehavior"));
        /// <summary>
        /// ClientInput number 0.
        /// </summary>
        public static readonly FapiParameter SensorNoiseReductionEn
            = new(new NumericFapiParameterID(serviceId: 28, parameter: 0u, parameterType: FapiParameterType.ClientInput), new NamedFapiParameterID(FapiServiceName: "SensorNoiseReduction", parameterName: "SensorNoiseReductionEn"));
    }

    /// <summary>
    /// Registers version 5.0, the version named in Service, with IsReleased = false; unlike 4.0, it
    /// carries no Obsolete mark.
    /// </summary>
    [ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "5.0", IsReleased = false)]
    public class Communication_5_0:FapiRequestGenerator
    {
        /// <summary>
        /// Stores the builder through the base class.
        /// </summary>
        public Communication_5_0 (IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder: fapiRequestBuilder)
        {
        }

        /// <summary>
        /// Reads parameter 9 with library ID 5 and maximum size 48, unchanged from 1.0.
        /// </summary>
        public virtual Communication_5_0 GetAmnrNoiseShape()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 9.
        /// </summary>
        public virtual Communication_5_0 GetAmnrNoiseShape(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 9 with ufix&lt;5,0&gt;; noise shapes keep this format in 5.0.
        /// </summary>
        public virtual Communication_5_0 SetAmnrNoiseShape(IEnumerable<double> amnrNoiseShape)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Element write of parameter 9.
        /// </summary>
        public virtual Communication_5_0 SetAmnrNoiseShape(uint vectorID, double amnrNoiseShape)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 9.
        /// </summary>
        public virtual Communication_5_0 SetRawAmnrNoiseShape(IEnumerable<uint> amnrNoiseShape)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 9.
        /// </summary>
        public virtual Communication_5_0 SetRawAmnrNoiseShape(uint vectorID, uint amnrNoiseShape)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 9u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, amnrNoiseShape);
            return this;
        }

        /// <summary>
        /// Reads parameter 10 as CrossPhone.
        /// </summary>
        public virtual Communication_5_0 GetInrNoiseShapeCrossPhone()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 10.
        /// </summary>
        public virtual Communication_5_0 GetInrNoiseShapeCrossPhone(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 10 with ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_5_0 SetInrNoiseShapeCrossPhone(IEnumerable<double> inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Element write of parameter 10.
        /// </summary>
        public virtual Communication_5_0 SetInrNoiseShapeCrossPhone(uint vectorID, double inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 10.
        /// </summary>
        public virtual Communication_5_0 SetRawInrNoiseShapeCrossPhone(IEnumerable<uint> inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 10.
        /// </summary>
        public virtual Communication_5_0 SetRawInrNoiseShapeCrossPhone(uint vectorID, uint inrNoiseShapeCrossPhone)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 10u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeCrossPhone);
            return this;
        }

        /// <summary>
        /// Reads parameter 7 as InrNoiseShapeTCoil, maximum size 48.
        /// </summary>
        public virtual Communication_5_0 GetInrNoiseShapeTCoil()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 7.
        /// </summary>
        public virtual Communication_5_0 GetInrNoiseShapeTCoil(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 7 with ufix&lt;5,0&gt;.
        /// </summary>
        public virtual Communication_5_0 SetInrNoiseShapeTCoil(IEnumerable<double> inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Element write of parameter 7.
        /// </summary>
        public virtual Communication_5_0 SetInrNoiseShapeTCoil(uint vectorID, double inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 7.
        /// </summary>
        public virtual Communication_5_0 SetRawInrNoiseShapeTCoil(IEnumerable<uint> inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 7.
        /// </summary>
        public virtual Communication_5_0 SetRawInrNoiseShapeTCoil(uint vectorID, uint inrNoiseShapeTCoil)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 7u, parameterLibraryID: 5u, vectorIndex: vectorID, parameterMaxSize: 48u, parameterType: FapiParameterType.ProductInput, inrNoiseShapeTCoil);
            return this;
        }

        /// <summary>
        /// Reads parameter 2 with library ID 6, not the 5 used by every earlier version, and
        /// maximum size 8.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrMicAuto()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 2u, parameterLibraryID: 6u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 2 under library ID 6.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrMicAuto(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes with format fix&lt;6,0&gt; instead of ufix&lt;5,0&gt;, still halving first; the
        /// viewer's MnrThrMicAuto accessor uses the same fix&lt;6,0&gt; text.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrMicAuto(IEnumerable<double> mnrThrMicAuto)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 2u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Element write of parameter 2 with fix&lt;6,0&gt; and the halving formula.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrMicAuto(uint vectorID, double mnrThrMicAuto)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 2 under library ID 6; since no format applies, the caller must
        /// encode values for fix&lt;6,0&gt;.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrMicAuto(IEnumerable<uint> mnrThrMicAuto)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 2u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 2.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrMicAuto(uint vectorID, uint mnrThrMicAuto)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 2u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicAuto);
            return this;
        }

        /// <summary>
        /// Reads parameter 5 with library ID 6.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrMicOmniDual()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 5u, parameterLibraryID: 6u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 5.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrMicOmniDual(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 5 with fix&lt;6,0&gt; and the halving formula.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrMicOmniDual(IEnumerable<double> mnrThrMicOmniDual)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 5u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Element write of parameter 5.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrMicOmniDual(uint vectorID, double mnrThrMicOmniDual)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 5.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrMicOmniDual(IEnumerable<uint> mnrThrMicOmniDual)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 5u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 5.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrMicOmniDual(uint vectorID, uint mnrThrMicOmniDual)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 5u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniDual);
            return this;
        }

        /// <summary>
        /// Reads parameter 3 with library ID 6.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrMicOmniSingle()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 3u, parameterLibraryID: 6u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 3.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrMicOmniSingle(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 3 with fix&lt;6,0&gt; and the halving formula.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrMicOmniSingle(IEnumerable<double> mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 3u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Element write of parameter 3.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrMicOmniSingle(uint vectorID, double mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 3.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrMicOmniSingle(IEnumerable<uint> mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 3u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 3.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrMicOmniSingle(uint vectorID, uint mnrThrMicOmniSingle)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 3u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOmniSingle);
            return this;
        }

        /// <summary>
        /// Reads parameter 4 with library ID 6.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrMicOpenOptimizer()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 4u, parameterLibraryID: 6u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 4.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrMicOpenOptimizer(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 4 with fix&lt;6,0&gt; and the halving formula.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrMicOpenOptimizer(IEnumerable<double> mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 4u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Element write of parameter 4.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrMicOpenOptimizer(uint vectorID, double mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 4.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrMicOpenOptimizer(IEnumerable<uint> mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 4u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 4.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrMicOpenOptimizer(uint vectorID, uint mnrThrMicOpenOptimizer)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 4u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrMicOpenOptimizer);
            return this;
        }

        /// <summary>
        /// Reads parameter 8 with library ID 6.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrTCoil()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 8u, parameterLibraryID: 6u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 8.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrTCoil(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 8 with fix&lt;6,0&gt; and the halving formula.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrTCoil(IEnumerable<double> mnrThrTCoil)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 8u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Element write of parameter 8.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrTCoil(uint vectorID, double mnrThrTCoil)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 8.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrTCoil(IEnumerable<uint> mnrThrTCoil)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 8u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 8.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrTCoil(uint vectorID, uint mnrThrTCoil)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 8u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrTCoil);
            return this;
        }

        /// <summary>
        /// Reads parameter 6 with library ID 6.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrWLA()
        {
            RequestBuilder.ReadVector(serviceId: 28, parameter: 6u, parameterLibraryID: 6u, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Reads one element of parameter 6.
        /// </summary>
        public virtual Communication_5_0 GetMnrThrWLA(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput);
            return this;
        }

        /// <summary>
        /// Writes parameter 6 with fix&lt;6,0&gt; and the halving formula.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrWLA(IEnumerable<double> mnrThrWLA)
        {
            RequestBuilder.WriteVector(serviceId: 28, parameter: 6u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Element write of parameter 6.
        /// </summary>
        public virtual Communication_5_0 SetMnrThrWLA(uint vectorID, double mnrThrWLA)
        {
            RequestBuilder.WriteVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), new FormulaParameter("<value>/2"), mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Raw write of parameter 6.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrWLA(IEnumerable<uint> mnrThrWLA)
        {
            RequestBuilder.WriteRawVector(serviceId: 28, parameter: 6u, parameterLibraryID: 6u, parameterType: FapiParameterType.ProductInput, mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Raw element write of parameter 6.
        /// </summary>
        public virtual Communication_5_0 SetRawMnrThrWLA(uint vectorID, uint mnrThrWLA)
        {
            RequestBuilder.WriteRawVectorElement(serviceId: 28, parameter: 6u, parameterLibraryID: 6u, vectorIndex: vectorID, parameterMaxSize: 8u, parameterType: FapiParameterType.ProductInput, mnrThrWLA);
            return this;
        }

        /// <summary>
        /// Reads ClientInput scalar 1 for one program; scalars keep library ID 1 in 5.0.
        /// </summary>
        public virtual Communication_5_0 GetMnrTimingBehavior(int program)
        {
            RequestBuilder.ReadScalar(serviceId: 28, parameter: 1u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
        }

        /// <summary>
        /// Writes a MnrTimingBehaviorStep_5_0 value for one program.
        /// </summary>
        public virtual Communication_5_0 SetMnrTimingBehavior(MnrTimingBehaviorStep_5_0 mnrTimingBehavior, int program)
        {
            RequestBuilder.WriteScalar(serviceId: 28, parameter: 1u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program, (Step)mnrTimingBehavior);
            return this;
        }

        /// <summary>
        /// Reads ClientInput scalar 0 for one program.
        /// </summary>
        public virtual Communication_5_0 GetSensorNoiseReductionEn(int program)
        {
            RequestBuilder.ReadScalar(serviceId: 28, parameter: 0u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program);
            return this;
        }

        /// <summary>
        /// Writes the on/off step for one program.
        /// </summary>
        public virtual Communication_5_0 SetSensorNoiseReductionEn(OnOffLowercaseStep sensorNoiseReductionEn, int program)
        {
            RequestBuilder.WriteScalar(serviceId: 28, parameter: 0u, parameterLibraryID: 1u, parameterType: FapiParameterType.ClientInput, program: program, (Step)sensorNoiseReductionEn);
            return this;
        }
    }

    /// <summary>
    /// Registers the 5.0 viewer with IsReleased = false, paired with Communication_5_0.
    /// </summary>
    [ImplementsService(Name = "SensorNoiseReduction", ID = 28, Version = "5.0", IsReleased = false)]
    public class SettingViewer_5_0:FapiSettingViewer
    {
        /// <summary>
        /// Builds the same eleven accessors as 4.0, switching the Mnr threshold formats to
        /// fix&lt;6,0&gt;.
        /// </summary>
        public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest: fapiRequest, unknownStepCallback: unknownStepCallback)
        {
            // Parameter 9 with ufix<5,0>.
            AmnrNoiseShape = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 9u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 10 as CrossPhone.
            InrNoiseShapeCrossPhone = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 10u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Parameter 7 as InrNoiseShapeTCoil.
            InrNoiseShapeTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 7u, parameterType: FapiParameterType.ProductInput), new FormatParameter("ufix<5,0>")));
            // Format fix<6,0> with doubling, matching the 5.0 writer; the 4.0 ufix<5,0> text here
            // would decode the same stored value under a different format.
            MnrThrMicAuto = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 2u, parameterType: FapiParameterType.ProductInput), new FormatParameter("fix<6,0>"), new FormulaParameter("<value>*2")));
            // Parameter 5, fix<6,0>, doubled on read.
            MnrThrMicOmniDual = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 5u, parameterType: FapiParameterType.ProductInput), new FormatParameter("fix<6,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOmniSingle = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 3u, parameterType: FapiParameterType.ProductInput), new FormatParameter("fix<6,0>"), new FormulaParameter("<value>*2")));
            MnrThrMicOpenOptimizer = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 4u, parameterType: FapiParameterType.ProductInput), new FormatParameter("fix<6,0>"), new FormulaParameter("<value>*2")));
            MnrThrTCoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 8u, parameterType: FapiParameterType.ProductInput), new FormatParameter("fix<6,0>"), new FormulaParameter("<value>*2")));
            MnrThrWLA = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 6u, parameterType: FapiParameterType.ProductInput), new FormatParameter("fix<6,0>"), new FormulaParameter("<value>*2")));
            // Uses the MnrTimingBehaviorStep_5_0 table.
            MnrTimingBehavior = new ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 1u, parameterType: FapiParameterType.ClientInput), (Steps)MnrTimingBehaviorStep_5_0.Steps), unknownStepCallback);
            // Shared on/off table.
            SensorNoiseReductionEn = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(serviceId: 28, parameter: 0u, parameterType: FapiParameterType.ClientInput), (Steps)OnOffLowercaseStep.Steps), unknownStepCallback);
        }

        /// <summary>
        /// Get-only; fixed at construction.
        /// </summary>
        public virtual ReadOnlyNumberVectorParameterAccessor AmnrNoiseShape { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeCrossPhone { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor InrNoiseShapeTCoil { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicAuto { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniDual { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOmniSingle { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrMicOpenOptimizer { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrTCoil { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor MnrThrWLA { get; }
        /// <summary>
        /// Typed with the 5.0 step type.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<MnrTimingBehaviorStep_5_0> MnrTimingBehavior { get; }
        public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SensorNoiseReductionEn { get; }
    }
    #endregion
}
