/*
 * Describes one device service, number 54, in five versions (1.0, 1.3, 1.4, 2.0 and 3.0), each in
 * its own region built from the same kinds of nested types. A Parameters class pairs each numeric
 * parameter ID with a named ID. From 1.3 on, a Commands class builds the flash-start command. A
 * Communication class turns fluent Get, Set and Send calls into calls on the IFapiRequestBuilder
 * it was given, and a SettingViewer wraps a FapiRequest in read-only accessors that interpret each
 * parameter through a format string. Parameter numbers never move between versions; what changes
 * is which parameters exist, their widths and format strings, and the extra number passed with
 * vector reads.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Holds no per-instance logic of its own: everything below is a static Service descriptor or a
    /// nested type grouped by version. The base class is written fully qualified because, inside
    /// this namespace, a bare PwmTrimming binds to this class itself rather than to the type
    /// brought in by the using directive, and a class cannot derive from itself. Callers reach the
    /// versioned types as PwmTrimming.Communication_1_3, PwmTrimming.SettingViewer_3_0 and so on,
    /// and should take a Communication and SettingViewer of the same version so writes and reads
    /// agree on width and format.
    /// </summary>
    public class PwmTrimming : FapiAccessLayer.ProductFapiConfiguration.PwmTrimming
    {
        /// <summary>
        /// Public parameterless constructor; no instance fields or properties are declared in this
        /// class, so an instance carries only whatever the base type declares.
        /// </summary>
        public PwmTrimming() { }
        /// <summary>
        /// Service descriptor: the name string "PwmTrimming" and the ID 54 are the same values
        /// repeated in every NumericFapiParameterID, every NamedFapiParameterID and every
        /// ImplementsService attribute below, so changing one of them here without changing the
        /// others would leave the nested types describing a different service. The version 3.0 is
        /// the newest region in this class, which is marked IsReleased = false; 1.4 is the newest
        /// region marked released.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("PwmTrimming", 54U, new Version("3.0"));
        #region PwmTrimming 1.0

        /// <summary>
        /// Field table for version 1.0: ten parameters numbered 0 to 9, all of type ClientInput.
        /// Fields are ordered by name, not by number, so BsohChargeThreshold (2) comes before
        /// BsohValidCycleDeltaThresh (1); look parameters up by field name, never by position.
        /// Nothing here says whether a parameter is a scalar or a vector, nor its width or format;
        /// those facts live only in Communication_1_0 and SettingViewer_1_0.
        /// </summary>
        public static class Parameters_1_0
        {
            /// <summary>
            /// Each entry binds two IDs to one parameter: the numeric one (service 54, parameter 0,
            /// ClientInput) used by the request builder calls and accessors below, and a named one
            /// ("PwmTrimming", "BsohCapacityReference") built from the service name and the field
            /// name. The numeric parameter number here must equal the second argument used for the
            /// same parameter in every Communication and SettingViewer of this version, here 0 as
            /// in GetBsohCapacityReference.
            /// </summary>
            public static readonly FapiParameter BsohCapacityReference = new FapiParameter(new NumericFapiParameterID(54U, 0U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohCapacityReference"));
            public static readonly FapiParameter BsohChargeThreshold = new FapiParameter(new NumericFapiParameterID(54U, 2U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohChargeThreshold"));
            /// <summary>
            /// Parameter number 1, listed after number 2 only because of alphabetical ordering; the
            /// numbers 0 to 9 in this class are each used exactly once.
            /// </summary>
            public static readonly FapiParameter BsohValidCycleDeltaThresh = new FapiParameter(new NumericFapiParameterID(54U, 1U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohValidCycleDeltaThresh"));
            /// <summary>
            /// Parameter 6 is read and written as a vector by Communication_1_0 and exposed through
            /// a vector accessor by SettingViewer_1_0, even though its FapiParameter entry here
            /// looks exactly like the scalar ones.
            /// </summary>
            public static readonly FapiParameter BsohVoltageProfile = new FapiParameter(new NumericFapiParameterID(54U, 6U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohVoltageProfile"));
            public static readonly FapiParameter PwmHiPrioThreshold = new FapiParameter(new NumericFapiParameterID(54U, 3U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHiPrioThreshold"));
            public static readonly FapiParameter PwmHysteresisThreshold = new FapiParameter(new NumericFapiParameterID(54U, 4U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHysteresisThreshold"));
            public static readonly FapiParameter PwmLowPrioThreshold = new FapiParameter(new NumericFapiParameterID(54U, 5U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLowPrioThreshold"));
            public static readonly FapiParameter PwmRfOffThreshold = new FapiParameter(new NumericFapiParameterID(54U, 7U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmRfOffThreshold"));
            public static readonly FapiParameter PwmShutoffThreshold = new FapiParameter(new NumericFapiParameterID(54U, 8U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmShutoffThreshold"));
            /// <summary>
            /// Parameter 9 is the highest number in 1.0 and is another vector parameter; numbers
            /// 10, 11 and 12 only appear from version 1.3 on.
            /// </summary>
            public static readonly FapiParameter PwmStateOfChargeTable = new FapiParameter(new NumericFapiParameterID(54U, 9U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmStateOfChargeTable"));
        }

        /// <summary>
        /// Marks this generator as the implementation of service "PwmTrimming", ID 54, version 1.0,
        /// with IsReleased = true; SettingViewer_1_0 carries the same name, ID and version, which
        /// is what pairs the two types for one version.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder is handed to the base class, and every method below reaches it through
            /// the inherited RequestBuilder property. The class keeps no other state, so all
            /// results of a chain of calls accumulate in that one builder, in the order the methods
            /// are called.
            /// </summary>
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {}

            /// <summary>
            /// Scalar read: ReadScalar gets service 54, parameter number 0 (matching
            /// Parameters_1_0.BsohCapacityReference), then 7, then ClientInput. That 7 is the same
            /// number that opens the format string "ufix&lt;7,0&gt;" used by the setter below, and
            /// the same pairing of third argument and format holds for every parameter in this
            /// class. No format is passed on reads; the format for this parameter appears only in
            /// SettingViewer_1_0. Returning this lets calls chain, e.g.
            /// GetBsohCapacityReference().GetBsohChargeThreshold().
            /// </summary>
            public virtual Communication_1_0 GetBsohCapacityReference() { RequestBuilder.ReadScalar(54U, 0U, 7U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Typed write: the double is passed together with FormatParameter("ufix&lt;7,0&gt;")
            /// so the builder receives both the value and the format in which to place it. For
            /// example SetBsohCapacityReference(40) becomes WriteScalar(54, 0, 7, ClientInput,
            /// ufix&lt;7,0&gt;, 40).
            /// </summary>
            public virtual Communication_1_0 SetBsohCapacityReference(double bsohCapacityReference) { RequestBuilder.WriteScalar(54U, 0U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), bsohCapacityReference); return this; }
            /// <summary>
            /// Raw write: the uint goes to WriteRawScalar with the same service, parameter and
            /// width but no FormatParameter, so the caller must already hold the value in its
            /// device encoding; use the double overload when the value is in the units that the
            /// format string describes.
            /// </summary>
            public virtual Communication_1_0 SetRawBsohCapacityReference(uint bsohCapacityReference) { RequestBuilder.WriteRawScalar(54U, 0U, 7U, FapiParameterType.ClientInput, bsohCapacityReference); return this; }
            /// <summary>
            /// Parameter 2 is twelve wide in this version, with format "ufix&lt;12,0&gt;"; every
            /// version in this class keeps those values for it.
            /// </summary>
            public virtual Communication_1_0 GetBsohChargeThreshold() { RequestBuilder.ReadScalar(54U, 2U, 12U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_0 SetBsohChargeThreshold(double bsohChargeThreshold) { RequestBuilder.WriteScalar(54U, 2U, 12U, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohChargeThreshold); return this; }
            public virtual Communication_1_0 SetRawBsohChargeThreshold(uint bsohChargeThreshold) { RequestBuilder.WriteRawScalar(54U, 2U, 12U, FapiParameterType.ClientInput, bsohChargeThreshold); return this; }
            /// <summary>
            /// Parameter 1 uses the same width 12 and format "ufix&lt;12,0&gt;" as parameter 2, so
            /// the two thresholds are encoded identically in every version.
            /// </summary>
            public virtual Communication_1_0 GetBsohValidCycleDeltaThresh() { RequestBuilder.ReadScalar(54U, 1U, 12U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_0 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh) { RequestBuilder.WriteScalar(54U, 1U, 12U, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohValidCycleDeltaThresh); return this; }
            public virtual Communication_1_0 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh) { RequestBuilder.WriteRawScalar(54U, 1U, 12U, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh); return this; }
            /// <summary>
            /// Whole-vector read of parameter 6: ReadVector gets the width 13 and then a second
            /// number, 11. That 11 is passed on every read of this parameter and on the
            /// single-element writes below, but not on the whole-vector writes, which pass only the
            /// values.
            /// </summary>
            public virtual Communication_1_0 GetBsohVoltageProfile() { RequestBuilder.ReadVector(54U, 6U, 13U, 11U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Single-element read: vectorID sits between the width 13 and the constant 11, so
            /// GetBsohVoltageProfile(3) becomes ReadVectorElement(54, 6, 13, 3, 11, ClientInput).
            /// No range check on vectorID is done here; whatever is passed goes straight to the
            /// builder.
            /// </summary>
            public virtual Communication_1_0 GetBsohVoltageProfile(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Whole-vector write of doubles, each placed with format "ufix&lt;13,10&gt;". Versions
            /// 1.0 and 1.3 use this format; from 1.4 on the same parameter is written with
            /// "ufix&lt;13,0&gt;" at the same width, so a double list is not interchangeable
            /// between these versions even though the parameter number and width do not change.
            /// </summary>
            public virtual Communication_1_0 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile) { RequestBuilder.WriteVector(54U, 6U, 13U, FapiParameterType.ClientInput, new FormatParameter("ufix<13,10>"), bsohVoltageProfile); return this; }
            /// <summary>
            /// Writes one element: the index and the constant 11 are passed as in the element read,
            /// then the format and the single double.
            /// </summary>
            public virtual Communication_1_0 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile) { RequestBuilder.WriteVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput, new FormatParameter("ufix<13,10>"), bsohVoltageProfile); return this; }
            /// <summary>
            /// Raw whole-vector write: the uints are passed with width 13 but without a format,
            /// and, like the typed whole-vector write, without the constant 11.
            /// </summary>
            public virtual Communication_1_0 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile) { RequestBuilder.WriteRawVector(54U, 6U, 13U, FapiParameterType.ClientInput, bsohVoltageProfile); return this; }
            /// <summary>
            /// Raw single-element write: index and constant 11 are passed, but no format, so the
            /// uint must already be in device encoding.
            /// </summary>
            public virtual Communication_1_0 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile) { RequestBuilder.WriteRawVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput, bsohVoltageProfile); return this; }
            /// <summary>
            /// Parameter 3: width 7 and format "ufix&lt;7,0&gt;" in versions 1.0 to 1.4. From 2.0
            /// on, this and the other PWM thresholds 4, 5, 7 and 8 are fourteen wide with
            /// "ufix&lt;14,0&gt;", so a value written through this class and read back through a
            /// 2.0 or 3.0 viewer would be decoded with a different width.
            /// </summary>
            public virtual Communication_1_0 GetPwmHiPrioThreshold() { RequestBuilder.ReadScalar(54U, 3U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_0 SetPwmHiPrioThreshold(double pwmHiPrioThreshold) { RequestBuilder.WriteScalar(54U, 3U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmHiPrioThreshold); return this; }
            public virtual Communication_1_0 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold) { RequestBuilder.WriteRawScalar(54U, 3U, 7U, FapiParameterType.ClientInput, pwmHiPrioThreshold); return this; }
            /// <summary>
            /// Parameter 4 follows the same scalar pattern as parameter 3, with the same width and
            /// format.
            /// </summary>
            public virtual Communication_1_0 GetPwmHysteresisThreshold() { RequestBuilder.ReadScalar(54U, 4U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_0 SetPwmHysteresisThreshold(double pwmHysteresisThreshold) { RequestBuilder.WriteScalar(54U, 4U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmHysteresisThreshold); return this; }
            public virtual Communication_1_0 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold) { RequestBuilder.WriteRawScalar(54U, 4U, 7U, FapiParameterType.ClientInput, pwmHysteresisThreshold); return this; }
            /// <summary>
            /// Parameter 5: same width 7 and "ufix&lt;7,0&gt;" format as the other thresholds of
            /// this version.
            /// </summary>
            public virtual Communication_1_0 GetPwmLowPrioThreshold() { RequestBuilder.ReadScalar(54U, 5U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_0 SetPwmLowPrioThreshold(double pwmLowPrioThreshold) { RequestBuilder.WriteScalar(54U, 5U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmLowPrioThreshold); return this; }
            public virtual Communication_1_0 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold) { RequestBuilder.WriteRawScalar(54U, 5U, 7U, FapiParameterType.ClientInput, pwmLowPrioThreshold); return this; }
            /// <summary>
            /// Parameter 7, not 6: number 6 belongs to the voltage profile vector, so the scalar
            /// thresholds are numbered 3, 4, 5, 7 and 8.
            /// </summary>
            public virtual Communication_1_0 GetPwmRfOffThreshold() { RequestBuilder.ReadScalar(54U, 7U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_0 SetPwmRfOffThreshold(double pwmRfOffThreshold) { RequestBuilder.WriteScalar(54U, 7U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmRfOffThreshold); return this; }
            public virtual Communication_1_0 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold) { RequestBuilder.WriteRawScalar(54U, 7U, 7U, FapiParameterType.ClientInput, pwmRfOffThreshold); return this; }
            /// <summary>
            /// Parameter 8, the last scalar of version 1.0; same width and format as parameter 7.
            /// </summary>
            public virtual Communication_1_0 GetPwmShutoffThreshold() { RequestBuilder.ReadScalar(54U, 8U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_0 SetPwmShutoffThreshold(double pwmShutoffThreshold) { RequestBuilder.WriteScalar(54U, 8U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmShutoffThreshold); return this; }
            public virtual Communication_1_0 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold) { RequestBuilder.WriteRawScalar(54U, 8U, 7U, FapiParameterType.ClientInput, pwmShutoffThreshold); return this; }
            /// <summary>
            /// Whole-vector read of parameter 9: the first 7 is the width (matching
            /// "ufix&lt;7,0&gt;"), the second 7 is the per-vector number that the voltage profile
            /// passes as 11. The two happen to be equal here; in 2.0 the width becomes 14 while the
            /// second number stays 7, and in 3.0 the second number becomes 16, so the two positions
            /// must not be confused when editing.
            /// </summary>
            public virtual Communication_1_0 GetPwmStateOfChargeTable() { RequestBuilder.ReadVector(54U, 9U, 7U, 7U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Element read of parameter 9: GetPwmStateOfChargeTable(2) becomes
            /// ReadVectorElement(54, 9, 7, 2, 7, ClientInput), with the index in fourth position.
            /// </summary>
            public virtual Communication_1_0 GetPwmStateOfChargeTable(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 9U, 7U, vectorID, 7U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Writes the whole table as doubles in format "ufix&lt;7,0&gt;"; as with every
            /// whole-vector write, the per-vector number is not passed.
            /// </summary>
            public virtual Communication_1_0 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable) { RequestBuilder.WriteVector(54U, 9U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmStateOfChargeTable); return this; }
            /// <summary>
            /// Writes one table entry; both 7s appear again, first as width and then as the
            /// per-vector number after the index.
            /// </summary>
            public virtual Communication_1_0 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable) { RequestBuilder.WriteVectorElement(54U, 9U, 7U, vectorID, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmStateOfChargeTable); return this; }
            /// <summary>
            /// Raw whole-table write: uints with width 7 and no format.
            /// </summary>
            public virtual Communication_1_0 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable) { RequestBuilder.WriteRawVector(54U, 9U, 7U, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this; }
            /// <summary>
            /// Raw single-entry write: index, per-vector number 7, then the uint with no format.
            /// </summary>
            public virtual Communication_1_0 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable) { RequestBuilder.WriteRawVectorElement(54U, 9U, 7U, vectorID, 7U, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this; }
        }

        /// <summary>
        /// Viewer half of version 1.0, tagged with the same name, ID and version as
        /// Communication_1_0. It reads values out of an existing FapiRequest rather than building
        /// new requests.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first and the request second, but the base
            /// constructor receives them in the opposite order; keep that order if editing either
            /// list. Every accessor below is built here, once, over this same fapiRequest.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each scalar accessor is two layers: a FapiRequestParameterAccessor bound to the
                // request, the numeric ID (54, 0, ClientInput) and the format "ufix<7,0>", wrapped
                // in a ReadOnlyNumberParameterAccessor. The width 7 is not passed here; only the
                // format string carries it, so it must stay in step with the width used by
                // Communication_1_0 for the same parameter.
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 0U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 2U, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 1U, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                // Vector parameters use ReadOnlyNumberVectorParameterAccessor instead. Neither the
                // width nor the per-vector number 11 is passed; the format "ufix<13,10>" is the
                // only description of the element encoding here, the same format Communication_1_0
                // writes with.
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 6U, FapiParameterType.ClientInput), new FormatParameter("ufix<13,10>")));
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 3U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 4U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 5U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 7U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 8U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                // Parameter 9 as a vector accessor with "ufix<7,0>", matching the table's write
                // format in Communication_1_0.
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 9U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
            }

            /// <summary>
            /// Get-only properties assigned only in the constructor, so each viewer instance always
            /// returns the same accessor objects, all bound to the request it was built with. They
            /// are virtual, so a derived class can substitute its own accessor.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; }
        }

        #endregion
        #region PwmTrimming 1.3

        /// <summary>
        /// Field table for 1.3: the ten parameters of 1.0 with unchanged numbers, plus
        /// PmicFlashValues (10), PwmLsmThresh (11) and PmicFlashWriteEnable (12), thirteen in all.
        /// The numeric IDs of the shared ten are identical to Parameters_1_0, so code keyed on
        /// these IDs sees no difference between the two versions for them.
        /// </summary>
        public static class Parameters_1_3
        {
            public static readonly FapiParameter BsohCapacityReference = new FapiParameter(new NumericFapiParameterID(54U, 0U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohCapacityReference"));
            public static readonly FapiParameter BsohChargeThreshold = new FapiParameter(new NumericFapiParameterID(54U, 2U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohChargeThreshold"));
            public static readonly FapiParameter BsohValidCycleDeltaThresh = new FapiParameter(new NumericFapiParameterID(54U, 1U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohValidCycleDeltaThresh"));
            public static readonly FapiParameter BsohVoltageProfile = new FapiParameter(new NumericFapiParameterID(54U, 6U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohVoltageProfile"));
            /// <summary>
            /// Parameter 10, new in 1.3; Communication_1_3 treats it as a vector sixteen wide.
            /// </summary>
            public static readonly FapiParameter PmicFlashValues = new FapiParameter(new NumericFapiParameterID(54U, 10U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PmicFlashValues"));
            /// <summary>
            /// Parameter 12, listed before 11 because fields are sorted by name; its values are
            /// step objects rather than doubles.
            /// </summary>
            public static readonly FapiParameter PmicFlashWriteEnable = new FapiParameter(new NumericFapiParameterID(54U, 12U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PmicFlashWriteEnable"));
            public static readonly FapiParameter PwmHiPrioThreshold = new FapiParameter(new NumericFapiParameterID(54U, 3U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHiPrioThreshold"));
            public static readonly FapiParameter PwmHysteresisThreshold = new FapiParameter(new NumericFapiParameterID(54U, 4U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHysteresisThreshold"));
            public static readonly FapiParameter PwmLowPrioThreshold = new FapiParameter(new NumericFapiParameterID(54U, 5U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLowPrioThreshold"));
            /// <summary>
            /// Parameter 11, new in 1.3, a scalar only three wide.
            /// </summary>
            public static readonly FapiParameter PwmLsmThresh = new FapiParameter(new NumericFapiParameterID(54U, 11U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLsmThresh"));
            public static readonly FapiParameter PwmRfOffThreshold = new FapiParameter(new NumericFapiParameterID(54U, 7U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmRfOffThreshold"));
            public static readonly FapiParameter PwmShutoffThreshold = new FapiParameter(new NumericFapiParameterID(54U, 8U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmShutoffThreshold"));
            public static readonly FapiParameter PwmStateOfChargeTable = new FapiParameter(new NumericFapiParameterID(54U, 9U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmStateOfChargeTable"));
        }

        /// <summary>
        /// Command table for 1.3: a single command, PmicFlashStart. There is no such class for 1.0,
        /// which has no commands.
        /// </summary>
        public static class Commands_1_3
        {
            /// <summary>
            /// Builds a fresh tuple on every call: command ID (service 54, command 0) and
            /// FapiCommandParameters holding an empty BinaryArgument array, so the command takes no
            /// arguments. Command 0 and parameter 0 share the number 0 but are distinct, since
            /// SettingViewer_1_3 reads this command through the parameter type Command while
            /// parameter 0 is ClientInput.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicFlashStartCommand() => new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(54U, 0U), new FapiCommandParameters(new BinaryArgument[0]));
        }

        /// <summary>
        /// Version 1.3 generator, tagged IsReleased = true. It repeats every 1.0 method with
        /// identical arguments and adds methods for parameters 10, 11 and 12 plus the flash-start
        /// command.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.3", IsReleased = true)]
        public class Communication_1_3 : FapiRequestGenerator
        {
            public Communication_1_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {}

            /// <summary>
            /// Same service, parameter, width and format as
            /// Communication_1_0.GetBsohCapacityReference; the 1.0 scalars are unchanged in this
            /// version.
            /// </summary>
            public virtual Communication_1_3 GetBsohCapacityReference() { RequestBuilder.ReadScalar(54U, 0U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 SetBsohCapacityReference(double bsohCapacityReference) { RequestBuilder.WriteScalar(54U, 0U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), bsohCapacityReference); return this; }
            public virtual Communication_1_3 SetRawBsohCapacityReference(uint bsohCapacityReference) { RequestBuilder.WriteRawScalar(54U, 0U, 7U, FapiParameterType.ClientInput, bsohCapacityReference); return this; }
            public virtual Communication_1_3 GetBsohChargeThreshold() { RequestBuilder.ReadScalar(54U, 2U, 12U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 SetBsohChargeThreshold(double bsohChargeThreshold) { RequestBuilder.WriteScalar(54U, 2U, 12U, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohChargeThreshold); return this; }
            public virtual Communication_1_3 SetRawBsohChargeThreshold(uint bsohChargeThreshold) { RequestBuilder.WriteRawScalar(54U, 2U, 12U, FapiParameterType.ClientInput, bsohChargeThreshold); return this; }
            public virtual Communication_1_3 GetBsohValidCycleDeltaThresh() { RequestBuilder.ReadScalar(54U, 1U, 12U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh) { RequestBuilder.WriteScalar(54U, 1U, 12U, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohValidCycleDeltaThresh); return this; }
            public virtual Communication_1_3 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh) { RequestBuilder.WriteRawScalar(54U, 1U, 12U, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh); return this; }
            public virtual Communication_1_3 GetBsohVoltageProfile() { RequestBuilder.ReadVector(54U, 6U, 13U, 11U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 GetBsohVoltageProfile(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Still "ufix&lt;13,10&gt;" here, as in 1.0; 1.4 is the first version to write this
            /// vector with "ufix&lt;13,0&gt;".
            /// </summary>
            public virtual Communication_1_3 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile) { RequestBuilder.WriteVector(54U, 6U, 13U, FapiParameterType.ClientInput, new FormatParameter("ufix<13,10>"), bsohVoltageProfile); return this; }
            public virtual Communication_1_3 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile) { RequestBuilder.WriteVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput, new FormatParameter("ufix<13,10>"), bsohVoltageProfile); return this; }
            public virtual Communication_1_3 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile) { RequestBuilder.WriteRawVector(54U, 6U, 13U, FapiParameterType.ClientInput, bsohVoltageProfile); return this; }
            public virtual Communication_1_3 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile) { RequestBuilder.WriteRawVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput, bsohVoltageProfile); return this; }
            /// <summary>
            /// Parameter 10 read as a whole vector: width 16 and per-vector number 44, so
            /// GetPmicFlashValues() becomes ReadVector(54, 10, 16, 44, ClientInput).
            /// </summary>
            public virtual Communication_1_3 GetPmicFlashValues() { RequestBuilder.ReadVector(54U, 10U, 16U, 44U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Element read of parameter 10; the index goes between 16 and 44 as in the other
            /// element reads.
            /// </summary>
            public virtual Communication_1_3 GetPmicFlashValues(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Writes the whole parameter-10 vector as doubles in format "ufix&lt;16,0&gt;",
            /// without the 44.
            /// </summary>
            public virtual Communication_1_3 SetPmicFlashValues(IEnumerable<double> pmicFlashValues) { RequestBuilder.WriteVector(54U, 10U, 16U, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), pmicFlashValues); return this; }
            public virtual Communication_1_3 SetPmicFlashValues(uint vectorID, double pmicFlashValues) { RequestBuilder.WriteVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), pmicFlashValues); return this; }
            /// <summary>
            /// Raw write of parameter 10: uints with width 16, no format.
            /// </summary>
            public virtual Communication_1_3 SetRawPmicFlashValues(IEnumerable<uint> pmicFlashValues) { RequestBuilder.WriteRawVector(54U, 10U, 16U, FapiParameterType.ClientInput, pmicFlashValues); return this; }
            public virtual Communication_1_3 SetRawPmicFlashValues(uint vectorID, uint pmicFlashValues) { RequestBuilder.WriteRawVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput, pmicFlashValues); return this; }
            /// <summary>
            /// Parameter 12 is read with width 1 and the same per-vector number 44 as parameter 10,
            /// so both vectors are described with the same count-like argument while differing in
            /// width.
            /// </summary>
            public virtual Communication_1_3 GetPmicFlashWriteEnable() { RequestBuilder.ReadVector(54U, 12U, 1U, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 GetPmicFlashWriteEnable(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 12U, 1U, vectorID, 44U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Writes parameter 12 from step values of type PmicFlashWriteEnableStep_1_3 instead of
            /// doubles; no FormatParameter is passed, and there is no Raw variant for this
            /// parameter, so only values of the step type can be written.
            /// </summary>
            public virtual Communication_1_3 SetPmicFlashWriteEnable(IEnumerable<PmicFlashWriteEnableStep_1_3> pmicFlashWriteEnable) { RequestBuilder.WriteVector(54U, 12U, 1U, FapiParameterType.ClientInput, pmicFlashWriteEnable); return this; }
            /// <summary>
            /// Writes one step at vectorID, with 44 after the index as in the element read.
            /// </summary>
            public virtual Communication_1_3 SetPmicFlashWriteEnable(uint vectorID, PmicFlashWriteEnableStep_1_3 pmicFlashWriteEnable) { RequestBuilder.WriteVectorElement(54U, 12U, 1U, vectorID, 44U, FapiParameterType.ClientInput, pmicFlashWriteEnable); return this; }
            public virtual Communication_1_3 GetPwmHiPrioThreshold() { RequestBuilder.ReadScalar(54U, 3U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 SetPwmHiPrioThreshold(double pwmHiPrioThreshold) { RequestBuilder.WriteScalar(54U, 3U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmHiPrioThreshold); return this; }
            public virtual Communication_1_3 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold) { RequestBuilder.WriteRawScalar(54U, 3U, 7U, FapiParameterType.ClientInput, pwmHiPrioThreshold); return this; }
            public virtual Communication_1_3 GetPwmHysteresisThreshold() { RequestBuilder.ReadScalar(54U, 4U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 SetPwmHysteresisThreshold(double pwmHysteresisThreshold) { RequestBuilder.WriteScalar(54U, 4U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmHysteresisThreshold); return this; }
            public virtual Communication_1_3 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold) { RequestBuilder.WriteRawScalar(54U, 4U, 7U, FapiParameterType.ClientInput, pwmHysteresisThreshold); return this; }
            public virtual Communication_1_3 GetPwmLowPrioThreshold() { RequestBuilder.ReadScalar(54U, 5U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 SetPwmLowPrioThreshold(double pwmLowPrioThreshold) { RequestBuilder.WriteScalar(54U, 5U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmLowPrioThreshold); return this; }
            public virtual Communication_1_3 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold) { RequestBuilder.WriteRawScalar(54U, 5U, 7U, FapiParameterType.ClientInput, pwmLowPrioThreshold); return this; }
            /// <summary>
            /// Parameter 11: width 3 and format "ufix&lt;3,0&gt;". Every version from 1.3 to 3.0
            /// keeps width 3, even where the other PWM thresholds grow to 14.
            /// </summary>
            public virtual Communication_1_3 GetPwmLsmThresh() { RequestBuilder.ReadScalar(54U, 11U, 3U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 SetPwmLsmThresh(double pwmLsmThresh) { RequestBuilder.WriteScalar(54U, 11U, 3U, FapiParameterType.ClientInput, new FormatParameter("ufix<3,0>"), pwmLsmThresh); return this; }
            public virtual Communication_1_3 SetRawPwmLsmThresh(uint pwmLsmThresh) { RequestBuilder.WriteRawScalar(54U, 11U, 3U, FapiParameterType.ClientInput, pwmLsmThresh); return this; }
            public virtual Communication_1_3 GetPwmRfOffThreshold() { RequestBuilder.ReadScalar(54U, 7U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 SetPwmRfOffThreshold(double pwmRfOffThreshold) { RequestBuilder.WriteScalar(54U, 7U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmRfOffThreshold); return this; }
            public virtual Communication_1_3 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold) { RequestBuilder.WriteRawScalar(54U, 7U, 7U, FapiParameterType.ClientInput, pwmRfOffThreshold); return this; }
            public virtual Communication_1_3 GetPwmShutoffThreshold() { RequestBuilder.ReadScalar(54U, 8U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 SetPwmShutoffThreshold(double pwmShutoffThreshold) { RequestBuilder.WriteScalar(54U, 8U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmShutoffThreshold); return this; }
            public virtual Communication_1_3 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold) { RequestBuilder.WriteRawScalar(54U, 8U, 7U, FapiParameterType.ClientInput, pwmShutoffThreshold); return this; }
            public virtual Communication_1_3 GetPwmStateOfChargeTable() { RequestBuilder.ReadVector(54U, 9U, 7U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 GetPwmStateOfChargeTable(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 9U, 7U, vectorID, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_3 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable) { RequestBuilder.WriteVector(54U, 9U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmStateOfChargeTable); return this; }
            public virtual Communication_1_3 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable) { RequestBuilder.WriteVectorElement(54U, 9U, 7U, vectorID, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmStateOfChargeTable); return this; }
            public virtual Communication_1_3 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable) { RequestBuilder.WriteRawVector(54U, 9U, 7U, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this; }
            public virtual Communication_1_3 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable) { RequestBuilder.WriteRawVectorElement(54U, 9U, 7U, vectorID, 7U, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this; }
            /// <summary>
            /// Sends command 54/0 with an empty argument list. The arguments are built inline here
            /// rather than taken from Commands_1_3.PmicFlashStartCommand, so the two must be edited
            /// together to stay the same. Because calls chain, a caller can set parameters 10 and
            /// 12 and end the same chain with this call, and the builder receives them in that
            /// order.
            /// </summary>
            public virtual Communication_1_3 SendPmicFlashStartCommand() { RequestBuilder.SendCommand(54U, 0U, new FapiCommandParameters(new BinaryArgument[0])); return this; }
        }

        /// <summary>
        /// Viewer half of 1.3, paired with Communication_1_3 by the same attribute values.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.3", IsReleased = true)]
        public class SettingViewer_1_3 : FapiSettingViewer
        {
            /// <summary>
            /// Same constructor pattern as SettingViewer_1_0: callback first here, request first to
            /// the base.
            /// </summary>
            public SettingViewer_1_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 0U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 2U, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 1U, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 6U, FapiParameterType.ClientInput), new FormatParameter("ufix<13,10>")));
                // Parameter 10 through a number-vector accessor with "ufix<16,0>", matching
                // Communication_1_3's write format.
                PmicFlashValues = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 10U, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                // Parameter 12 uses a step-vector accessor: in place of a format string, the inner
                // accessor is given PmicFlashWriteEnableStep_1_3.Steps, and the outer accessor
                // also receives the unknownStepCallback passed to this constructor. The step type
                // is specific to 1.3, so each version's viewer exposes a differently typed
                // accessor.
                PmicFlashWriteEnable = new ReadOnlyStepVectorParameterAccessor<PmicFlashWriteEnableStep_1_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 12U, FapiParameterType.ClientInput), PmicFlashWriteEnableStep_1_3.Steps), unknownStepCallback);
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 3U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 4U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 5U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                // Parameter 11 with "ufix<3,0>", the narrowest format in this service.
                PwmLsmThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 11U, FapiParameterType.ClientInput), new FormatParameter("ufix<3,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 7U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 8U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 9U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                // The command is exposed as a read-only command accessor over the same request,
                // using the numeric ID (54, 0, Command); unlike the parameter accessors, no format
                // or step table is supplied.
                PmicFlashStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 0U, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PmicFlashValues { get; }
            /// <summary>
            /// Typed with the version-specific step type, so code written against
            /// SettingViewer_1_3.PmicFlashWriteEnable does not compile against another version's
            /// viewer without changing the step type.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<PmicFlashWriteEnableStep_1_3> PmicFlashWriteEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLsmThresh { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; }
            /// <summary>
            /// Accessor for the flash-start command, the only property here that refers to a
            /// command instead of a ClientInput parameter.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicFlashStart { get; }
        }

        #endregion
        #region PwmTrimming 1.4

        /// <summary>
        /// Field table for 1.4: the same thirteen parameters with the same numbers as
        /// Parameters_1_3. The changes in 1.4 appear only in the formats used by Communication_1_4
        /// and SettingViewer_1_4.
        /// </summary>
        public static class Parameters_1_4
        {
            public static readonly FapiParameter BsohCapacityReference = new FapiParameter(new NumericFapiParameterID(54U, 0U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohCapacityReference"));
            public static readonly FapiParameter BsohChargeThreshold = new FapiParameter(new NumericFapiParameterID(54U, 2U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohChargeThreshold"));
            public static readonly FapiParameter BsohValidCycleDeltaThresh = new FapiParameter(new NumericFapiParameterID(54U, 1U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohValidCycleDeltaThresh"));
            public static readonly FapiParameter BsohVoltageProfile = new FapiParameter(new NumericFapiParameterID(54U, 6U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohVoltageProfile"));
            public static readonly FapiParameter PmicFlashValues = new FapiParameter(new NumericFapiParameterID(54U, 10U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PmicFlashValues"));
            public static readonly FapiParameter PmicFlashWriteEnable = new FapiParameter(new NumericFapiParameterID(54U, 12U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PmicFlashWriteEnable"));
            public static readonly FapiParameter PwmHiPrioThreshold = new FapiParameter(new NumericFapiParameterID(54U, 3U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHiPrioThreshold"));
            public static readonly FapiParameter PwmHysteresisThreshold = new FapiParameter(new NumericFapiParameterID(54U, 4U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHysteresisThreshold"));
            public static readonly FapiParameter PwmLowPrioThreshold = new FapiParameter(new NumericFapiParameterID(54U, 5U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLowPrioThreshold"));
            public static readonly FapiParameter PwmLsmThresh = new FapiParameter(new NumericFapiParameterID(54U, 11U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLsmThresh"));
            public static readonly FapiParameter PwmRfOffThreshold = new FapiParameter(new NumericFapiParameterID(54U, 7U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmRfOffThreshold"));
            public static readonly FapiParameter PwmShutoffThreshold = new FapiParameter(new NumericFapiParameterID(54U, 8U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmShutoffThreshold"));
            public static readonly FapiParameter PwmStateOfChargeTable = new FapiParameter(new NumericFapiParameterID(54U, 9U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmStateOfChargeTable"));
        }

        /// <summary>
        /// Same single command as Commands_1_3, built the same way.
        /// </summary>
        public static class Commands_1_4
        {
            /// <summary>
            /// Returns a new tuple per call with command 0 and no arguments, identical in content
            /// to the 1.3 and later versions.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicFlashStartCommand() => new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(54U, 0U), new FapiCommandParameters(new BinaryArgument[0]));
        }

        /// <summary>
        /// Version 1.4 generator, released. It matches Communication_1_3 call for call except for
        /// the voltage profile format and the step type of parameter 12.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.4", IsReleased = true)]
        public class Communication_1_4 : FapiRequestGenerator
        {
            public Communication_1_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {}

            public virtual Communication_1_4 GetBsohCapacityReference() { RequestBuilder.ReadScalar(54U, 0U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetBsohCapacityReference(double bsohCapacityReference) { RequestBuilder.WriteScalar(54U, 0U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), bsohCapacityReference); return this; }
            public virtual Communication_1_4 SetRawBsohCapacityReference(uint bsohCapacityReference) { RequestBuilder.WriteRawScalar(54U, 0U, 7U, FapiParameterType.ClientInput, bsohCapacityReference); return this; }
            public virtual Communication_1_4 GetBsohChargeThreshold() { RequestBuilder.ReadScalar(54U, 2U, 12U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetBsohChargeThreshold(double bsohChargeThreshold) { RequestBuilder.WriteScalar(54U, 2U, 12U, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohChargeThreshold); return this; }
            public virtual Communication_1_4 SetRawBsohChargeThreshold(uint bsohChargeThreshold) { RequestBuilder.WriteRawScalar(54U, 2U, 12U, FapiParameterType.ClientInput, bsohChargeThreshold); return this; }
            public virtual Communication_1_4 GetBsohValidCycleDeltaThresh() { RequestBuilder.ReadScalar(54U, 1U, 12U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh) { RequestBuilder.WriteScalar(54U, 1U, 12U, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohValidCycleDeltaThresh); return this; }
            public virtual Communication_1_4 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh) { RequestBuilder.WriteRawScalar(54U, 1U, 12U, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh); return this; }
            public virtual Communication_1_4 GetBsohVoltageProfile() { RequestBuilder.ReadVector(54U, 6U, 13U, 11U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 GetBsohVoltageProfile(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// The one format change in 1.4: the voltage profile is now written with
            /// "ufix&lt;13,0&gt;" instead of "ufix&lt;13,10&gt;", while the width 13 and the
            /// per-vector number 11 stay the same. For example the same double list sent through
            /// Communication_1_3 and through this method is passed to the builder with different
            /// format strings.
            /// </summary>
            public virtual Communication_1_4 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile) { RequestBuilder.WriteVector(54U, 6U, 13U, FapiParameterType.ClientInput, new FormatParameter("ufix<13,0>"), bsohVoltageProfile); return this; }
            /// <summary>
            /// Element write of the voltage profile, also switched to "ufix&lt;13,0&gt;"; the raw
            /// setters below are unaffected, since they take no format.
            /// </summary>
            public virtual Communication_1_4 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile) { RequestBuilder.WriteVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput, new FormatParameter("ufix<13,0>"), bsohVoltageProfile); return this; }
            public virtual Communication_1_4 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile) { RequestBuilder.WriteRawVector(54U, 6U, 13U, FapiParameterType.ClientInput, bsohVoltageProfile); return this; }
            public virtual Communication_1_4 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile) { RequestBuilder.WriteRawVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput, bsohVoltageProfile); return this; }
            public virtual Communication_1_4 GetPmicFlashValues() { RequestBuilder.ReadVector(54U, 10U, 16U, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 GetPmicFlashValues(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetPmicFlashValues(IEnumerable<double> pmicFlashValues) { RequestBuilder.WriteVector(54U, 10U, 16U, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), pmicFlashValues); return this; }
            public virtual Communication_1_4 SetPmicFlashValues(uint vectorID, double pmicFlashValues) { RequestBuilder.WriteVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), pmicFlashValues); return this; }
            public virtual Communication_1_4 SetRawPmicFlashValues(IEnumerable<uint> pmicFlashValues) { RequestBuilder.WriteRawVector(54U, 10U, 16U, FapiParameterType.ClientInput, pmicFlashValues); return this; }
            public virtual Communication_1_4 SetRawPmicFlashValues(uint vectorID, uint pmicFlashValues) { RequestBuilder.WriteRawVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput, pmicFlashValues); return this; }
            public virtual Communication_1_4 GetPmicFlashWriteEnable() { RequestBuilder.ReadVector(54U, 12U, 1U, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 GetPmicFlashWriteEnable(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 12U, 1U, vectorID, 44U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Takes PmicFlashWriteEnableStep_1_4 values; steps of the 1.3 type cannot be passed
            /// here.
            /// </summary>
            public virtual Communication_1_4 SetPmicFlashWriteEnable(IEnumerable<PmicFlashWriteEnableStep_1_4> pmicFlashWriteEnable) { RequestBuilder.WriteVector(54U, 12U, 1U, FapiParameterType.ClientInput, pmicFlashWriteEnable); return this; }
            public virtual Communication_1_4 SetPmicFlashWriteEnable(uint vectorID, PmicFlashWriteEnableStep_1_4 pmicFlashWriteEnable) { RequestBuilder.WriteVectorElement(54U, 12U, 1U, vectorID, 44U, FapiParameterType.ClientInput, pmicFlashWriteEnable); return this; }
            public virtual Communication_1_4 GetPwmHiPrioThreshold() { RequestBuilder.ReadScalar(54U, 3U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetPwmHiPrioThreshold(double pwmHiPrioThreshold) { RequestBuilder.WriteScalar(54U, 3U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmHiPrioThreshold); return this; }
            public virtual Communication_1_4 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold) { RequestBuilder.WriteRawScalar(54U, 3U, 7U, FapiParameterType.ClientInput, pwmHiPrioThreshold); return this; }
            public virtual Communication_1_4 GetPwmHysteresisThreshold() { RequestBuilder.ReadScalar(54U, 4U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetPwmHysteresisThreshold(double pwmHysteresisThreshold) { RequestBuilder.WriteScalar(54U, 4U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmHysteresisThreshold); return this; }
            public virtual Communication_1_4 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold) { RequestBuilder.WriteRawScalar(54U, 4U, 7U, FapiParameterType.ClientInput, pwmHysteresisThreshold); return this; }
            public virtual Communication_1_4 GetPwmLowPrioThreshold() { RequestBuilder.ReadScalar(54U, 5U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetPwmLowPrioThreshold(double pwmLowPrioThreshold) { RequestBuilder.WriteScalar(54U, 5U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmLowPrioThreshold); return this; }
            public virtual Communication_1_4 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold) { RequestBuilder.WriteRawScalar(54U, 5U, 7U, FapiParameterType.ClientInput, pwmLowPrioThreshold); return this; }
            public virtual Communication_1_4 GetPwmLsmThresh() { RequestBuilder.ReadScalar(54U, 11U, 3U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetPwmLsmThresh(double pwmLsmThresh) { RequestBuilder.WriteScalar(54U, 11U, 3U, FapiParameterType.ClientInput, new FormatParameter("ufix<3,0>"), pwmLsmThresh); return this; }
            public virtual Communication_1_4 SetRawPwmLsmThresh(uint pwmLsmThresh) { RequestBuilder.WriteRawScalar(54U, 11U, 3U, FapiParameterType.ClientInput, pwmLsmThresh); return this; }
            public virtual Communication_1_4 GetPwmRfOffThreshold() { RequestBuilder.ReadScalar(54U, 7U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetPwmRfOffThreshold(double pwmRfOffThreshold) { RequestBuilder.WriteScalar(54U, 7U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmRfOffThreshold); return this; }
            public virtual Communication_1_4 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold) { RequestBuilder.WriteRawScalar(54U, 7U, 7U, FapiParameterType.ClientInput, pwmRfOffThreshold); return this; }
            public virtual Communication_1_4 GetPwmShutoffThreshold() { RequestBuilder.ReadScalar(54U, 8U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetPwmShutoffThreshold(double pwmShutoffThreshold) { RequestBuilder.WriteScalar(54U, 8U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmShutoffThreshold); return this; }
            public virtual Communication_1_4 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold) { RequestBuilder.WriteRawScalar(54U, 8U, 7U, FapiParameterType.ClientInput, pwmShutoffThreshold); return this; }
            public virtual Communication_1_4 GetPwmStateOfChargeTable() { RequestBuilder.ReadVector(54U, 9U, 7U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 GetPwmStateOfChargeTable(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 9U, 7U, vectorID, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_1_4 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable) { RequestBuilder.WriteVector(54U, 9U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmStateOfChargeTable); return this; }
            public virtual Communication_1_4 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable) { RequestBuilder.WriteVectorElement(54U, 9U, 7U, vectorID, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), pwmStateOfChargeTable); return this; }
            public virtual Communication_1_4 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable) { RequestBuilder.WriteRawVector(54U, 9U, 7U, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this; }
            public virtual Communication_1_4 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable) { RequestBuilder.WriteRawVectorElement(54U, 9U, 7U, vectorID, 7U, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this; }
            /// <summary>
            /// Same command 54/0 with no arguments as in 1.3, again built inline rather than
            /// through Commands_1_4.
            /// </summary>
            public virtual Communication_1_4 SendPmicFlashStartCommand() { RequestBuilder.SendCommand(54U, 0U, new FapiCommandParameters(new BinaryArgument[0])); return this; }
        }

        /// <summary>
        /// Viewer half of 1.4, paired with Communication_1_4.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.4", IsReleased = true)]
        public class SettingViewer_1_4 : FapiSettingViewer
        {
            /// <summary>
            /// Builds all accessors over one fapiRequest; the callback is passed both to the base
            /// and to the step-vector accessor.
            /// </summary>
            public SettingViewer_1_4(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 0U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 2U, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 1U, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                // Reads the voltage profile with "ufix<13,0>", the same format Communication_1_4
                // writes it with; a 1.3 viewer would apply "ufix<13,10>" to the same parameter
                // number.
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 6U, FapiParameterType.ClientInput), new FormatParameter("ufix<13,0>")));
                PmicFlashValues = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 10U, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                // Step accessor for parameter 12 built from PmicFlashWriteEnableStep_1_4.Steps.
                PmicFlashWriteEnable = new ReadOnlyStepVectorParameterAccessor<PmicFlashWriteEnableStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 12U, FapiParameterType.ClientInput), PmicFlashWriteEnableStep_1_4.Steps), unknownStepCallback);
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 3U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 4U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 5U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmLsmThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 11U, FapiParameterType.ClientInput), new FormatParameter("ufix<3,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 7U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 8U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 9U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                // Command accessor, same ID (54, 0, Command) as in the 1.3 viewer.
                PmicFlashStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 0U, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PmicFlashValues { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<PmicFlashWriteEnableStep_1_4> PmicFlashWriteEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLsmThresh { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicFlashStart { get; }
        }

        #endregion
        #region PwmTrimming 2.0

        /// <summary>
        /// From here on every 2.0 type carries Obsolete without the error flag, so using any of
        /// them gives a compiler warning but still builds. Versions 1.x and 3.0 are not marked. The
        /// parameter numbers are the same thirteen as in 1.3 and 1.4.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_2_0
        {
            /// <summary>
            /// Same numeric and named IDs as in 1.3 and 1.4; only the Obsolete mark differs for
            /// this class.
            /// </summary>
            public static readonly FapiParameter BsohCapacityReference = new FapiParameter(new NumericFapiParameterID(54U, 0U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohCapacityReference"));
            public static readonly FapiParameter BsohChargeThreshold = new FapiParameter(new NumericFapiParameterID(54U, 2U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohChargeThreshold"));
            public static readonly FapiParameter BsohValidCycleDeltaThresh = new FapiParameter(new NumericFapiParameterID(54U, 1U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohValidCycleDeltaThresh"));
            public static readonly FapiParameter BsohVoltageProfile = new FapiParameter(new NumericFapiParameterID(54U, 6U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohVoltageProfile"));
            public static readonly FapiParameter PmicFlashValues = new FapiParameter(new NumericFapiParameterID(54U, 10U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PmicFlashValues"));
            public static readonly FapiParameter PmicFlashWriteEnable = new FapiParameter(new NumericFapiParameterID(54U, 12U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PmicFlashWriteEnable"));
            public static readonly FapiParameter PwmHiPrioThreshold = new FapiParameter(new NumericFapiParameterID(54U, 3U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHiPrioThreshold"));
            public static readonly FapiParameter PwmHysteresisThreshold = new FapiParameter(new NumericFapiParameterID(54U, 4U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHysteresisThreshold"));
            public static readonly FapiParameter PwmLowPrioThreshold = new FapiParameter(new NumericFapiParameterID(54U, 5U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLowPrioThreshold"));
            public static readonly FapiParameter PwmLsmThresh = new FapiParameter(new NumericFapiParameterID(54U, 11U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLsmThresh"));
            public static readonly FapiParameter PwmRfOffThreshold = new FapiParameter(new NumericFapiParameterID(54U, 7U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmRfOffThreshold"));
            public static readonly FapiParameter PwmShutoffThreshold = new FapiParameter(new NumericFapiParameterID(54U, 8U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmShutoffThreshold"));
            public static readonly FapiParameter PwmStateOfChargeTable = new FapiParameter(new NumericFapiParameterID(54U, 9U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmStateOfChargeTable"));
        }

        /// <summary>
        /// Obsolete command table for 2.0, identical in content to the 1.3 and 1.4 ones.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_2_0
        {
            /// <summary>
            /// Command 0 with an empty argument array, built fresh per call.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicFlashStartCommand() => new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(54U, 0U), new FapiCommandParameters(new BinaryArgument[0]));
        }

        /// <summary>
        /// Version 2.0 generator: IsReleased = false and Obsolete. Compared with 1.4, the PWM
        /// thresholds 3, 4, 5, 7, 8 and the state-of-charge table grow from width 7 to 14 with
        /// "ufix&lt;14,0&gt;".
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "2.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class Communication_2_0 : FapiRequestGenerator
        {
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {}

            public virtual Communication_2_0 GetBsohCapacityReference() { RequestBuilder.ReadScalar(54U, 0U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetBsohCapacityReference(double bsohCapacityReference) { RequestBuilder.WriteScalar(54U, 0U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), bsohCapacityReference); return this; }
            public virtual Communication_2_0 SetRawBsohCapacityReference(uint bsohCapacityReference) { RequestBuilder.WriteRawScalar(54U, 0U, 7U, FapiParameterType.ClientInput, bsohCapacityReference); return this; }
            public virtual Communication_2_0 GetBsohChargeThreshold() { RequestBuilder.ReadScalar(54U, 2U, 12U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetBsohChargeThreshold(double bsohChargeThreshold) { RequestBuilder.WriteScalar(54U, 2U, 12U, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohChargeThreshold); return this; }
            public virtual Communication_2_0 SetRawBsohChargeThreshold(uint bsohChargeThreshold) { RequestBuilder.WriteRawScalar(54U, 2U, 12U, FapiParameterType.ClientInput, bsohChargeThreshold); return this; }
            public virtual Communication_2_0 GetBsohValidCycleDeltaThresh() { RequestBuilder.ReadScalar(54U, 1U, 12U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh) { RequestBuilder.WriteScalar(54U, 1U, 12U, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohValidCycleDeltaThresh); return this; }
            public virtual Communication_2_0 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh) { RequestBuilder.WriteRawScalar(54U, 1U, 12U, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh); return this; }
            /// <summary>
            /// Voltage profile as in 1.4: width 13, per-vector number 11, format
            /// "ufix&lt;13,0&gt;".
            /// </summary>
            public virtual Communication_2_0 GetBsohVoltageProfile() { RequestBuilder.ReadVector(54U, 6U, 13U, 11U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 GetBsohVoltageProfile(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile) { RequestBuilder.WriteVector(54U, 6U, 13U, FapiParameterType.ClientInput, new FormatParameter("ufix<13,0>"), bsohVoltageProfile); return this; }
            public virtual Communication_2_0 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile) { RequestBuilder.WriteVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput, new FormatParameter("ufix<13,0>"), bsohVoltageProfile); return this; }
            public virtual Communication_2_0 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile) { RequestBuilder.WriteRawVector(54U, 6U, 13U, FapiParameterType.ClientInput, bsohVoltageProfile); return this; }
            public virtual Communication_2_0 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile) { RequestBuilder.WriteRawVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput, bsohVoltageProfile); return this; }
            public virtual Communication_2_0 GetPmicFlashValues() { RequestBuilder.ReadVector(54U, 10U, 16U, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 GetPmicFlashValues(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetPmicFlashValues(IEnumerable<double> pmicFlashValues) { RequestBuilder.WriteVector(54U, 10U, 16U, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), pmicFlashValues); return this; }
            public virtual Communication_2_0 SetPmicFlashValues(uint vectorID, double pmicFlashValues) { RequestBuilder.WriteVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), pmicFlashValues); return this; }
            public virtual Communication_2_0 SetRawPmicFlashValues(IEnumerable<uint> pmicFlashValues) { RequestBuilder.WriteRawVector(54U, 10U, 16U, FapiParameterType.ClientInput, pmicFlashValues); return this; }
            public virtual Communication_2_0 SetRawPmicFlashValues(uint vectorID, uint pmicFlashValues) { RequestBuilder.WriteRawVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput, pmicFlashValues); return this; }
            /// <summary>
            /// Parameter 12 keeps width 1 and per-vector number 44 in this version.
            /// </summary>
            public virtual Communication_2_0 GetPmicFlashWriteEnable() { RequestBuilder.ReadVector(54U, 12U, 1U, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 GetPmicFlashWriteEnable(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 12U, 1U, vectorID, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetPmicFlashWriteEnable(IEnumerable<PmicFlashWriteEnableStep_2_0> pmicFlashWriteEnable) { RequestBuilder.WriteVector(54U, 12U, 1U, FapiParameterType.ClientInput, pmicFlashWriteEnable); return this; }
            public virtual Communication_2_0 SetPmicFlashWriteEnable(uint vectorID, PmicFlashWriteEnableStep_2_0 pmicFlashWriteEnable) { RequestBuilder.WriteVectorElement(54U, 12U, 1U, vectorID, 44U, FapiParameterType.ClientInput, pmicFlashWriteEnable); return this; }
            /// <summary>
            /// Parameter 3 is now read with width 14, where 1.0 to 1.4 use 7.
            /// </summary>
            public virtual Communication_2_0 GetPwmHiPrioThreshold() { RequestBuilder.ReadScalar(54U, 3U, 14U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Writes parameter 3 with "ufix&lt;14,0&gt;"; a raw value written through
            /// SetRawPwmHiPrioThreshold here is placed fourteen wide, so raw values meant for width
            /// 7 are not directly comparable.
            /// </summary>
            public virtual Communication_2_0 SetPwmHiPrioThreshold(double pwmHiPrioThreshold) { RequestBuilder.WriteScalar(54U, 3U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmHiPrioThreshold); return this; }
            public virtual Communication_2_0 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold) { RequestBuilder.WriteRawScalar(54U, 3U, 14U, FapiParameterType.ClientInput, pwmHiPrioThreshold); return this; }
            /// <summary>
            /// Parameter 4 also moves to width 14.
            /// </summary>
            public virtual Communication_2_0 GetPwmHysteresisThreshold() { RequestBuilder.ReadScalar(54U, 4U, 14U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetPwmHysteresisThreshold(double pwmHysteresisThreshold) { RequestBuilder.WriteScalar(54U, 4U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmHysteresisThreshold); return this; }
            public virtual Communication_2_0 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold) { RequestBuilder.WriteRawScalar(54U, 4U, 14U, FapiParameterType.ClientInput, pwmHysteresisThreshold); return this; }
            /// <summary>
            /// Parameter 5 also moves to width 14.
            /// </summary>
            public virtual Communication_2_0 GetPwmLowPrioThreshold() { RequestBuilder.ReadScalar(54U, 5U, 14U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetPwmLowPrioThreshold(double pwmLowPrioThreshold) { RequestBuilder.WriteScalar(54U, 5U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmLowPrioThreshold); return this; }
            public virtual Communication_2_0 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold) { RequestBuilder.WriteRawScalar(54U, 5U, 14U, FapiParameterType.ClientInput, pwmLowPrioThreshold); return this; }
            /// <summary>
            /// Parameter 11 keeps width 3 and "ufix&lt;3,0&gt;", unlike the other thresholds in
            /// this version.
            /// </summary>
            public virtual Communication_2_0 GetPwmLsmThresh() { RequestBuilder.ReadScalar(54U, 11U, 3U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetPwmLsmThresh(double pwmLsmThresh) { RequestBuilder.WriteScalar(54U, 11U, 3U, FapiParameterType.ClientInput, new FormatParameter("ufix<3,0>"), pwmLsmThresh); return this; }
            public virtual Communication_2_0 SetRawPwmLsmThresh(uint pwmLsmThresh) { RequestBuilder.WriteRawScalar(54U, 11U, 3U, FapiParameterType.ClientInput, pwmLsmThresh); return this; }
            /// <summary>
            /// Parameter 7 moves to width 14 with "ufix&lt;14,0&gt;".
            /// </summary>
            public virtual Communication_2_0 GetPwmRfOffThreshold() { RequestBuilder.ReadScalar(54U, 7U, 14U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetPwmRfOffThreshold(double pwmRfOffThreshold) { RequestBuilder.WriteScalar(54U, 7U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmRfOffThreshold); return this; }
            public virtual Communication_2_0 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold) { RequestBuilder.WriteRawScalar(54U, 7U, 14U, FapiParameterType.ClientInput, pwmRfOffThreshold); return this; }
            /// <summary>
            /// Parameter 8 moves to width 14 as well; all five scalar PWM thresholds now share
            /// width 14.
            /// </summary>
            public virtual Communication_2_0 GetPwmShutoffThreshold() { RequestBuilder.ReadScalar(54U, 8U, 14U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 SetPwmShutoffThreshold(double pwmShutoffThreshold) { RequestBuilder.WriteScalar(54U, 8U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmShutoffThreshold); return this; }
            public virtual Communication_2_0 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold) { RequestBuilder.WriteRawScalar(54U, 8U, 14U, FapiParameterType.ClientInput, pwmShutoffThreshold); return this; }
            /// <summary>
            /// The table is now fourteen wide while its per-vector number stays 7: ReadVector(54,
            /// 9, 14, 7, ClientInput). This is the case where the two numbers first differ for this
            /// parameter.
            /// </summary>
            public virtual Communication_2_0 GetPwmStateOfChargeTable() { RequestBuilder.ReadVector(54U, 9U, 14U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_2_0 GetPwmStateOfChargeTable(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 9U, 14U, vectorID, 7U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Whole-table write with "ufix&lt;14,0&gt;".
            /// </summary>
            public virtual Communication_2_0 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable) { RequestBuilder.WriteVector(54U, 9U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmStateOfChargeTable); return this; }
            /// <summary>
            /// Element write: the index is followed by the per-vector number 7, not the width 14.
            /// </summary>
            public virtual Communication_2_0 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable) { RequestBuilder.WriteVectorElement(54U, 9U, 14U, vectorID, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmStateOfChargeTable); return this; }
            public virtual Communication_2_0 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable) { RequestBuilder.WriteRawVector(54U, 9U, 14U, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this; }
            public virtual Communication_2_0 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable) { RequestBuilder.WriteRawVectorElement(54U, 9U, 14U, vectorID, 7U, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this; }
            /// <summary>
            /// Same command 54/0 with no arguments as in earlier versions.
            /// </summary>
            public virtual Communication_2_0 SendPmicFlashStartCommand() { RequestBuilder.SendCommand(54U, 0U, new FapiCommandParameters(new BinaryArgument[0])); return this; }
        }

        /// <summary>
        /// Viewer half of 2.0, unreleased and Obsolete like its generator.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "2.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_2_0 : FapiSettingViewer
        {
            /// <summary>
            /// Constructor pattern unchanged; the same request backs all fourteen accessors.
            /// </summary>
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 0U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 2U, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 1U, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 6U, FapiParameterType.ClientInput), new FormatParameter("ufix<13,0>")));
                PmicFlashValues = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 10U, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                PmicFlashWriteEnable = new ReadOnlyStepVectorParameterAccessor<PmicFlashWriteEnableStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 12U, FapiParameterType.ClientInput), PmicFlashWriteEnableStep_2_0.Steps), unknownStepCallback);
                // Parameter 3 decoded with "ufix<14,0>", matching the width used by
                // Communication_2_0.
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 3U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 4U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 5U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                PwmLsmThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 11U, FapiParameterType.ClientInput), new FormatParameter("ufix<3,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 7U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 8U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                // The table accessor uses "ufix<14,0>"; like every vector accessor it gets no
                // per-vector number, so the change from 7 to 16 in 3.0 is not visible in the
                // viewers.
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 9U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                // Command accessor with ID (54, 0, Command), unchanged since 1.3.
                PmicFlashStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 0U, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PmicFlashValues { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<PmicFlashWriteEnableStep_2_0> PmicFlashWriteEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLsmThresh { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicFlashStart { get; }
        }

        #endregion
        #region PwmTrimming 3.0

        /// <summary>
        /// Field table for 3.0: the same thirteen parameters and numbers as 1.3, 1.4 and 2.0,
        /// without the Obsolete mark.
        /// </summary>
        public static class Parameters_3_0
        {
            public static readonly FapiParameter BsohCapacityReference = new FapiParameter(new NumericFapiParameterID(54U, 0U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohCapacityReference"));
            public static readonly FapiParameter BsohChargeThreshold = new FapiParameter(new NumericFapiParameterID(54U, 2U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohChargeThreshold"));
            public static readonly FapiParameter BsohValidCycleDeltaThresh = new FapiParameter(new NumericFapiParameterID(54U, 1U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohValidCycleDeltaThresh"));
            public static readonly FapiParameter BsohVoltageProfile = new FapiParameter(new NumericFapiParameterID(54U, 6U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohVoltageProfile"));
            public static readonly FapiParameter PmicFlashValues = new FapiParameter(new NumericFapiParameterID(54U, 10U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PmicFlashValues"));
            public static readonly FapiParameter PmicFlashWriteEnable = new FapiParameter(new NumericFapiParameterID(54U, 12U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PmicFlashWriteEnable"));
            public static readonly FapiParameter PwmHiPrioThreshold = new FapiParameter(new NumericFapiParameterID(54U, 3U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHiPrioThreshold"));
            public static readonly FapiParameter PwmHysteresisThreshold = new FapiParameter(new NumericFapiParameterID(54U, 4U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHysteresisThreshold"));
            public static readonly FapiParameter PwmLowPrioThreshold = new FapiParameter(new NumericFapiParameterID(54U, 5U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLowPrioThreshold"));
            public static readonly FapiParameter PwmLsmThresh = new FapiParameter(new NumericFapiParameterID(54U, 11U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLsmThresh"));
            public static readonly FapiParameter PwmRfOffThreshold = new FapiParameter(new NumericFapiParameterID(54U, 7U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmRfOffThreshold"));
            public static readonly FapiParameter PwmShutoffThreshold = new FapiParameter(new NumericFapiParameterID(54U, 8U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmShutoffThreshold"));
            public static readonly FapiParameter PwmStateOfChargeTable = new FapiParameter(new NumericFapiParameterID(54U, 9U, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmStateOfChargeTable"));
        }

        /// <summary>
        /// Command table for 3.0, same single flash-start command as before.
        /// </summary>
        public static class Commands_3_0
        {
            /// <summary>
            /// Command 0 with no arguments, new tuple per call.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicFlashStartCommand() => new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(54U, 0U), new FapiCommandParameters(new BinaryArgument[0]));
        }

        /// <summary>
        /// Version 3.0 generator: IsReleased = false, not Obsolete, and the version named by
        /// Service above. It matches Communication_2_0 in every width and format; the only argument
        /// change is the per-vector number of the state-of-charge table.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "3.0", IsReleased = false)]
        public class Communication_3_0 : FapiRequestGenerator
        {
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {}

            public virtual Communication_3_0 GetBsohCapacityReference() { RequestBuilder.ReadScalar(54U, 0U, 7U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetBsohCapacityReference(double bsohCapacityReference) { RequestBuilder.WriteScalar(54U, 0U, 7U, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), bsohCapacityReference); return this; }
            public virtual Communication_3_0 SetRawBsohCapacityReference(uint bsohCapacityReference) { RequestBuilder.WriteRawScalar(54U, 0U, 7U, FapiParameterType.ClientInput, bsohCapacityReference); return this; }
            public virtual Communication_3_0 GetBsohChargeThreshold() { RequestBuilder.ReadScalar(54U, 2U, 12U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetBsohChargeThreshold(double bsohChargeThreshold) { RequestBuilder.WriteScalar(54U, 2U, 12U, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohChargeThreshold); return this; }
            public virtual Communication_3_0 SetRawBsohChargeThreshold(uint bsohChargeThreshold) { RequestBuilder.WriteRawScalar(54U, 2U, 12U, FapiParameterType.ClientInput, bsohChargeThreshold); return this; }
            public virtual Communication_3_0 GetBsohValidCycleDeltaThresh() { RequestBuilder.ReadScalar(54U, 1U, 12U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh) { RequestBuilder.WriteScalar(54U, 1U, 12U, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohValidCycleDeltaThresh); return this; }
            public virtual Communication_3_0 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh) { RequestBuilder.WriteRawScalar(54U, 1U, 12U, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh); return this; }
            public virtual Communication_3_0 GetBsohVoltageProfile() { RequestBuilder.ReadVector(54U, 6U, 13U, 11U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 GetBsohVoltageProfile(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile) { RequestBuilder.WriteVector(54U, 6U, 13U, FapiParameterType.ClientInput, new FormatParameter("ufix<13,0>"), bsohVoltageProfile); return this; }
            public virtual Communication_3_0 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile) { RequestBuilder.WriteVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput, new FormatParameter("ufix<13,0>"), bsohVoltageProfile); return this; }
            public virtual Communication_3_0 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile) { RequestBuilder.WriteRawVector(54U, 6U, 13U, FapiParameterType.ClientInput, bsohVoltageProfile); return this; }
            public virtual Communication_3_0 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile) { RequestBuilder.WriteRawVectorElement(54U, 6U, 13U, vectorID, 11U, FapiParameterType.ClientInput, bsohVoltageProfile); return this; }
            public virtual Communication_3_0 GetPmicFlashValues() { RequestBuilder.ReadVector(54U, 10U, 16U, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 GetPmicFlashValues(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetPmicFlashValues(IEnumerable<double> pmicFlashValues) { RequestBuilder.WriteVector(54U, 10U, 16U, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), pmicFlashValues); return this; }
            public virtual Communication_3_0 SetPmicFlashValues(uint vectorID, double pmicFlashValues) { RequestBuilder.WriteVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), pmicFlashValues); return this; }
            public virtual Communication_3_0 SetRawPmicFlashValues(IEnumerable<uint> pmicFlashValues) { RequestBuilder.WriteRawVector(54U, 10U, 16U, FapiParameterType.ClientInput, pmicFlashValues); return this; }
            public virtual Communication_3_0 SetRawPmicFlashValues(uint vectorID, uint pmicFlashValues) { RequestBuilder.WriteRawVectorElement(54U, 10U, 16U, vectorID, 44U, FapiParameterType.ClientInput, pmicFlashValues); return this; }
            public virtual Communication_3_0 GetPmicFlashWriteEnable() { RequestBuilder.ReadVector(54U, 12U, 1U, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 GetPmicFlashWriteEnable(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 12U, 1U, vectorID, 44U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetPmicFlashWriteEnable(IEnumerable<PmicFlashWriteEnableStep_3_0> pmicFlashWriteEnable) { RequestBuilder.WriteVector(54U, 12U, 1U, FapiParameterType.ClientInput, pmicFlashWriteEnable); return this; }
            public virtual Communication_3_0 SetPmicFlashWriteEnable(uint vectorID, PmicFlashWriteEnableStep_3_0 pmicFlashWriteEnable) { RequestBuilder.WriteVectorElement(54U, 12U, 1U, vectorID, 44U, FapiParameterType.ClientInput, pmicFlashWriteEnable); return this; }
            /// <summary>
            /// Parameter 3 keeps the 2.0 width of 14 and format "ufix&lt;14,0&gt;".
            /// </summary>
            public virtual Communication_3_0 GetPwmHiPrioThreshold() { RequestBuilder.ReadScalar(54U, 3U, 14U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetPwmHiPrioThreshold(double pwmHiPrioThreshold) { RequestBuilder.WriteScalar(54U, 3U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmHiPrioThreshold); return this; }
            public virtual Communication_3_0 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold) { RequestBuilder.WriteRawScalar(54U, 3U, 14U, FapiParameterType.ClientInput, pwmHiPrioThreshold); return this; }
            public virtual Communication_3_0 GetPwmHysteresisThreshold() { RequestBuilder.ReadScalar(54U, 4U, 14U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetPwmHysteresisThreshold(double pwmHysteresisThreshold) { RequestBuilder.WriteScalar(54U, 4U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmHysteresisThreshold); return this; }
            public virtual Communication_3_0 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold) { RequestBuilder.WriteRawScalar(54U, 4U, 14U, FapiParameterType.ClientInput, pwmHysteresisThreshold); return this; }
            public virtual Communication_3_0 GetPwmLowPrioThreshold() { RequestBuilder.ReadScalar(54U, 5U, 14U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetPwmLowPrioThreshold(double pwmLowPrioThreshold) { RequestBuilder.WriteScalar(54U, 5U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmLowPrioThreshold); return this; }
            public virtual Communication_3_0 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold) { RequestBuilder.WriteRawScalar(54U, 5U, 14U, FapiParameterType.ClientInput, pwmLowPrioThreshold); return this; }
            /// <summary>
            /// Parameter 11 still width 3, as in every version that has it.
            /// </summary>
            public virtual Communication_3_0 GetPwmLsmThresh() { RequestBuilder.ReadScalar(54U, 11U, 3U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetPwmLsmThresh(double pwmLsmThresh) { RequestBuilder.WriteScalar(54U, 11U, 3U, FapiParameterType.ClientInput, new FormatParameter("ufix<3,0>"), pwmLsmThresh); return this; }
            public virtual Communication_3_0 SetRawPwmLsmThresh(uint pwmLsmThresh) { RequestBuilder.WriteRawScalar(54U, 11U, 3U, FapiParameterType.ClientInput, pwmLsmThresh); return this; }
            public virtual Communication_3_0 GetPwmRfOffThreshold() { RequestBuilder.ReadScalar(54U, 7U, 14U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetPwmRfOffThreshold(double pwmRfOffThreshold) { RequestBuilder.WriteScalar(54U, 7U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmRfOffThreshold); return this; }
            public virtual Communication_3_0 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold) { RequestBuilder.WriteRawScalar(54U, 7U, 14U, FapiParameterType.ClientInput, pwmRfOffThreshold); return this; }
            public virtual Communication_3_0 GetPwmShutoffThreshold() { RequestBuilder.ReadScalar(54U, 8U, 14U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetPwmShutoffThreshold(double pwmShutoffThreshold) { RequestBuilder.WriteScalar(54U, 8U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmShutoffThreshold); return this; }
            public virtual Communication_3_0 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold) { RequestBuilder.WriteRawScalar(54U, 8U, 14U, FapiParameterType.ClientInput, pwmShutoffThreshold); return this; }
            /// <summary>
            /// The state-of-charge table keeps width 14, but its per-vector number rises from 7 to
            /// 16: ReadVector(54, 9, 14, 16, ClientInput). Whole-vector writes are not affected,
            /// since they never pass this number.
            /// </summary>
            public virtual Communication_3_0 GetPwmStateOfChargeTable() { RequestBuilder.ReadVector(54U, 9U, 14U, 16U, FapiParameterType.ClientInput); return this; }
            /// <summary>
            /// Element read now passes 16 after the index, so GetPwmStateOfChargeTable(5) becomes
            /// ReadVectorElement(54, 9, 14, 5, 16, ClientInput).
            /// </summary>
            public virtual Communication_3_0 GetPwmStateOfChargeTable(uint vectorID) { RequestBuilder.ReadVectorElement(54U, 9U, 14U, vectorID, 16U, FapiParameterType.ClientInput); return this; }
            public virtual Communication_3_0 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable) { RequestBuilder.WriteVector(54U, 9U, 14U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmStateOfChargeTable); return this; }
            /// <summary>
            /// Element write also passes 16 after the index, then the "ufix&lt;14,0&gt;" format.
            /// </summary>
            public virtual Communication_3_0 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable) { RequestBuilder.WriteVectorElement(54U, 9U, 14U, vectorID, 16U, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmStateOfChargeTable); return this; }
            public virtual Communication_3_0 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable) { RequestBuilder.WriteRawVector(54U, 9U, 14U, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this; }
            /// <summary>
            /// Raw element write with the same 16 after the index and no format.
            /// </summary>
            public virtual Communication_3_0 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable) { RequestBuilder.WriteRawVectorElement(54U, 9U, 14U, vectorID, 16U, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this; }
            /// <summary>
            /// Same command 54/0 with no arguments; the command is unchanged from 1.3 to 3.0.
            /// </summary>
            public virtual Communication_3_0 SendPmicFlashStartCommand() { RequestBuilder.SendCommand(54U, 0U, new FapiCommandParameters(new BinaryArgument[0])); return this; }
        }

        /// <summary>
        /// Viewer half of 3.0, paired with Communication_3_0 and, like it, marked IsReleased =
        /// false.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "3.0", IsReleased = false)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// Constructor pattern unchanged from earlier versions; all accessors share the given
            /// request.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 0U, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 2U, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 1U, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 6U, FapiParameterType.ClientInput), new FormatParameter("ufix<13,0>")));
                PmicFlashValues = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 10U, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                PmicFlashWriteEnable = new ReadOnlyStepVectorParameterAccessor<PmicFlashWriteEnableStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 12U, FapiParameterType.ClientInput), PmicFlashWriteEnableStep_3_0.Steps), unknownStepCallback);
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 3U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 4U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 5U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                PwmLsmThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 11U, FapiParameterType.ClientInput), new FormatParameter("ufix<3,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 7U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 8U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                // Table accessor with "ufix<14,0>", the same as in 2.0; the per-vector change from
                // 7 to 16 in this version is not passed here.
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 9U, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                // Command accessor for ID (54, 0, Command), the same in every version from 1.3 on.
                PmicFlashStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54U, 0U, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PmicFlashValues { get; }
            /// <summary>
            /// Step-vector accessor typed with PmicFlashWriteEnableStep_3_0, the step type
            /// Communication_3_0 writes.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<PmicFlashWriteEnableStep_3_0> PmicFlashWriteEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLsmThresh { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; }
            /// <summary>
            /// The last property; this viewer exposes thirteen parameter accessors plus this one
            /// command accessor, the same set as the 1.3, 1.4 and 2.0 viewers.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicFlashStart { get; }
        }

        #endregion
    }
}
