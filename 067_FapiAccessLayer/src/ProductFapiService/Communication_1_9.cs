namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {
        public partial class Communication_1_9 : FapiRequestGenerator
        {
            public virtual EasyFit.Communication_1_9 GetCrOffsetsCluster6Coupling2(uint vectorID)
            {
                // Each parameter is addressed by service 30, then a parameter number, then a
                // format width. The last argument is the vector length: 4 elements for every CR
                // offset vector in this file. The element overloads pass that length along with
                // vectorID, so a vectorID outside 0 to 3 does not address an element of this
                // vector.
                RequestBuilder.ReadVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Writes the whole vector. Each double goes through the formula "1/&lt;value&gt; - 1"
            /// before it is packed as fix&lt;6,5&gt;, so callers pass the ratio itself, not the
            /// stored offset. For example, 2 is stored as 1/2 - 1 = -0.5, 1 as 0, and 0.5 as 1. A
            /// value of 0 would divide by zero.
            /// </summary>
            public virtual EasyFit.Communication_1_9 SetCrOffsetsCluster6Coupling2(System.Collections.Generic.IEnumerable<double> crOffsetsCluster6Coupling2)
            {
                // The format width 6 matches the width argument in the address. If one of them
                // changes, the other must change with it.
                RequestBuilder.WriteVector(30, 69, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Single-element form of the setter above. It uses the same formula and format, and
            /// takes the 4-element length so the element can be placed inside the vector.
            /// </summary>
            public virtual EasyFit.Communication_1_9 SetCrOffsetsCluster6Coupling2(uint vectorID, double crOffsetsCluster6Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling2);
                return this;
            }
            /// <summary>
            /// Raw setters skip both the formula and the fix&lt;6,5&gt; packing. Callers must
            /// supply values that are already encoded, including any negative offsets, as uint bit
            /// patterns.
            /// </summary>
            public virtual EasyFit.Communication_1_9 SetRawCrOffsetsCluster6Coupling2(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster6Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 69, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Raw single-element write. The value is sent unconverted, so it must already be in
            /// the stored 6-bit form.
            /// </summary>
            public virtual EasyFit.Communication_1_9 SetRawCrOffsetsCluster6Coupling2(uint vectorID, uint crOffsetsCluster6Coupling2)
            {
                RequestBuilder.WriteRawVectorElement(30, 69, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling2);
                return this;
            }

            /// <summary>
            /// Coupling 3 of cluster 6 differs from coupling 2 only by parameter number, 70 instead
            /// of 69. The shape, format and formula are identical.
            /// </summary>
            public virtual EasyFit.Communication_1_9 GetCrOffsetsCluster6Coupling3()
            {
                RequestBuilder.ReadVector(30, 70, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
            public virtual EasyFit.Communication_1_9 GetCrOffsetsCluster6Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 70, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// A ratio of 4 is stored as 1/4 - 1 = -0.75, and a ratio of 1 as 0. Ratios below 1
            /// give positive stored values.
            /// </summary>
            public virtual EasyFit.Communication_1_9 SetCrOffsetsCluster6Coupling3(System.Collections.Generic.IEnumerable<double> crOffsetsCluster6Coupling3)
            {
                RequestBuilder.WriteVector(30, 70, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_9 SetCrOffsetsCluster6Coupling3(uint vectorID, double crOffsetsCluster6Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 70, 6, vectorID, 4, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling3);
                return this;
            }
            /// <summary>
            /// No formula is applied here. A value read back through the converted getters and
            /// written here unchanged would be taken as already encoded.
            /// </summary>
            public virtual EasyFit.Communication_1_9 SetRawCrOffsetsCluster6Coupling3(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster6Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 70, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_9 SetRawCrOffsetsCluster6Coupling3(uint vectorID, uint crOffsetsCluster6Coupling3)
            {
                RequestBuilder.WriteRawVectorElement(30, 70, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling3);
                return this;
            }

            /// <summary>
            /// Parameter 71 holds coupling 4. The cluster 6 CR offsets use consecutive numbers: 69,
            /// 70 and 71 for couplings 2, 3 and 4.
            /// </summary>
            public virtual EasyFit.Communication_1_9 GetCrOffsetsCluster6Coupling4()
            {
                RequestBuilder.ReadVector(30, 71, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
            public virtual EasyFit.Communication_1_9 GetCrOffsetsCluster6Coupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 71, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
            public virtual EasyFit.Communication_1_9 SetCrOffsetsCluster6Coupling4(System.Collections.Generic.IEnumerable<double> crOffsetsCluster6Coupling4)
            {
                // Same conversion as the other CR offset setters: ratio r is stored as 1/r - 1 in
                // fix<6,5>.
                RequestBuilder.WriteVector(30, 71, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_9 SetCrOffsetsCluster6Coupling4(uint vectorID, double crOffsetsCluster6Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 71, 6, vectorID, 4, FapiParameterType.ProductInput, new FormatParameter("fix<6,5>"), new FormulaParameter("1/<value> - 1"), crOffsetsCluster6Coupling4);
                return this;
            }
            /// <summary>
            /// Raw write of the full coupling 4 vector. The caller supplies encoded values.
            /// </summary>
            public virtual EasyFit.Communication_1_9 SetRawCrOffsetsCluster6Coupling4(System.Collections.Generic.IEnumerable<uint> crOffsetsCluster6Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 71, 6, FapiParameterType.ProductInput, crOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>
            /// Raw element write, with vectorID within the 4-element length.
            /// </summary>
            public virtual EasyFit.Communication_1_9 SetRawCrOffsetsCluster6Coupling4(uint vectorID, uint crOffsetsCluster6Coupling4)
            {
                RequestBuilder.WriteRawVectorElement(30, 71, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster6Coupling4);
                return this;
            }

            /// <summary>Convenience method for getting 'EasyFit CR Offsets' from product EasyFit.  Set name [ ... ].CrOffsetsClusterXCouplingY, where X is the cluster ID, and Y is the coupling ID. Each request gets the CR offsets corresponding do an individual coupling.  To find the valid cluster and coupling combinations, check the Valid covers. Coupling numbering starts with 1.  E.g., when receiving data from Client Algorithms and transmitting data to Microphones, there will only be one coupling, thus there is only one requestable 'EasyFit CR Offsets' for cluster 1, which is CrOffsetsCluster1Coupling1.</summary>
            public virtual EasyFit.Communication_1_9 GetCurrentEasyFitCrOffsets()
            {
                // This is a ClientOutput parameter, and it can only be read here. Parameter number
                // 3 also appears below as GainOffsetsCluster1Coupling2 under ProductInput. Numbers
                // are therefore unique only together with the parameter type, so the type must not
                // be changed on its own.
                RequestBuilder.ReadVector(30, 3, 6, 4, FapiParameterType.ClientOutput);
                return this;
            }
            /// Convenience method. <see cref="GetCurrentEasyFitCrOffsets()"/>
            public virtual EasyFit.Communication_1_9 GetCurrentEasyFitCrOffsets(uint vectorID)
            {
                // Reads one element of the current CR offsets. vectorID indexes the same 4-element
                // vector.
                RequestBuilder.ReadVectorElement(30, 3, 6, vectorID, 4, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>Convenience method for getting 'Gain Offsets' from product EasyFit.  Set name [ ... ].GainOffsetsClusterXCouplingY, where X is the cluster ID, and Y is the coupling ID. Each request gets the gain offsets corresponding do an individual coupling.  To find the valid cluster and coupling combinations, check the Valid covers. Coupling numbering starts with 1.  E.g., GainOffsetsCluster2Coupling3 would be the gain offsets in cluster 2 for selecting coupling 3 in cluster 2.  GainOffsetsCluster2Coupling0 which would be the gain offset that matches coupling 2 to coupling 1 (Coupling 0 doesn't exist; it refers to coupling 1 when the cluster is communicating backwards).  E.g., when receiving data from Client Algorithms and transmitting data to Microphones, there will only be one coupling, thus there is only one requestable 'Gain Offsets' for cluster 1, which is GainOffsetsCluster1Coupling1.</summary>
            public virtual EasyFit.Communication_1_9 GetCurrentEasyFitGainOffsets()
            {
                // The current gain offsets are 8 elements long, unlike the 4-element CR and MPO
                // offset vectors.
                RequestBuilder.ReadVector(30, 1, 6, 8, FapiParameterType.ClientOutput);
                return this;
            }
            /// Convenience method. <see cref="GetCurrentEasyFitGainOffsets()"/>
            public virtual EasyFit.Communication_1_9 GetCurrentEasyFitGainOffsets(uint vectorID)
            {
                // Single-element read of the 8-element current gain offsets.
                RequestBuilder.ReadVectorElement(30, 1, 6, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// This is a scalar read of a ClientOutputStatus parameter with format width 4. The
            /// shown code has no setter for it.
            /// </summary>
            public virtual EasyFit.Communication_1_9 GetCurrentEasyFitMasterGainPosition()
            {
                // Parameter 0 appears again below for the cluster selection under ClientInput. The
                // parameter type is what keeps the two apart.
                RequestBuilder.ReadScalar(30, 0, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>Convenience method for getting 'MPO Offsets' from product EasyFit.  Set name [ ... ].MpoOffsetsClusterXCouplingY, where X is the cluster ID, and Y is the coupling ID. Each request gets the MPO offsets corresponding do an individual coupling.  To find the valid cluster and coupling combinations, check the Valid covers. Coupling numbering starts with 1.  E.g., MpoOffsetsCluster2Coupling3 would be the MPO offsets in cluster 2 for selecting coupling 3 in cluster 2.  MpoOffsetsCluster2Coupling0 which would be the MPO offset that matches coupling 2 to coupling 1 (Coupling 0 doesn't exist; it refers to coupling 1 when the cluster is communicating backwards).  E.g., when receiving data from Client Algorithms and transmitting data to Microphones, there will only be one coupling, thus there is only one requestable 'MPO Offsets' for cluster 1, which is MpoOffsetsCluster1Coupling1.</summary>
            public virtual EasyFit.Communication_1_9 GetCurrentEasyFitMpoOffsets()
            {
                // The current MPO offsets are 4 elements long and ClientOutput, so they are
                // read-only in the shown code.
                RequestBuilder.ReadVector(30, 2, 6, 4, FapiParameterType.ClientOutput);
                return this;
            }
            /// Convenience method. <see cref="GetCurrentEasyFitMpoOffsets()"/>
            public virtual EasyFit.Communication_1_9 GetCurrentEasyFitMpoOffsets(uint vectorID)
            {
                // Single-element read; vectorID indexes the 4-element MPO offsets.
                RequestBuilder.ReadVectorElement(30, 2, 6, vectorID, 4, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitChannelGain()
            {
                // Channel gain has one element per channel, 20 in all, at format width 6.
                RequestBuilder.ReadVector(30, 73, 6, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitChannelGain()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitChannelGain(uint vectorID)
            {
                // Single-element read. vectorID selects one of the 20 channels.
                RequestBuilder.ReadVectorElement(30, 73, 6, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitChannelGain()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitChannelGain(System.Collections.Generic.IEnumerable<double> easyFitChannelGain)
            {
                // Packed as ufix<6,0> with no formula, which makes it an unsigned whole-number
                // format. Negative or fractional gains cannot be represented as given.
                RequestBuilder.WriteVector(30, 73, 6, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), easyFitChannelGain);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitChannelGain()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitChannelGain(uint vectorID, double easyFitChannelGain)
            {
                // Element write of one channel's gain. It uses the same unsigned whole-number
                // format.
                RequestBuilder.WriteVectorElement(30, 73, 6, vectorID, 20, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), easyFitChannelGain);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitChannelGain()"/>
            public virtual EasyFit.Communication_1_9 SetRawEasyFitChannelGain(System.Collections.Generic.IEnumerable<uint> easyFitChannelGain)
            {
                // Raw write of all 20 channel gains. No packing is applied.
                RequestBuilder.WriteRawVector(30, 73, 6, FapiParameterType.ProductInput, easyFitChannelGain);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitChannelGain()"/>
            public virtual EasyFit.Communication_1_9 SetRawEasyFitChannelGain(uint vectorID, uint easyFitChannelGain)
            {
                // Raw write of one channel gain; the value must fit the 6-bit width.
                RequestBuilder.WriteRawVectorElement(30, 73, 6, vectorID, 20, FapiParameterType.ProductInput, easyFitChannelGain);
                return this;
            }

            /// <summary>The MPO that is allowed for each of the 20 channels. This MPO is the actual MPO used in the processor without any scaling.</summary>
            public virtual EasyFit.Communication_1_9 GetEasyFitChannelMpo()
            {
                RequestBuilder.ReadVector(30, 75, 6, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitChannelMpo()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitChannelMpo(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 75, 6, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitChannelMpo()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitChannelMpo(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitChannelMpoStep_1_9> easyFitChannelMpo)
            {
                // Here the element type is a step value rather than a double, so no format or
                // formula is passed. The encoding is carried by EasyFitChannelMpoStep_1_9 itself.
                RequestBuilder.WriteVector(30, 75, 6, FapiParameterType.ProductInput, easyFitChannelMpo);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitChannelMpo()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitChannelMpo(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitChannelMpoStep_1_9 easyFitChannelMpo)
            {
                // Single-channel MPO write. vectorID indexes the 20 channels.
                RequestBuilder.WriteVectorElement(30, 75, 6, vectorID, 20, FapiParameterType.ProductInput, easyFitChannelMpo);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitCluster()
            {
                // The cluster selection is a ClientInput scalar of width 3. It shares parameter
                // number 0 with the master gain position, which is ClientOutputStatus.
                RequestBuilder.ReadScalar(30, 0, 3, FapiParameterType.ClientInput);
                return this;
            }
            public virtual EasyFit.Communication_1_9 SetEasyFitCluster(FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitClusterStep_1_9 easyFitCluster)
            {
                // The value is a step type, so only values that type defines can be written.
                RequestBuilder.WriteScalar(30, 0, 3, FapiParameterType.ClientInput, easyFitCluster);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitCompressionKneepoint1()
            {
                // The kneepoints use format width 7, not 6, across 20 channels.
                RequestBuilder.ReadVector(30, 76, 7, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitCompressionKneepoint1()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitCompressionKneepoint1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 76, 7, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitCompressionKneepoint1()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitCompressionKneepoint1(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitCompressionKneepoint1Step_1_9> easyFitCompressionKneepoint1)
            {
                // The step type carries the encoding, so no format string is given.
                RequestBuilder.WriteVector(30, 76, 7, FapiParameterType.ProductInput, easyFitCompressionKneepoint1);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitCompressionKneepoint1()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitCompressionKneepoint1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitCompressionKneepoint1Step_1_9 easyFitCompressionKneepoint1)
            {
                // Element write of kneepoint 1 for the channel given by vectorID.
                RequestBuilder.WriteVectorElement(30, 76, 7, vectorID, 20, FapiParameterType.ProductInput, easyFitCompressionKneepoint1);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitCompressionKneepoint2()
            {
                // Kneepoint 2 matches kneepoint 1 except for parameter number 77.
                RequestBuilder.ReadVector(30, 77, 7, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitCompressionKneepoint2()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitCompressionKneepoint2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 77, 7, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitCompressionKneepoint2()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitCompressionKneepoint2(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitCompressionKneepoint2Step_1_9> easyFitCompressionKneepoint2)
            {
                // Full-vector write of kneepoint 2 step values.
                RequestBuilder.WriteVector(30, 77, 7, FapiParameterType.ProductInput, easyFitCompressionKneepoint2);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitCompressionKneepoint2()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitCompressionKneepoint2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitCompressionKneepoint2Step_1_9 easyFitCompressionKneepoint2)
            {
                // Element write of kneepoint 2 for one channel.
                RequestBuilder.WriteVectorElement(30, 77, 7, vectorID, 20, FapiParameterType.ProductInput, easyFitCompressionKneepoint2);
                return this;
            }

            /// <summary>Input-output compression ratio at kneepoint 1. Used to soft compress the amount of attenuation that is added or removed by EasyFit in various operations to preserve maximum power output.</summary>
            public virtual EasyFit.Communication_1_9 GetEasyFitCompressionRatio1()
            {
                RequestBuilder.ReadVector(30, 78, 9, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitCompressionRatio1()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitCompressionRatio1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 78, 9, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitCompressionRatio1()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitCompressionRatio1(System.Collections.Generic.IEnumerable<double> easyFitCompressionRatio1)
            {
                // The compression ratio uses the same "1/<value> - 1" formula as the CR offsets,
                // but packs into the wider fix<9,8>. A ratio of 2 is stored as -0.5, and a ratio
                // of 1 as 0, meaning no compression change. Width 9 in the address must match the
                // format.
                RequestBuilder.WriteVector(30, 78, 9, FapiParameterType.ProductInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), easyFitCompressionRatio1);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitCompressionRatio1()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitCompressionRatio1(uint vectorID, double easyFitCompressionRatio1)
            {
                // Single-channel write with the same conversion. A ratio of 0 would divide by
                // zero.
                RequestBuilder.WriteVectorElement(30, 78, 9, vectorID, 20, FapiParameterType.ProductInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), easyFitCompressionRatio1);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitCompressionRatio1()"/>
            public virtual EasyFit.Communication_1_9 SetRawEasyFitCompressionRatio1(System.Collections.Generic.IEnumerable<uint> easyFitCompressionRatio1)
            {
                // Raw write bypasses the ratio formula. Values must already be 9-bit encoded.
                RequestBuilder.WriteRawVector(30, 78, 9, FapiParameterType.ProductInput, easyFitCompressionRatio1);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitCompressionRatio1()"/>
            public virtual EasyFit.Communication_1_9 SetRawEasyFitCompressionRatio1(uint vectorID, uint easyFitCompressionRatio1)
            {
                // Raw single-channel write, unconverted.
                RequestBuilder.WriteRawVectorElement(30, 78, 9, vectorID, 20, FapiParameterType.ProductInput, easyFitCompressionRatio1);
                return this;
            }

            /// <summary>Input-output compression ratio at kneepoint 2. Used to soft compress the amount of attenuation that is added or removed by EasyFit in various operations to preserve maximum power output.</summary>
            public virtual EasyFit.Communication_1_9 GetEasyFitCompressionRatio2()
            {
                RequestBuilder.ReadVector(30, 79, 9, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitCompressionRatio2()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitCompressionRatio2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 79, 9, vectorID, 20, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitCompressionRatio2()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitCompressionRatio2(System.Collections.Generic.IEnumerable<double> easyFitCompressionRatio2)
            {
                // Same conversion as ratio 1, at parameter 79.
                RequestBuilder.WriteVector(30, 79, 9, FapiParameterType.ProductInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), easyFitCompressionRatio2);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitCompressionRatio2()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitCompressionRatio2(uint vectorID, double easyFitCompressionRatio2)
            {
                // A ratio of 3 is stored as 1/3 - 1, about -0.667, before packing into fix<9,8>.
                RequestBuilder.WriteVectorElement(30, 79, 9, vectorID, 20, FapiParameterType.ProductInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), easyFitCompressionRatio2);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitCompressionRatio2()"/>
            public virtual EasyFit.Communication_1_9 SetRawEasyFitCompressionRatio2(System.Collections.Generic.IEnumerable<uint> easyFitCompressionRatio2)
            {
                // Raw write of all 20 ratio-2 values. The caller supplies encoded values.
                RequestBuilder.WriteRawVector(30, 79, 9, FapiParameterType.ProductInput, easyFitCompressionRatio2);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitCompressionRatio2()"/>
            public virtual EasyFit.Communication_1_9 SetRawEasyFitCompressionRatio2(uint vectorID, uint easyFitCompressionRatio2)
            {
                // Raw write of one ratio-2 value.
                RequestBuilder.WriteRawVectorElement(30, 79, 9, vectorID, 20, FapiParameterType.ProductInput, easyFitCompressionRatio2);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitCoupling()
            {
                // The coupling selection is a ClientInput scalar of width 2.
                RequestBuilder.ReadScalar(30, 1, 2, FapiParameterType.ClientInput);
                return this;
            }
            public virtual EasyFit.Communication_1_9 SetEasyFitCoupling(FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitCouplingStep_1_9 easyFitCoupling)
            {
                // Coupling values come from EasyFitCouplingStep_1_9, so only its defined steps can
                // be written.
                RequestBuilder.WriteScalar(30, 1, 2, FapiParameterType.ClientInput, easyFitCoupling);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitGainBundleOffset()
            {
                // The gain bundle offset has 48 elements, unlike the 20 elements per channel used
                // elsewhere.
                RequestBuilder.ReadVector(30, 74, 6, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitGainBundleOffset()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitGainBundleOffset(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 74, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitGainBundleOffset()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitGainBundleOffset(System.Collections.Generic.IEnumerable<double> easyFitGainBundleOffset)
            {
                // Unsigned whole-number ufix<6,0> with no formula. Negative offsets cannot be
                // represented as doubles here.
                RequestBuilder.WriteVector(30, 74, 6, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), easyFitGainBundleOffset);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitGainBundleOffset()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitGainBundleOffset(uint vectorID, double easyFitGainBundleOffset)
            {
                // Element write; vectorID indexes the 48 elements.
                RequestBuilder.WriteVectorElement(30, 74, 6, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("ufix<6,0>"), easyFitGainBundleOffset);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitGainBundleOffset()"/>
            public virtual EasyFit.Communication_1_9 SetRawEasyFitGainBundleOffset(System.Collections.Generic.IEnumerable<uint> easyFitGainBundleOffset)
            {
                // Raw write of all 48 values without packing.
                RequestBuilder.WriteRawVector(30, 74, 6, FapiParameterType.ProductInput, easyFitGainBundleOffset);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitGainBundleOffset()"/>
            public virtual EasyFit.Communication_1_9 SetRawEasyFitGainBundleOffset(uint vectorID, uint easyFitGainBundleOffset)
            {
                // Raw element write within the 48-element vector.
                RequestBuilder.WriteRawVectorElement(30, 74, 6, vectorID, 48, FapiParameterType.ProductInput, easyFitGainBundleOffset);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitMpoThresholdsForSafetyLimiter()
            {
                // The safety limiter thresholds are 48 elements long at width 6.
                RequestBuilder.ReadVector(30, 80, 6, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitMpoThresholdsForSafetyLimiter()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitMpoThresholdsForSafetyLimiter(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 80, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitMpoThresholdsForSafetyLimiter()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitMpoThresholdsForSafetyLimiter(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitMpoThresholdsForSafetyLimiterStep_1_9> easyFitMpoThresholdsForSafetyLimiter)
            {
                // The encoding is carried by the step type, so no format is passed.
                RequestBuilder.WriteVector(30, 80, 6, FapiParameterType.ProductInput, easyFitMpoThresholdsForSafetyLimiter);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitMpoThresholdsForSafetyLimiter()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitMpoThresholdsForSafetyLimiter(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitMpoThresholdsForSafetyLimiterStep_1_9 easyFitMpoThresholdsForSafetyLimiter)
            {
                // Element write; vectorID indexes the 48 thresholds.
                RequestBuilder.WriteVectorElement(30, 80, 6, vectorID, 48, FapiParameterType.ProductInput, easyFitMpoThresholdsForSafetyLimiter);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitOpenVentOptimzationCoupling1()
            {
                // The vent optimisation vectors are 6 elements long at width 3. Couplings 1 to 4
                // use parameters 81 to 84.
                RequestBuilder.ReadVector(30, 81, 3, 6, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling1()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitOpenVentOptimzationCoupling1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 81, 3, vectorID, 6, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling1()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitOpenVentOptimzationCoupling1(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling1Step_1_9> easyFitOpenVentOptimzationCoupling1)
            {
                // Each coupling has its own step type, so values for one coupling cannot be passed
                // to another coupling's setter.
                RequestBuilder.WriteVector(30, 81, 3, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling1);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling1()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitOpenVentOptimzationCoupling1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling1Step_1_9 easyFitOpenVentOptimzationCoupling1)
            {
                // Element write; vectorID indexes the 6 elements.
                RequestBuilder.WriteVectorElement(30, 81, 3, vectorID, 6, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitOpenVentOptimzationCoupling2()
            {
                RequestBuilder.ReadVector(30, 82, 3, 6, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling2()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitOpenVentOptimzationCoupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 82, 3, vectorID, 6, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling2()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitOpenVentOptimzationCoupling2(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling2Step_1_9> easyFitOpenVentOptimzationCoupling2)
            {
                // Full write for coupling 2 at parameter 82.
                RequestBuilder.WriteVector(30, 82, 3, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling2);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling2()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitOpenVentOptimzationCoupling2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling2Step_1_9 easyFitOpenVentOptimzationCoupling2)
            {
                RequestBuilder.WriteVectorElement(30, 82, 3, vectorID, 6, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling2);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitOpenVentOptimzationCoupling3()
            {
                RequestBuilder.ReadVector(30, 83, 3, 6, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling3()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitOpenVentOptimzationCoupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 83, 3, vectorID, 6, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling3()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitOpenVentOptimzationCoupling3(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling3Step_1_9> easyFitOpenVentOptimzationCoupling3)
            {
                // Full write for coupling 3 at parameter 83.
                RequestBuilder.WriteVector(30, 83, 3, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling3);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling3()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitOpenVentOptimzationCoupling3(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling3Step_1_9 easyFitOpenVentOptimzationCoupling3)
            {
                RequestBuilder.WriteVectorElement(30, 83, 3, vectorID, 6, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling3);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitOpenVentOptimzationCoupling4()
            {
                RequestBuilder.ReadVector(30, 84, 3, 6, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling4()"/>
            public virtual EasyFit.Communication_1_9 GetEasyFitOpenVentOptimzationCoupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 84, 3, vectorID, 6, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling4()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitOpenVentOptimzationCoupling4(System.Collections.Generic.IEnumerable<FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling4Step_1_9> easyFitOpenVentOptimzationCoupling4)
            {
                // Full write for coupling 4 at parameter 84.
                RequestBuilder.WriteVector(30, 84, 3, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling4);
                return this;
            }

            /// Convenience method. <see cref="GetEasyFitOpenVentOptimzationCoupling4()"/>
            public virtual EasyFit.Communication_1_9 SetEasyFitOpenVentOptimzationCoupling4(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.EasyFit.EasyFitOpenVentOptimzationCoupling4Step_1_9 easyFitOpenVentOptimzationCoupling4)
            {
                RequestBuilder.WriteVectorElement(30, 84, 3, vectorID, 6, FapiParameterType.ProductInput, easyFitOpenVentOptimzationCoupling4);
                return this;
            }

            public virtual EasyFit.Communication_1_9 GetEasyFitTestSettingOverride()
            {
                // The test setting override is a ClientInput scalar of width 1 and takes only
                // OnOffStep values.
                RequestBuilder.ReadScalar(30, 72, 1, FapiParameterType.ClientInput);
                return this;
            }
            public virtual EasyFit.Communication_1_9 SetEasyFitTestSettingOverride(OnOffStep easyFitTestSettingOverride)
            {
                RequestBuilder.WriteScalar(30, 72, 1, FapiParameterType.ClientInput, easyFitTestSettingOverride);
                return this;
            }

            /// <summary>Convenience method for getting 'Gain Offsets' from product EasyFit.  Set name [ ... ].GainOffsetsClusterXCouplingY, where X is the cluster ID, and Y is the coupling ID. Each request gets the gain offsets corresponding do an individual coupling.  To find the valid cluster and coupling combinations, check the Valid covers. Coupling numbering starts with 1.  E.g., GainOffsetsCluster2Coupling3 would be the gain offsets in cluster 2 for selecting coupling 3 in cluster 2.  GainOffsetsCluster2Coupling0 which would be the gain offset that matches coupling 2 to coupling 1 (Coupling 0 doesn't exist; it refers to coupling 1 when the cluster is communicating backwards).  E.g., when receiving data from Client Algorithms and transmitting data to Microphones, there will only be one coupling, thus there is only one requestable 'Gain Offsets' for cluster 1, which is GainOffsetsCluster1Coupling1.</summary>
            public virtual EasyFit.Communication_1_9 GetGainOffsetsCluster1Coupling2()
            {
                // This is the ProductInput counterpart under parameter number 3. The same number
                // under ClientOutput is the current CR offsets, so the parameter type matters. The
                // vector has 8 elements.
                RequestBuilder.ReadVector(30, 3, 6, 8, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetGainOffsetsCluster1Coupling2()"/>
            public virtual EasyFit.Communication_1_9 GetGainOffsetsCluster1Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 3, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetGainOffsetsCluster1Coupling2()"/>
            public virtual EasyFit.Communication_1_9 SetGainOffsetsCluster1Coupling2(System.Collections.Generic.IEnumerable<double> gainOffsetsCluster1Coupling2)
            {
                // Signed fix<6,0> whole numbers with no formula. This differs from the unsigned
                // channel gain format.
                RequestBuilder.WriteVector(30, 3, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), gainOffsetsCluster1Coupling2);
                return this;
            }

            /// Convenience method. <see cref="GetGainOffsetsCluster1Coupling2()"/>
            public virtual EasyFit.Communication_1_9 SetGainOffsetsCluster1Coupling2(uint vectorID, double gainOffsetsCluster1Coupling2)
            {
                // Element write; vectorID indexes the 8 gain offsets.
                RequestBuilder.WriteVectorElement(30, 3, 6, vectorID, 8, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), gainOffsetsCluster1Coupling2);
                return this;
            }
            /// Convenience method. <see cref="GetGainOffsetsCluster1Coupling2()"/>
            public virtual EasyFit.Communication_1_9 SetRawGainOffsetsCluster1Coupling2(System.Collections.Generic.IEnumerable<uint> gainOffsetsCluster1Coupling2)
            {
                // Raw write; signed offsets must be supplied as encoded uint bit patterns.
                RequestBuilder.WriteRawVector(30, 3, 6, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling2);
                return this;
            }

            /// Convenience method. <see cref="GetGainOffsetsCluster1Coupling2()"/>
            public virtual EasyFit.Communication_1_9 SetRawGainOffsetsCluster1Coupling2(uint vectorID, uint gainOffsetsCluster1Coupling2)
            {
                // Raw element write within the 8-element vector.
                RequestBuilder.WriteRawVectorElement(30, 3, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster1Coupling2);
                return this;
            }

            /// Convenience method. <see cref="GetGainOffsetsCluster1Coupling2()"/>
            public virtual EasyFit.Communication_1_9 GetGainOffsetsCluster1Coupling3()
            {
                // Coupling 3 of cluster 1 is parameter 4, next to coupling 2's parameter 3.
                RequestBuilder.ReadVector(30, 4, 6, 8, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetGainOffsetsCluster1Coupling2()"/>
            public virtual EasyFit.Communication_1_9 GetGainOffsetsCluster1Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 4, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }
            /// Convenience method. <see cref="GetGainOffsetsCluster1Coupling2()"/>
            public virtual EasyFit.Communication_1_9 SetGainOffsetsCluster1Coupling3(System.Collections.Generic.IEnumerable<double> gainOffsetsCluster1Coupling3)
            {
                // Same signed fix<6,0> packing as coupling 2.
                RequestBuilder.WriteVector(30, 4, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), gainOffsetsCluster1Coupling3);
                return this;
            }
        }
    }
}
