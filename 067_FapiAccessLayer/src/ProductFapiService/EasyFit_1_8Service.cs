/*
 * Builds read and write requests for the EasyFit parameters of the nested Communication_1_8 class,
 * one parameter at a time. Each method makes one RequestBuilder call and returns the same
 * instance, so a caller can chain several reads and writes on one object. Every call passes 30u as
 * its first argument. A parameter is picked out by the second argument together with the
 * FapiParameterType, because the same second number recurs under different types. Getters come as
 * a whole-vector read and an element read keyed by vectorID; setters come as typed double or Step
 * writes, plus Raw uint writes that send no format or formula.
 */
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using static FapiAccessLayer.ProductFapiConfiguration.EasyFit;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit : ProductFapiConfiguration.EasyFit
    {
        public partial class Communication_1_8 : FapiRequestGenerator
        {
            /// <summary>
            /// Reads the single element picked by vectorID. The 4u after vectorID is the same last
            /// number that the whole-vector reads of the Coupling3 and Coupling4 siblings pass, so
            /// element and vector requests in this family agree on it. This method does no range
            /// check on vectorID itself; it hands the index straight to RequestBuilder.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetCrOffsetsCluster6Coupling2(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 69u, 6u, vectorID, 4u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// Writes the whole vector from doubles, attaching the format fix&lt;6,5&gt; and the
            /// formula 1/&lt;value&gt; - 1. Read on its own, that formula maps 2.0 to 1/2 - 1 =
            /// -0.5 and 1.0 to 0, and gives 1 for 0.5. It has no finite result for 0. Unlike the
            /// element overload, this whole-vector write passes no element count argument.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetCrOffsetsCluster6Coupling2(IEnumerable<double> crOffsetsCluster6Coupling2) { RequestBuilder.WriteVector(30u, 69u, 6u, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling2); return this; }
            /// <summary>
            /// Element form of the typed write, using the same fix&lt;6,5&gt; format and
            /// 1/&lt;value&gt; - 1 formula as the vector form. If either is ever changed, change it
            /// in both overloads, or a single-element write and a full-vector write of the same
            /// value would be described differently to RequestBuilder.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetCrOffsetsCluster6Coupling2(uint vectorID, double crOffsetsCluster6Coupling2) { RequestBuilder.WriteVectorElement(30u, 69u, 6u, vectorID, 4u, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling2); return this; }
            /// <summary>
            /// Raw form that takes uint values and passes neither a FormatParameter nor a
            /// FormulaParameter. No fix&lt;6,5&gt; or 1/&lt;value&gt; - 1 step is requested here,
            /// so the caller must supply the values exactly as they should be sent.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetRawCrOffsetsCluster6Coupling2(IEnumerable<uint> crOffsetsCluster6Coupling2) { RequestBuilder.WriteRawVector(30u, 69u, 6u, FapiParameterType.ProductInput, crOffsetsCluster6Coupling2); return this; }
            /// <summary>
            /// Raw element write that keeps the same 4u and vectorID arguments as the typed element
            /// write. It skips the format and the formula, like the Raw vector overload above.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetRawCrOffsetsCluster6Coupling2(uint vectorID, uint crOffsetsCluster6Coupling2) { RequestBuilder.WriteRawVectorElement(30u, 69u, 6u, vectorID, 4u, FapiParameterType.ProductInput, crOffsetsCluster6Coupling2); return this; }

            /// <summary>
            /// Coupling3 repeats the Coupling2 pattern and differs only in the second argument, 70u
            /// instead of 69u. The third argument 6u and the last number 4u stay the same across
            /// the family.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetCrOffsetsCluster6Coupling3() { RequestBuilder.ReadVector(30u, 70u, 6u, 4u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetCrOffsetsCluster6Coupling3(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 70u, 6u, vectorID, 4u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// Same fix&lt;6,5&gt; format and 1/&lt;value&gt; - 1 formula as Coupling2. For
            /// example, a value of 4.0 would map to 1/4 - 1 = -0.75 under the formula as written.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetCrOffsetsCluster6Coupling3(IEnumerable<double> crOffsetsCluster6Coupling3) { RequestBuilder.WriteVector(30u, 70u, 6u, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling3); return this; }
            public virtual EasyFit.Communication_1_8 SetCrOffsetsCluster6Coupling3(uint vectorID, double crOffsetsCluster6Coupling3) { RequestBuilder.WriteVectorElement(30u, 70u, 6u, vectorID, 4u, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling3); return this; }
            public virtual EasyFit.Communication_1_8 SetRawCrOffsetsCluster6Coupling3(IEnumerable<uint> crOffsetsCluster6Coupling3) { RequestBuilder.WriteRawVector(30u, 70u, 6u, FapiParameterType.ProductInput, crOffsetsCluster6Coupling3); return this; }
            public virtual EasyFit.Communication_1_8 SetRawCrOffsetsCluster6Coupling3(uint vectorID, uint crOffsetsCluster6Coupling3) { RequestBuilder.WriteRawVectorElement(30u, 70u, 6u, vectorID, 4u, FapiParameterType.ProductInput, crOffsetsCluster6Coupling3); return this; }

            /// <summary>
            /// Coupling4 uses 71u as its second argument. Reads and writes must keep that number,
            /// the 6u and the 4u in step with one another, or the requests address a different
            /// parameter.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetCrOffsetsCluster6Coupling4() { RequestBuilder.ReadVector(30u, 71u, 6u, 4u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetCrOffsetsCluster6Coupling4(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 71u, 6u, vectorID, 4u, FapiParameterType.ProductInput); return this; }

            public virtual EasyFit.Communication_1_8 SetCrOffsetsCluster6Coupling4(IEnumerable<double> crOffsetsCluster6Coupling4) { RequestBuilder.WriteVector(30u, 71u, 6u, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling4); return this; }
            public virtual EasyFit.Communication_1_8 SetCrOffsetsCluster6Coupling4(uint vectorID, double crOffsetsCluster6Coupling4) { RequestBuilder.WriteVectorElement(30u, 71u, 6u, vectorID, 4u, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling4); return this; }
            public virtual EasyFit.Communication_1_8 SetRawCrOffsetsCluster6Coupling4(IEnumerable<uint> crOffsetsCluster6Coupling4) { RequestBuilder.WriteRawVector(30u, 71u, 6u, FapiParameterType.ProductInput, crOffsetsCluster6Coupling4); return this; }
            public virtual EasyFit.Communication_1_8 SetRawCrOffsetsCluster6Coupling4(uint vectorID, uint crOffsetsCluster6Coupling4) { RequestBuilder.WriteRawVectorElement(30u, 71u, 6u, vectorID, 4u, FapiParameterType.ProductInput, crOffsetsCluster6Coupling4); return this; }

            /// <summary>
            /// Read-only, with no setter in this class, under FapiParameterType.ClientOutput. Its
            /// second argument 3u is also used by GetGainOffsetsCluster1Coupling2, but there under
            /// ProductInput, so the type must travel with the number to tell the two apart.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetCurrentEasyFitCrOffsets() { RequestBuilder.ReadVector(30u, 3u, 6u, 4u, FapiParameterType.ClientOutput); return this; }
            public virtual EasyFit.Communication_1_8 GetCurrentEasyFitCrOffsets(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 3u, 6u, vectorID, 4u, FapiParameterType.ClientOutput); return this; }

            /// <summary>
            /// The gain offsets pass 8u as their last number, where the Cr and Mpo current offsets
            /// pass 4u. The element overload repeats 8u, and so do the GainOffsetsCluster1 reads
            /// below.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetCurrentEasyFitGainOffsets() { RequestBuilder.ReadVector(30u, 1u, 6u, 8u, FapiParameterType.ClientOutput); return this; }
            public virtual EasyFit.Communication_1_8 GetCurrentEasyFitGainOffsets(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 1u, 6u, vectorID, 8u, FapiParameterType.ClientOutput); return this; }

            /// <summary>
            /// Scalar read under ClientOutputStatus. The pair 30u, 0u also appears in
            /// GetEasyFitCluster under ClientInput, so only the parameter type separates these two
            /// requests. The third argument here is 4u, against 3u for the cluster.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetCurrentEasyFitMasterGainPosition() { RequestBuilder.ReadScalar(30u, 0u, 4u, FapiParameterType.ClientOutputStatus); return this; }
            /// <summary>
            /// Read-only under ClientOutput with second argument 2u. It sits alongside the gain
            /// offsets (1u) and the Cr offsets (3u) of the same output group.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetCurrentEasyFitMpoOffsets() { RequestBuilder.ReadVector(30u, 2u, 6u, 4u, FapiParameterType.ClientOutput); return this; }
            public virtual EasyFit.Communication_1_8 GetCurrentEasyFitMpoOffsets(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 2u, 6u, vectorID, 4u, FapiParameterType.ClientOutput); return this; }

            /// <summary>
            /// Channel gain uses 73u as its second argument, with a last number of 20u. The element
            /// overload passes 20u again after vectorID.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitChannelGain() { RequestBuilder.ReadVector(30u, 73u, 6u, 20u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitChannelGain(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 73u, 6u, vectorID, 20u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// Typed write with format ufix&lt;6,0&gt; and no FormulaParameter, so, unlike the Cr
            /// offsets, no 1/&lt;value&gt; - 1 step is attached. The doubles are passed with only
            /// the format.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitChannelGain(IEnumerable<double> easyFitChannelGain) { RequestBuilder.WriteVector(30u, 73u, 6u, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), easyFitChannelGain); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitChannelGain(uint vectorID, double easyFitChannelGain) { RequestBuilder.WriteVectorElement(30u, 73u, 6u, vectorID, 20u, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), easyFitChannelGain); return this; }
            /// <summary>
            /// Raw uint writes for channel gain. They omit the ufix&lt;6,0&gt; format that the
            /// typed overloads pass.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetRawEasyFitChannelGain(IEnumerable<uint> easyFitChannelGain) { RequestBuilder.WriteRawVector(30u, 73u, 6u, FapiParameterType.ProductInput, easyFitChannelGain); return this; }
            public virtual EasyFit.Communication_1_8 SetRawEasyFitChannelGain(uint vectorID, uint easyFitChannelGain) { RequestBuilder.WriteRawVectorElement(30u, 73u, 6u, vectorID, 20u, FapiParameterType.ProductInput, easyFitChannelGain); return this; }

            /// <summary>
            /// Channel MPO reads, using second argument 75u and last number 20u. This matches the
            /// vector shape of channel gain apart from the parameter number.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitChannelMpo() { RequestBuilder.ReadVector(30u, 75u, 6u, 20u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitChannelMpo(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 75u, 6u, vectorID, 20u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// The setter takes EasyFitChannelMpoStep_1_8 values and passes no FormatParameter, so
            /// the encoding rides on the Step type itself. There is no Raw overload, so this Step
            /// type is the only way this class writes the parameter.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitChannelMpo(IEnumerable<EasyFitChannelMpoStep_1_8> easyFitChannelMpo) { RequestBuilder.WriteVector(30u, 75u, 6u, FapiParameterType.ProductInput, easyFitChannelMpo); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitChannelMpo(uint vectorID, EasyFitChannelMpoStep_1_8 easyFitChannelMpo) { RequestBuilder.WriteVectorElement(30u, 75u, 6u, vectorID, 20u, FapiParameterType.ProductInput, easyFitChannelMpo); return this; }

            /// <summary>
            /// Scalar read under ClientInput with 0u and 3u. It shares 30u, 0u with
            /// GetCurrentEasyFitMasterGainPosition, which is separated from it only by its
            /// ClientOutputStatus type.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitCluster() { RequestBuilder.ReadScalar(30u, 0u, 3u, FapiParameterType.ClientInput); return this; }

            /// <summary>
            /// Scalar write taking an EasyFitClusterStep_1_8. It uses the same 0u and 3u arguments
            /// as the read above it.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitCluster(EasyFitClusterStep_1_8 easyFitCluster) { RequestBuilder.WriteScalar(30u, 0u, 3u, FapiParameterType.ClientInput, easyFitCluster); return this; }

            /// <summary>
            /// The kneepoint vectors pass 7u as the third argument, where most vectors here pass
            /// 6u. Kneepoint1 is 76u and Kneepoint2 is 77u, each with a last number of 20u.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitCompressionKneepoint1() { RequestBuilder.ReadVector(30u, 76u, 7u, 20u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitCompressionKneepoint1(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 76u, 7u, vectorID, 20u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// Step-typed write with no format, so the value type
            /// EasyFitCompressionKneepoint1Step_1_8 decides what is sent. No Raw overload is
            /// offered.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitCompressionKneepoint1(IEnumerable<EasyFitCompressionKneepoint1Step_1_8> easyFitCompressionKneepoint1) { RequestBuilder.WriteVector(30u, 76u, 7u, FapiParameterType.ProductInput, easyFitCompressionKneepoint1); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitCompressionKneepoint1(uint vectorID, EasyFitCompressionKneepoint1Step_1_8 easyFitCompressionKneepoint1) { RequestBuilder.WriteVectorElement(30u, 76u, 7u, vectorID, 20u, FapiParameterType.ProductInput, easyFitCompressionKneepoint1); return this; }

            public virtual EasyFit.Communication_1_8 GetEasyFitCompressionKneepoint2() { RequestBuilder.ReadVector(30u, 77u, 7u, 20u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitCompressionKneepoint2(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 77u, 7u, vectorID, 20u, FapiParameterType.ProductInput); return this; }

            public virtual EasyFit.Communication_1_8 SetEasyFitCompressionKneepoint2(IEnumerable<EasyFitCompressionKneepoint2Step_1_8> easyFitCompressionKneepoint2) { RequestBuilder.WriteVector(30u, 77u, 7u, FapiParameterType.ProductInput, easyFitCompressionKneepoint2); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitCompressionKneepoint2(uint vectorID, EasyFitCompressionKneepoint2Step_1_8 easyFitCompressionKneepoint2) { RequestBuilder.WriteVectorElement(30u, 77u, 7u, vectorID, 20u, FapiParameterType.ProductInput, easyFitCompressionKneepoint2); return this; }

            /// <summary>
            /// The compression ratios pass 9u as the third argument. Ratio1 is 78u and Ratio2 is
            /// 79u, each with a last number of 20u.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitCompressionRatio1() { RequestBuilder.ReadVector(30u, 78u, 9u, 20u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitCompressionRatio1(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 78u, 9u, vectorID, 20u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// Typed write with fix&lt;9,8&gt; and the same 1/&lt;value&gt; - 1 formula as the Cr
            /// offsets. As written, the formula turns a ratio of 2.0 into -0.5 and 1.0 into 0, and
            /// it has no finite result at 0.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitCompressionRatio1(IEnumerable<double> easyFitCompressionRatio1) { RequestBuilder.WriteVector(30u, 78u, 9u, FapiParameterType.ProductInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), easyFitCompressionRatio1); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitCompressionRatio1(uint vectorID, double easyFitCompressionRatio1) { RequestBuilder.WriteVectorElement(30u, 78u, 9u, vectorID, 20u, FapiParameterType.ProductInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), easyFitCompressionRatio1); return this; }
            public virtual EasyFit.Communication_1_8 SetRawEasyFitCompressionRatio1(IEnumerable<uint> easyFitCompressionRatio1) { RequestBuilder.WriteRawVector(30u, 78u, 9u, FapiParameterType.ProductInput, easyFitCompressionRatio1); return this; }
            public virtual EasyFit.Communication_1_8 SetRawEasyFitCompressionRatio1(uint vectorID, uint easyFitCompressionRatio1) { RequestBuilder.WriteRawVectorElement(30u, 78u, 9u, vectorID, 20u, FapiParameterType.ProductInput, easyFitCompressionRatio1); return this; }

            /// <summary>
            /// Ratio2 mirrors Ratio1 and changes only the second argument, from 78u to 79u. The
            /// format and formula stay the same.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitCompressionRatio2() { RequestBuilder.ReadVector(30u, 79u, 9u, 20u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitCompressionRatio2(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 79u, 9u, vectorID, 20u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// Keep fix&lt;9,8&gt; and the formula identical to Ratio1's. The vector and element
            /// overloads each repeat both values.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitCompressionRatio2(IEnumerable<double> easyFitCompressionRatio2) { RequestBuilder.WriteVector(30u, 79u, 9u, FapiParameterType.ProductInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), easyFitCompressionRatio2); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitCompressionRatio2(uint vectorID, double easyFitCompressionRatio2) { RequestBuilder.WriteVectorElement(30u, 79u, 9u, vectorID, 20u, FapiParameterType.ProductInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), easyFitCompressionRatio2); return this; }
            public virtual EasyFit.Communication_1_8 SetRawEasyFitCompressionRatio2(IEnumerable<uint> easyFitCompressionRatio2) { RequestBuilder.WriteRawVector(30u, 79u, 9u, FapiParameterType.ProductInput, easyFitCompressionRatio2); return this; }
            public virtual EasyFit.Communication_1_8 SetRawEasyFitCompressionRatio2(uint vectorID, uint easyFitCompressionRatio2) { RequestBuilder.WriteRawVectorElement(30u, 79u, 9u, vectorID, 20u, FapiParameterType.ProductInput, easyFitCompressionRatio2); return this; }

            /// <summary>
            /// Scalar read under ClientInput with 1u and 2u. Its second argument 1u also appears in
            /// GetCurrentEasyFitGainOffsets, which is told apart by its ClientOutput type.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitCoupling() { RequestBuilder.ReadScalar(30u, 1u, 2u, FapiParameterType.ClientInput); return this; }

            /// <summary>
            /// The scalar setter takes an EasyFitCouplingStep_1_8 and reuses the read's 1u and 2u
            /// arguments.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitCoupling(EasyFitCouplingStep_1_8 easyFitCoupling) { RequestBuilder.WriteScalar(30u, 1u, 2u, FapiParameterType.ClientInput, easyFitCoupling); return this; }

            /// <summary>
            /// Gain bundle offset uses 74u and the largest last number in this class, 48u. Its
            /// element overloads pass the same 48u after vectorID.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitGainBundleOffset() { RequestBuilder.ReadVector(30u, 74u, 6u, 48u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitGainBundleOffset(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 74u, 6u, vectorID, 48u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// Uses format ufix&lt;6,0&gt; with no formula, the same format as channel gain. Only
            /// the second argument and the 48u count differ between the two.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitGainBundleOffset(IEnumerable<double> easyFitGainBundleOffset) { RequestBuilder.WriteVector(30u, 74u, 6u, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), easyFitGainBundleOffset); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitGainBundleOffset(uint vectorID, double easyFitGainBundleOffset) { RequestBuilder.WriteVectorElement(30u, 74u, 6u, vectorID, 48u, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), easyFitGainBundleOffset); return this; }
            public virtual EasyFit.Communication_1_8 SetRawEasyFitGainBundleOffset(IEnumerable<uint> easyFitGainBundleOffset) { RequestBuilder.WriteRawVector(30u, 74u, 6u, FapiParameterType.ProductInput, easyFitGainBundleOffset); return this; }
            public virtual EasyFit.Communication_1_8 SetRawEasyFitGainBundleOffset(uint vectorID, uint easyFitGainBundleOffset) { RequestBuilder.WriteRawVectorElement(30u, 74u, 6u, vectorID, 48u, FapiParameterType.ProductInput, easyFitGainBundleOffset); return this; }

            /// <summary>
            /// MPO thresholds use 80u with last number 48u, the same vector shape as the gain
            /// bundle offset.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitMpoThresholdsForSafetyLimiter() { RequestBuilder.ReadVector(30u, 80u, 6u, 48u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitMpoThresholdsForSafetyLimiter(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 80u, 6u, vectorID, 48u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// Step-typed write for the thresholds. It has no format parameter and no Raw overload.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitMpoThresholdsForSafetyLimiter(IEnumerable<EasyFitMpoThresholdsForSafetyLimiterStep_1_8> easyFitMpoThresholdsForSafetyLimiter) { RequestBuilder.WriteVector(30u, 80u, 6u, FapiParameterType.ProductInput, easyFitMpoThresholdsForSafetyLimiter); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitMpoThresholdsForSafetyLimiter(uint vectorID, EasyFitMpoThresholdsForSafetyLimiterStep_1_8 easyFitMpoThresholdsForSafetyLimiter) { RequestBuilder.WriteVectorElement(30u, 80u, 6u, vectorID, 48u, FapiParameterType.ProductInput, easyFitMpoThresholdsForSafetyLimiter); return this; }

            /// <summary>
            /// The four OpenVentOptimzationCoupling parameters take consecutive second arguments
            /// from 81u to 84u. Each passes 3u as the third argument and 6u as the last number.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitOpenVentOptimzationCoupling1() { RequestBuilder.ReadVector(30u, 81u, 3u, 6u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitOpenVentOptimzationCoupling1(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 81u, 3u, vectorID, 6u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// The Step-typed write carries the encoding, and no Raw form exists. Coupling2 to
            /// Coupling4 below follow the same pattern with their own Step types.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitOpenVentOptimzationCoupling1(IEnumerable<EasyFitOpenVentOptimzationCoupling1Step_1_8> easyFitOpenVentOptimzationCoupling1) { RequestBuilder.WriteVector(30u, 81u, 3u, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling1); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitOpenVentOptimzationCoupling1(uint vectorID, EasyFitOpenVentOptimzationCoupling1Step_1_8 easyFitOpenVentOptimzationCoupling1) { RequestBuilder.WriteVectorElement(30u, 81u, 3u, vectorID, 6u, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling1); return this; }

            public virtual EasyFit.Communication_1_8 GetEasyFitOpenVentOptimzationCoupling2() { RequestBuilder.ReadVector(30u, 82u, 3u, 6u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitOpenVentOptimzationCoupling2(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 82u, 3u, vectorID, 6u, FapiParameterType.ProductInput); return this; }

            public virtual EasyFit.Communication_1_8 SetEasyFitOpenVentOptimzationCoupling2(IEnumerable<EasyFitOpenVentOptimzationCoupling2Step_1_8> easyFitOpenVentOptimzationCoupling2) { RequestBuilder.WriteVector(30u, 82u, 3u, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling2); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitOpenVentOptimzationCoupling2(uint vectorID, EasyFitOpenVentOptimzationCoupling2Step_1_8 easyFitOpenVentOptimzationCoupling2) { RequestBuilder.WriteVectorElement(30u, 82u, 3u, vectorID, 6u, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling2); return this; }

            public virtual EasyFit.Communication_1_8 GetEasyFitOpenVentOptimzationCoupling3() { RequestBuilder.ReadVector(30u, 83u, 3u, 6u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitOpenVentOptimzationCoupling3(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 83u, 3u, vectorID, 6u, FapiParameterType.ProductInput); return this; }

            public virtual EasyFit.Communication_1_8 SetEasyFitOpenVentOptimzationCoupling3(IEnumerable<EasyFitOpenVentOptimzationCoupling3Step_1_8> easyFitOpenVentOptimzationCoupling3) { RequestBuilder.WriteVector(30u, 83u, 3u, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling3); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitOpenVentOptimzationCoupling3(uint vectorID, EasyFitOpenVentOptimzationCoupling3Step_1_8 easyFitOpenVentOptimzationCoupling3) { RequestBuilder.WriteVectorElement(30u, 83u, 3u, vectorID, 6u, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling3); return this; }

            public virtual EasyFit.Communication_1_8 GetEasyFitOpenVentOptimzationCoupling4() { RequestBuilder.ReadVector(30u, 84u, 3u, 6u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetEasyFitOpenVentOptimzationCoupling4(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 84u, 3u, vectorID, 6u, FapiParameterType.ProductInput); return this; }

            public virtual EasyFit.Communication_1_8 SetEasyFitOpenVentOptimzationCoupling4(IEnumerable<EasyFitOpenVentOptimzationCoupling4Step_1_8> easyFitOpenVentOptimzationCoupling4) { RequestBuilder.WriteVector(30u, 84u, 3u, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling4); return this; }
            public virtual EasyFit.Communication_1_8 SetEasyFitOpenVentOptimzationCoupling4(uint vectorID, EasyFitOpenVentOptimzationCoupling4Step_1_8 easyFitOpenVentOptimzationCoupling4) { RequestBuilder.WriteVectorElement(30u, 84u, 3u, vectorID, 6u, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling4); return this; }

            /// <summary>
            /// Scalar read under ClientInput with 72u and 1u. It follows the Client scalars above
            /// in using WriteScalar and ReadScalar rather than vector calls.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetEasyFitTestSettingOverride() { RequestBuilder.ReadScalar(30u, 72u, 1u, FapiParameterType.ClientInput); return this; }

            /// <summary>
            /// Takes the shared OnOffStep type rather than a _1_8 Step type, so its encoding is not
            /// tied to this class's variant.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetEasyFitTestSettingOverride(OnOffStep easyFitTestSettingOverride) { RequestBuilder.WriteScalar(30u, 72u, 1u, FapiParameterType.ClientInput, easyFitTestSettingOverride); return this; }

            /// <summary>
            /// Gain offsets for Cluster1 use 3u under ProductInput, with a last number of 8u. The
            /// same 3u is taken under ClientOutput by GetCurrentEasyFitCrOffsets.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetGainOffsetsCluster1Coupling2() { RequestBuilder.ReadVector(30u, 3u, 6u, 8u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetGainOffsetsCluster1Coupling2(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 3u, 6u, vectorID, 8u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// Typed write with format fix&lt;6,0&gt; and no formula, where channel gain uses
            /// ufix&lt;6,0&gt;. Doubles are sent with only this format attached.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetGainOffsetsCluster1Coupling2(IEnumerable<double> gainOffsetsCluster1Coupling2) { RequestBuilder.WriteVector(30u, 3u, 6u, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), gainOffsetsCluster1Coupling2); return this; }
            public virtual EasyFit.Communication_1_8 SetGainOffsetsCluster1Coupling2(uint vectorID, double gainOffsetsCluster1Coupling2) { RequestBuilder.WriteVectorElement(30u, 3u, 6u, vectorID, 8u, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), gainOffsetsCluster1Coupling2); return this; }
            /// <summary>
            /// Raw uint writes for Cluster1 Coupling2. They pass the 8u count on the element form
            /// only.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetRawGainOffsetsCluster1Coupling2(IEnumerable<uint> gainOffsetsCluster1Coupling2) { RequestBuilder.WriteRawVector(30u, 3u, 6u, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling2); return this; }
            public virtual EasyFit.Communication_1_8 SetRawGainOffsetsCluster1Coupling2(uint vectorID, uint gainOffsetsCluster1Coupling2) { RequestBuilder.WriteRawVectorElement(30u, 3u, 6u, vectorID, 8u, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling2); return this; }

            /// <summary>
            /// Coupling3 of Cluster1 uses 4u as the second argument and keeps the 6u and 8u of
            /// Coupling2.
            /// </summary>
            public virtual EasyFit.Communication_1_8 GetGainOffsetsCluster1Coupling3() { RequestBuilder.ReadVector(30u, 4u, 6u, 8u, FapiParameterType.ProductInput); return this; }
            public virtual EasyFit.Communication_1_8 GetGainOffsetsCluster1Coupling3(uint vectorID) { RequestBuilder.ReadVectorElement(30u, 4u, 6u, vectorID, 8u, FapiParameterType.ProductInput); return this; }

            /// <summary>
            /// Typed whole-vector write with the same fix&lt;6,0&gt; format as Coupling2. This is
            /// the last member of this part of the class.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SetGainOffsetsCluster1Coupling3(IEnumerable<double> gainOffsetsCluster1Coupling3) { RequestBuilder.WriteVector(30u, 4u, 6u, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), gainOffsetsCluster1Coupling3); return this; }
        }
    }
}
