/*
 * Builds fluent read and write requests for channel-gain vector parameters. Each method hands one
 * fixed integer address, plus any values, to the inherited RequestBuilder and returns this so
 * calls can be chained. Each parameter follows one pattern: a whole-vector read, an element read
 * by vectorID, a whole-vector write of doubles with a format, an element write of one double, and
 * raw uint writes that carry no format. Only the leading integer arguments tell one parameter from
 * another. The class keeps no state of its own, so the order of a chain is the order in which
 * RequestBuilder is called.
 */
#nullable enable
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ChannelGain
    {
        public partial class Communication_7_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Raw element write for Set1Tcoil. The uint goes on exactly as given, with no
            /// FormatParameter and no conversion here. The double overloads, by contrast, pair
            /// their value with "fix&lt;7,0&gt;". Its second argument, 8, sits just below the Set2
            /// block, which starts at 9.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet1Tcoil(uint vectorID, uint fogFrequencyShapingSet1Tcoil)
            {
                // vectorID is passed on unchanged. This class does not check it against the 48
                // that travels beside it.
                RequestBuilder.WriteRawVectorElement(3, 8, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet1Tcoil);
                // Returning the same instance, not a copy, lets callers chain several requests on
                // one generator. Each call has already reached RequestBuilder before it returns,
                // so chain order is call order.
                return this;
            }


            /// <summary>
            /// Whole-vector read for Set2Dir, at address 3, 11, 7. Reads pass the 48 even for the
            /// whole vector, while whole-vector writes leave it out. Every method is virtual and
            /// returns ChannelGain.Communication_7_0, so an override still fits into a chain.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet2Dir()
            {
                // Every call in this class passes FapiParameterType.ProductInput, so that argument
                // never separates one parameter from another here.
                RequestBuilder.ReadVector(3, 11, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read: same address as the whole-vector read, with vectorID inserted before
            /// the 48. For example, GetFogFrequencyShapingSet2Dir(5) calls ReadVectorElement(3, 11,
            /// 7, 5, 48, ProductInput).
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet2Dir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 11, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write of doubles. The IEnumerable is handed on as it is, not counted,
            /// copied or compared with 48 here, so its length, or a null, reaches RequestBuilder
            /// unchanged. A fresh FormatParameter is built on every call, so no format object is
            /// shared between requests.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet2Dir(IEnumerable<double> fogFrequencyShapingSet2Dir)
            {
                // The 7 inside "fix<7,0>" equals the third address argument. That holds for every
                // fog frequency shaping call in this class, while each roll-off call pairs 6 with
                // "ufix<6,0>".
                RequestBuilder.WriteVector(3, 11, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet2Dir);
                return this;
            }

            /// <summary>
            /// Element write of one double. It sends the same "fix&lt;7,0&gt;" format as the
            /// whole-vector write, so a single element and a full vector go out with the same
            /// format.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet2Dir(uint vectorID, double fogFrequencyShapingSet2Dir)
            {
                // No scaling, rounding or range check of the double happens in this class; the
                // value leaves next to its format exactly as the caller passed it.
                RequestBuilder.WriteVectorElement(3, 11, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet2Dir);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write. It differs from the double overload only in taking uint
            /// values and sending no FormatParameter; the address 3, 11, 7 is identical.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet2Dir(IEnumerable<uint> fogFrequencyShapingSet2Dir)
            {
                RequestBuilder.WriteRawVector(3, 11, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Dir);
                return this;
            }

            /// <summary>
            /// Raw element write. All six Set2Dir methods share 3, 11, 7. Changing the second
            /// argument in just one of them would make its reads and writes reach a different
            /// address from its siblings.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet2Dir(uint vectorID, uint fogFrequencyShapingSet2Dir)
            {
                RequestBuilder.WriteRawVectorElement(3, 11, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Dir);
                return this;
            }


            /// <summary>
            /// Set2 uses second argument 9 for Omni, 10 for SpatialOmni, 11 for Dir and 12 for
            /// Tcoil. Set3 continues with 13 to 16 and Set4 with 17 to 20, each in the same Omni,
            /// SpatialOmni, Dir, Tcoil order.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet2Omni()
            {
                RequestBuilder.ReadVector(3, 9, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// A chain such as GetFogFrequencyShapingSet2Omni(2).SetFogFrequencyShapingSet2Omni(2,
            /// 3.0) first calls ReadVectorElement(3, 9, 7, 2, 48, ProductInput). It then calls
            /// WriteVectorElement(3, 9, 7, 2, 48, ProductInput, "fix&lt;7,0&gt;", 3.0).
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet2Omni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 9, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector double write for Set2Omni. The sequence and a new "fix&lt;7,0&gt;"
            /// format are forwarded without being enumerated here.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet2Omni(IEnumerable<double> fogFrequencyShapingSet2Omni)
            {
                RequestBuilder.WriteVector(3, 9, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet2Omni);
                return this;
            }

            /// <summary>
            /// Element double write at 3, 9, 7. vectorID comes before the 48, the same position
            /// used by the element read just above.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet2Omni(uint vectorID, double fogFrequencyShapingSet2Omni)
            {
                RequestBuilder.WriteVectorElement(3, 9, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet2Omni);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for Set2Omni. The uint sequence is forwarded with no format,
            /// so the caller supplies values that need no conversion by this class.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet2Omni(IEnumerable<uint> fogFrequencyShapingSet2Omni)
            {
                RequestBuilder.WriteRawVector(3, 9, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Omni);
                return this;
            }

            /// <summary>
            /// Raw single-element write for Set2Omni; vectorID and the uint pass through untouched.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet2Omni(uint vectorID, uint fogFrequencyShapingSet2Omni)
            {
                RequestBuilder.WriteRawVectorElement(3, 9, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Omni);
                return this;
            }


            /// <summary>
            /// Whole-vector read for Set2SpatialOmni, at second argument 10, between Omni at 9 and
            /// Dir at 11.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet2SpatialOmni()
            {
                RequestBuilder.ReadVector(3, 10, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read for Set2SpatialOmni. For example, vectorID 0 gives ReadVectorElement(3,
            /// 10, 7, 0, 48, ProductInput).
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet2SpatialOmni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 10, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write at 3, 10, 7 with "fix&lt;7,0&gt;". The 48 is not passed on
            /// whole-vector writes.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet2SpatialOmni(IEnumerable<double> fogFrequencyShapingSet2SpatialOmni)
            {
                RequestBuilder.WriteVector(3, 10, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet2SpatialOmni);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet2SpatialOmni(uint vectorID, double fogFrequencyShapingSet2SpatialOmni)
            {
                RequestBuilder.WriteVectorElement(3, 10, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet2SpatialOmni);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for Set2SpatialOmni, the uint counterpart of the double
            /// write, without a FormatParameter.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet2SpatialOmni(IEnumerable<uint> fogFrequencyShapingSet2SpatialOmni)
            {
                RequestBuilder.WriteRawVector(3, 10, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2SpatialOmni);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet2SpatialOmni(uint vectorID, uint fogFrequencyShapingSet2SpatialOmni)
            {
                RequestBuilder.WriteRawVectorElement(3, 10, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2SpatialOmni);
                return this;
            }


            /// <summary>
            /// Whole-vector read for Set2Tcoil, the last of Set2, at second argument 12.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet2Tcoil()
            {
                RequestBuilder.ReadVector(3, 12, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet2Tcoil(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 12, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write for Set2Tcoil. Like every double overload here, it sends a newly
            /// built "fix&lt;7,0&gt;" alongside the values.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet2Tcoil(IEnumerable<double> fogFrequencyShapingSet2Tcoil)
            {
                RequestBuilder.WriteVector(3, 12, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet2Tcoil);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet2Tcoil(uint vectorID, double fogFrequencyShapingSet2Tcoil)
            {
                RequestBuilder.WriteVectorElement(3, 12, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet2Tcoil);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet2Tcoil(IEnumerable<uint> fogFrequencyShapingSet2Tcoil)
            {
                RequestBuilder.WriteRawVector(3, 12, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet2Tcoil);
                return this;
            }

            /// <summary>
            /// Raw element write for Set2Tcoil. After this, Set3 restarts the Omni, SpatialOmni,
            /// Dir, Tcoil order four numbers higher.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet2Tcoil(uint vectorID, uint fogFrequencyShapingSet2Tcoil)
            {
                RequestBuilder.WriteRawVectorElement(3, 12, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet2Tcoil);
                return this;
            }


            /// <summary>
            /// Set3Dir read at second argument 15. Within Set3, Omni takes 13, SpatialOmni 14 and
            /// Tcoil 16, so Dir is third in each set's block, not first.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet3Dir()
            {
                RequestBuilder.ReadVector(3, 15, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of Set3Dir. For example, vectorID 7 gives ReadVectorElement(3, 15, 7,
            /// 7, 48, ProductInput), with the index repeating the width digit only by coincidence.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet3Dir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 15, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet3Dir(IEnumerable<double> fogFrequencyShapingSet3Dir)
            {
                RequestBuilder.WriteVector(3, 15, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet3Dir);
                return this;
            }

            /// <summary>
            /// Element double write for Set3Dir. The value and vectorID are forwarded together with
            /// the 48, matching the element read.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet3Dir(uint vectorID, double fogFrequencyShapingSet3Dir)
            {
                RequestBuilder.WriteVectorElement(3, 15, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet3Dir);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet3Dir(IEnumerable<uint> fogFrequencyShapingSet3Dir)
            {
                RequestBuilder.WriteRawVector(3, 15, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Dir);
                return this;
            }

            /// <summary>
            /// Raw element write for Set3Dir at 3, 15, 7, with no format object.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet3Dir(uint vectorID, uint fogFrequencyShapingSet3Dir)
            {
                RequestBuilder.WriteRawVectorElement(3, 15, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Dir);
                return this;
            }


            /// <summary>
            /// Whole-vector read for Set3Omni, at 13, the first address of the Set3 block.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet3Omni()
            {
                RequestBuilder.ReadVector(3, 13, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet3Omni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write for Set3Omni. An empty sequence is forwarded as empty; nothing
            /// here rejects it.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet3Omni(IEnumerable<double> fogFrequencyShapingSet3Omni)
            {
                RequestBuilder.WriteVector(3, 13, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet3Omni);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet3Omni(uint vectorID, double fogFrequencyShapingSet3Omni)
            {
                RequestBuilder.WriteVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet3Omni);
                return this;
            }

            /// <summary>
            /// Raw vector write for Set3Omni at 3, 13, 7, the same address as its read and double
            /// write.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet3Omni(IEnumerable<uint> fogFrequencyShapingSet3Omni)
            {
                RequestBuilder.WriteRawVector(3, 13, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Omni);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet3Omni(uint vectorID, uint fogFrequencyShapingSet3Omni)
            {
                RequestBuilder.WriteRawVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Omni);
                return this;
            }


            /// <summary>
            /// Whole-vector read for Set3SpatialOmni at 14, following the same read-with-48
            /// pattern.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet3SpatialOmni()
            {
                RequestBuilder.ReadVector(3, 14, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet3SpatialOmni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 14, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write for Set3SpatialOmni with "fix&lt;7,0&gt;"; the 7 in the format
            /// matches the 7 in the address.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet3SpatialOmni(IEnumerable<double> fogFrequencyShapingSet3SpatialOmni)
            {
                RequestBuilder.WriteVector(3, 14, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet3SpatialOmni);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet3SpatialOmni(uint vectorID, double fogFrequencyShapingSet3SpatialOmni)
            {
                RequestBuilder.WriteVectorElement(3, 14, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet3SpatialOmni);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet3SpatialOmni(IEnumerable<uint> fogFrequencyShapingSet3SpatialOmni)
            {
                RequestBuilder.WriteRawVector(3, 14, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3SpatialOmni);
                return this;
            }

            /// <summary>
            /// Raw element write for Set3SpatialOmni; the uint is forwarded as is.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet3SpatialOmni(uint vectorID, uint fogFrequencyShapingSet3SpatialOmni)
            {
                RequestBuilder.WriteRawVectorElement(3, 14, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3SpatialOmni);
                return this;
            }


            /// <summary>
            /// Whole-vector read for Set3Tcoil at 16, closing the Set3 block.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet3Tcoil()
            {
                RequestBuilder.ReadVector(3, 16, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet3Tcoil(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 16, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet3Tcoil(IEnumerable<double> fogFrequencyShapingSet3Tcoil)
            {
                RequestBuilder.WriteVector(3, 16, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet3Tcoil);
                return this;
            }

            /// <summary>
            /// Element double write for Set3Tcoil. Passing vectorID 3 gives WriteVectorElement(3,
            /// 16, 7, 3, 48, ProductInput, "fix&lt;7,0&gt;", value).
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet3Tcoil(uint vectorID, double fogFrequencyShapingSet3Tcoil)
            {
                RequestBuilder.WriteVectorElement(3, 16, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet3Tcoil);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet3Tcoil(IEnumerable<uint> fogFrequencyShapingSet3Tcoil)
            {
                RequestBuilder.WriteRawVector(3, 16, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Tcoil);
                return this;
            }

            /// <summary>
            /// Raw element write for Set3Tcoil at 3, 16, 7.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet3Tcoil(uint vectorID, uint fogFrequencyShapingSet3Tcoil)
            {
                RequestBuilder.WriteRawVectorElement(3, 16, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Tcoil);
                return this;
            }


            /// <summary>
            /// Set4Dir read at 19. Set4 spans 17 to 20, four above Set3, in the same Omni,
            /// SpatialOmni, Dir, Tcoil order.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet4Dir()
            {
                RequestBuilder.ReadVector(3, 19, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet4Dir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 19, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write for Set4Dir at 3, 19, 7 with "fix&lt;7,0&gt;".
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet4Dir(IEnumerable<double> fogFrequencyShapingSet4Dir)
            {
                RequestBuilder.WriteVector(3, 19, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet4Dir);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet4Dir(uint vectorID, double fogFrequencyShapingSet4Dir)
            {
                RequestBuilder.WriteVectorElement(3, 19, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet4Dir);
                return this;
            }

            /// <summary>
            /// Raw vector write for Set4Dir. It matches the double write except for its uint values
            /// and the missing format.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet4Dir(IEnumerable<uint> fogFrequencyShapingSet4Dir)
            {
                RequestBuilder.WriteRawVector(3, 19, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Dir);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet4Dir(uint vectorID, uint fogFrequencyShapingSet4Dir)
            {
                RequestBuilder.WriteRawVectorElement(3, 19, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Dir);
                return this;
            }


            /// <summary>
            /// Whole-vector read for Set4Omni, the first address of the Set4 block at 17.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet4Omni()
            {
                RequestBuilder.ReadVector(3, 17, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet4Omni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 17, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet4Omni(IEnumerable<double> fogFrequencyShapingSet4Omni)
            {
                RequestBuilder.WriteVector(3, 17, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet4Omni);
                return this;
            }

            /// <summary>
            /// Element double write for Set4Omni at 3, 17, 7; vectorID goes before the 48.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet4Omni(uint vectorID, double fogFrequencyShapingSet4Omni)
            {
                RequestBuilder.WriteVectorElement(3, 17, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet4Omni);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet4Omni(IEnumerable<uint> fogFrequencyShapingSet4Omni)
            {
                RequestBuilder.WriteRawVector(3, 17, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Omni);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet4Omni(uint vectorID, uint fogFrequencyShapingSet4Omni)
            {
                RequestBuilder.WriteRawVectorElement(3, 17, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Omni);
                return this;
            }


            /// <summary>
            /// Whole-vector read for Set4SpatialOmni at 18.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet4SpatialOmni()
            {
                RequestBuilder.ReadVector(3, 18, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet4SpatialOmni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 18, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet4SpatialOmni(IEnumerable<double> fogFrequencyShapingSet4SpatialOmni)
            {
                RequestBuilder.WriteVector(3, 18, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet4SpatialOmni);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet4SpatialOmni(uint vectorID, double fogFrequencyShapingSet4SpatialOmni)
            {
                RequestBuilder.WriteVectorElement(3, 18, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet4SpatialOmni);
                return this;
            }

            /// <summary>
            /// Raw vector write for Set4SpatialOmni at 3, 18, 7, with no FormatParameter.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet4SpatialOmni(IEnumerable<uint> fogFrequencyShapingSet4SpatialOmni)
            {
                RequestBuilder.WriteRawVector(3, 18, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4SpatialOmni);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet4SpatialOmni(uint vectorID, uint fogFrequencyShapingSet4SpatialOmni)
            {
                RequestBuilder.WriteRawVectorElement(3, 18, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4SpatialOmni);
                return this;
            }


            /// <summary>
            /// Whole-vector read for Set4Tcoil at 20, the highest fog frequency shaping address
            /// here.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet4Tcoil()
            {
                RequestBuilder.ReadVector(3, 20, 7, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogFrequencyShapingSet4Tcoil(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 20, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet4Tcoil(IEnumerable<double> fogFrequencyShapingSet4Tcoil)
            {
                RequestBuilder.WriteVector(3, 20, 7, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet4Tcoil);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogFrequencyShapingSet4Tcoil(uint vectorID, double fogFrequencyShapingSet4Tcoil)
            {
                RequestBuilder.WriteVectorElement(3, 20, 7, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet4Tcoil);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet4Tcoil(IEnumerable<uint> fogFrequencyShapingSet4Tcoil)
            {
                RequestBuilder.WriteRawVector(3, 20, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Tcoil);
                return this;
            }

            /// <summary>
            /// Raw element write for Set4Tcoil. This is the last call that uses the width 7 and
            /// "fix&lt;7,0&gt;" pairing.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogFrequencyShapingSet4Tcoil(uint vectorID, uint fogFrequencyShapingSet4Tcoil)
            {
                RequestBuilder.WriteRawVectorElement(3, 20, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Tcoil);
                return this;
            }


            /// <summary>
            /// Roll-off compensation parameters keep the leading 3, the 48 and ProductInput. Their
            /// third argument changes to 6, and they run at second arguments 21 to 24 for Set1 to
            /// Set4.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogRollOffCompensationSet1()
            {
                RequestBuilder.ReadVector(3, 21, 6, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogRollOffCompensationSet1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 21, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write for roll-off Set1. The format is "ufix&lt;6,0&gt;", not
            /// "fix&lt;7,0&gt;", and its 6 matches the third address argument.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogRollOffCompensationSet1(IEnumerable<double> fogRollOffCompensationSet1)
            {
                RequestBuilder.WriteVector(3, 21, 6, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), fogRollOffCompensationSet1);
                return this;
            }

            /// <summary>
            /// Element double write for roll-off Set1. For example, vectorID 4 and 2.0 give
            /// WriteVectorElement(3, 21, 6, 4, 48, ProductInput, "ufix&lt;6,0&gt;", 2.0).
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogRollOffCompensationSet1(uint vectorID, double fogRollOffCompensationSet1)
            {
                RequestBuilder.WriteVectorElement(3, 21, 6, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), fogRollOffCompensationSet1);
                return this;
            }

            /// <summary>
            /// Raw vector write for roll-off Set1. No format is sent, so the uint values go out
            /// without conversion here.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogRollOffCompensationSet1(IEnumerable<uint> fogRollOffCompensationSet1)
            {
                RequestBuilder.WriteRawVector(3, 21, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet1);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogRollOffCompensationSet1(uint vectorID, uint fogRollOffCompensationSet1)
            {
                RequestBuilder.WriteRawVectorElement(3, 21, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet1);
                return this;
            }


            /// <summary>
            /// Whole-vector read for roll-off Set2 at 3, 22, 6, still passing the 48.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogRollOffCompensationSet2()
            {
                RequestBuilder.ReadVector(3, 22, 6, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogRollOffCompensationSet2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 22, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write for roll-off Set2, pairing address 3, 22, 6 with
            /// "ufix&lt;6,0&gt;".
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogRollOffCompensationSet2(IEnumerable<double> fogRollOffCompensationSet2)
            {
                RequestBuilder.WriteVector(3, 22, 6, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), fogRollOffCompensationSet2);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogRollOffCompensationSet2(uint vectorID, double fogRollOffCompensationSet2)
            {
                RequestBuilder.WriteVectorElement(3, 22, 6, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), fogRollOffCompensationSet2);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogRollOffCompensationSet2(IEnumerable<uint> fogRollOffCompensationSet2)
            {
                RequestBuilder.WriteRawVector(3, 22, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet2);
                return this;
            }

            /// <summary>
            /// Raw element write for roll-off Set2; the index and value are forwarded untouched.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogRollOffCompensationSet2(uint vectorID, uint fogRollOffCompensationSet2)
            {
                RequestBuilder.WriteRawVectorElement(3, 22, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet2);
                return this;
            }


            /// <summary>
            /// Whole-vector read for roll-off Set3 at 3, 23, 6.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogRollOffCompensationSet3()
            {
                RequestBuilder.ReadVector(3, 23, 6, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogRollOffCompensationSet3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 23, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetFogRollOffCompensationSet3(IEnumerable<double> fogRollOffCompensationSet3)
            {
                RequestBuilder.WriteVector(3, 23, 6, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), fogRollOffCompensationSet3);
                return this;
            }

            /// <summary>
            /// Element double write for roll-off Set3 with "ufix&lt;6,0&gt;". vectorID is forwarded
            /// with no range check.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogRollOffCompensationSet3(uint vectorID, double fogRollOffCompensationSet3)
            {
                RequestBuilder.WriteVectorElement(3, 23, 6, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), fogRollOffCompensationSet3);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogRollOffCompensationSet3(IEnumerable<uint> fogRollOffCompensationSet3)
            {
                RequestBuilder.WriteRawVector(3, 23, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet3);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 SetRawFogRollOffCompensationSet3(uint vectorID, uint fogRollOffCompensationSet3)
            {
                RequestBuilder.WriteRawVectorElement(3, 23, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet3);
                return this;
            }


            /// <summary>
            /// Whole-vector read for roll-off Set4 at 3, 24, 6, the highest second argument in this
            /// class.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetFogRollOffCompensationSet4()
            {
                RequestBuilder.ReadVector(3, 24, 6, 48, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ChannelGain.Communication_7_0 GetFogRollOffCompensationSet4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 24, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Double vector write for roll-off Set4. The enumerable and a fresh "ufix&lt;6,0&gt;"
            /// format go to RequestBuilder together.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogRollOffCompensationSet4(IEnumerable<double> fogRollOffCompensationSet4)
            {
                RequestBuilder.WriteVector(3, 24, 6, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), fogRollOffCompensationSet4);
                return this;
            }

            /// <summary>
            /// Element double write for roll-off Set4. It uses the same 3, 24, 6 address as this
            /// parameter's read and vector write, so all three calls reach one address.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetFogRollOffCompensationSet4(uint vectorID, double fogRollOffCompensationSet4)
            {
                RequestBuilder.WriteVectorElement(3, 24, 6, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), fogRollOffCompensationSet4);
                return this;
            }
        }
    }
}
