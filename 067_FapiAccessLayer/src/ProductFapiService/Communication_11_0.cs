using System;
using System.Collections.Generic;

using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// ElectroAcousticTest Version 11.0 Communication class.
    /// Exposes Glossary defined access tokens for operations.
    /// </summary>
    public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        /// <summary>
        /// ElectroAcousticTest v11.0 Communication class
        /// </summary>
        [ImplementsService(Name = "ElectroAcousticTest", ID = 213, Version = "11.0", IsReleased = false)]
        public partial class Communication_11_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Communication_11_0"/> class.
            /// </summary>
            /// <param name="fapiRequestBuilder">Request builder</param>
            public Communication_11_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Read AmplitudeMatchingResult based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetAmplitudeMatchingResult()
            {
                // The arguments are the service ID, the parameter index, the bit width and the
                // parameter type. AmplitudeMatchingResult is read as a 7-bit client output status.
                // Each call only queues a request on RequestBuilder and returns this so that calls
                // can be chained.
                RequestBuilder.ReadScalar(213, 1, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read ArdPinValueInEAT based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetArdPinValueInEAT()
            {
                RequestBuilder.ReadScalar(213, 12, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read DeviceAcousticTestConfiguration based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetDeviceAcousticTestConfiguration()
            {
                // DeviceAcousticTestConfiguration is 3 bits wide, so the setter below must write
                // the same width, 3.
                RequestBuilder.ReadScalar(213, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Set DeviceAcousticTestConfiguration based on FAPI
            /// </summary>
            /// <param name="deviceAcousticTestConfiguration">DeviceAcousticTestConfiguration step</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetDeviceAcousticTestConfiguration(DeviceAcousticTestConfigurationStep_11_0 deviceAcousticTestConfiguration)
            {
                // The step value is passed straight to the builder, and both the width of 3 and
                // the type must match the read above.
                RequestBuilder.WriteScalar(213, 0, 3, FapiParameterType.ClientInput, deviceAcousticTestConfiguration);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientFront1 based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientFront1()
            {
                // A vector read passes the service, the index, the element count (26), the element
                // width in bits (48) and the type.
                RequestBuilder.ReadVector(213, 20, 26, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientFront1 based on FAPI
            /// </summary>
            /// <param name="vectorID">FbcCoefficientFront1 vector entry index</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientFront1(uint vectorID)
            {
                // vectorID selects a single one of the 26 entries. Nothing in this method checks
                // it against that count.
                RequestBuilder.ReadVectorElement(213, 20, 26, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientFront2 based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientFront2()
            {
                RequestBuilder.ReadVector(213, 21, 26, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientFront2 based on FAPI
            /// </summary>
            /// <param name="vectorID">FbcCoefficientFront2 vector entry index</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientFront2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 21, 26, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientFront3 based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientFront3()
            {
                RequestBuilder.ReadVector(213, 22, 26, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientFront3 based on FAPI
            /// </summary>
            /// <param name="vectorID">FbcCoefficientFront3 vector entry index</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientFront3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 22, 26, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientRear1 based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientRear1()
            {
                RequestBuilder.ReadVector(213, 23, 26, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientRear1 based on FAPI
            /// </summary>
            /// <param name="vectorID">FbcCoefficientRear1 vector entry index</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientRear1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 23, 26, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientRear2 based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientRear2()
            {
                RequestBuilder.ReadVector(213, 24, 26, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientRear2 based on FAPI
            /// </summary>
            /// <param name="vectorID">FbcCoefficientRear2 vector entry index</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientRear2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 24, 26, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientRear3 based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientRear3()
            {
                RequestBuilder.ReadVector(213, 25, 26, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FbcCoefficientRear3 based on FAPI
            /// </summary>
            /// <param name="vectorID">FbcCoefficientRear3 vector entry index</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFbcCoefficientRear3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 25, 26, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FmmFactVector based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFmmFactVector()
            {
                // FmmFactVector has 16 entries, not the 26 of the coefficient vectors.
                RequestBuilder.ReadVector(213, 16, 16, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FmmFactVector based on FAPI
            /// </summary>
            /// <param name="vectorID">FmmFactVector vector entry index</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFmmFactVector(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 16, 16, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read FmmMean based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetFmmMean()
            {
                // FmmMean is a 24-bit scalar, the same width as the level readings below.
                RequestBuilder.ReadScalar(213, 4, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read Gain based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetGain()
            {
                // Gain is read as 7 entries of 48 bits from the client input space, not from
                // output status.
                RequestBuilder.ReadVector(213, 1, 7, 48, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Read Gain based on FAPI
            /// </summary>
            /// <param name="vectorID">Gain vector entry index</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetGain(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 1, 7, vectorID, 48, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Set Gain based on FAPI
            /// </summary>
            /// <param name="gain">gain</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetGain(IEnumerable<double> gain)
            {
                // Each double is encoded as signed fixed-point with 7 bits and no fraction bits,
                // so whole values from -64 to 63 fit. For example, -10.0 is encoded as raw -10 in
                // 7 bits. Unlike the per-element form below, this call passes no element width.
                RequestBuilder.WriteVector(213, 1, 7, FapiParameterType.ClientInput, new FormatParameter("fix<7,0>"), gain);
                return this;
            }

            /// <summary>
            /// Set Gain based on FAPI
            /// </summary>
            /// <param name="vectorID">Gain vector entry index</param>
            /// <param name="gain">gain</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetGain(uint vectorID, double gain)
            {
                // The single-element write repeats the 7-entry count, the 48-bit width and the
                // fix<7,0> format of the vector write.
                RequestBuilder.WriteVectorElement(213, 1, 7, vectorID, 48, FapiParameterType.ClientInput, new FormatParameter("fix<7,0>"), gain);
                return this;
            }

            /// <summary>
            /// Set raw Gain based on FAPI
            /// </summary>
            /// <param name="gain">gain</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetRawGain(IEnumerable<uint> gain)
            {
                // Raw values are sent without any fixed-point conversion, so the caller supplies
                // the encoded bits directly.
                RequestBuilder.WriteRawVector(213, 1, 7, FapiParameterType.ClientInput, gain);
                return this;
            }

            /// <summary>
            /// Set raw Gain based on FAPI
            /// </summary>
            /// <param name="vectorID">Gain vector entry index</param>
            /// <param name="gain">gain</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetRawGain(uint vectorID, uint gain)
            {
                // This is the raw counterpart of SetGain(uint, double). The element width stays
                // 48.
                RequestBuilder.WriteRawVectorElement(213, 1, 7, vectorID, 48, FapiParameterType.ClientInput, gain);
                return this;
            }

            /// <summary>
            /// Read GainCalResult based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetGainCalResult()
            {
                // GainCalResult is 4 bits wide and shares index 0 with
                // DeviceAcousticTestConfiguration, but it lives in the output status space.
                RequestBuilder.ReadScalar(213, 0, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read IndicatorLoudness based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetIndicatorLoudness()
            {
                // IndicatorLoudness is a 3-bit client input at index 14. The 24-bit output status
                // read at index 14 is LevelmeterHwspMicR.
                RequestBuilder.ReadScalar(213, 14, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Set IndicatorLoudness based on FAPI
            /// </summary>
            /// <param name="indicatorLoudness">IndicatorLoudness step</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetIndicatorLoudness(IndicatorLoudnessStep_11_0 indicatorLoudness)
            {
                RequestBuilder.WriteScalar(213, 14, 3, FapiParameterType.ClientInput, indicatorLoudness);
                return this;
            }

            /// <summary>
            /// Read InputMute based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetInputMute()
            {
                // InputMute is a 1-bit flag, so its step type has to encode to a single bit.
                RequestBuilder.ReadScalar(213, 15, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Set InputMute based on FAPI
            /// </summary>
            /// <param name="inputMute">InputMute step</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetInputMute(InputMuteStep_11_0 inputMute)
            {
                RequestBuilder.WriteScalar(213, 15, 1, FapiParameterType.ClientInput, inputMute);
                return this;
            }

            /// <summary>
            /// Read LevelmeterHwspMicF based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelmeterHwspMicF()
            {
                RequestBuilder.ReadScalar(213, 13, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read LevelmeterHwspMicR based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelmeterHwspMicR()
            {
                RequestBuilder.ReadScalar(213, 14, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read LevelMeterMicFVectorInEAT based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelMeterMicFVectorInEAT()
            {
                // The per-microphone level vectors hold 24 entries each, whereas the plain level
                // means are single 24-bit scalars.
                RequestBuilder.ReadVector(213, 9, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read LevelMeterMicFVectorInEAT based on FAPI
            /// </summary>
            /// <param name="vectorID">LevelMeterMicFVectorInEAT vector entry index</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelMeterMicFVectorInEAT(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 9, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read LevelMeterMicRVectorInEAT based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelMeterMicRVectorInEAT()
            {
                RequestBuilder.ReadVector(213, 10, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read LevelMeterMicRVectorInEAT based on FAPI
            /// </summary>
            /// <param name="vectorID">LevelMeterMicRVectorInEAT vector entry index</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelMeterMicRVectorInEAT(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(213, 10, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read LevelMeterTCoil based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelMeterTCoil()
            {
                RequestBuilder.ReadScalar(213, 15, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read LevelMicFMean based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelMicFMean()
            {
                RequestBuilder.ReadScalar(213, 5, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read LevelMicFMean1kHz based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelMicFMean1kHz()
            {
                RequestBuilder.ReadScalar(213, 17, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read LevelMicRMean based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelMicRMean()
            {
                RequestBuilder.ReadScalar(213, 6, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read LevelMicRMean1kHz based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetLevelMicRMean1kHz()
            {
                RequestBuilder.ReadScalar(213, 18, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read MatchingRefFrequency based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetMatchingRefFrequency()
            {
                // MatchingRefFrequency is a 2-bit product input, so only four steps can be
                // encoded.
                RequestBuilder.ReadScalar(213, 12, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set MatchingRefFrequency based on FAPI
            /// </summary>
            /// <param name="matchingRefFrequency">MatchingRefFrequency step</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetMatchingRefFrequency(MatchingRefFrequencyStep_11_0 matchingRefFrequency)
            {
                RequestBuilder.WriteScalar(213, 12, 2, FapiParameterType.ProductInput, matchingRefFrequency);
                return this;
            }

            /// <summary>
            /// Read MicConnection based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetMicConnection()
            {
                // MicConnection is a 3-bit product input at index 9. It is unrelated to the output
                // status vector at index 9.
                RequestBuilder.ReadScalar(213, 9, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set MicConnection based on FAPI
            /// </summary>
            /// <param name="micConnection">MicConnection step</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetMicConnection(MicConnectionStep_11_0 micConnection)
            {
                RequestBuilder.WriteScalar(213, 9, 3, FapiParameterType.ProductInput, micConnection);
                return this;
            }

            /// <summary>
            /// Read OlgFinished based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetOlgFinished()
            {
                // OlgFinished is a 1-bit status flag, which can be read after
                // OlgMeasurementStartCommand has been sent.
                RequestBuilder.ReadScalar(213, 19, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read PhaseMatchingAmpResult based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetPhaseMatchingAmpResult()
            {
                RequestBuilder.ReadScalar(213, 2, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read PhaseMatchingMicResult based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetPhaseMatchingMicResult()
            {
                RequestBuilder.ReadScalar(213, 3, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read PushButtonConnection based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetPushButtonConnection()
            {
                RequestBuilder.ReadScalar(213, 16, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set PushButtonConnection based on FAPI
            /// </summary>
            /// <param name="pushButtonConnection">PushButtonConnection step</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetPushButtonConnection(PushButtonConnectionStep_11_0 pushButtonConnection)
            {
                RequestBuilder.WriteScalar(213, 16, 1, FapiParameterType.ProductInput, pushButtonConnection);
                return this;
            }

            /// <summary>
            /// Read RecLevel based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetRecLevel()
            {
                RequestBuilder.ReadScalar(213, 11, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Read RefLevelTrimming based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetRefLevelTrimming()
            {
                // RefLevelTrimming is a 10-bit product input.
                RequestBuilder.ReadScalar(213, 13, 10, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set RefLevelTrimming based on FAPI
            /// </summary>
            /// <param name="refLevelTrimming">refLevelTrimming</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetRefLevelTrimming(double refLevelTrimming)
            {
                // The value is encoded as ufix<10,3>. If the 3 is read as fraction bits, the step
                // is 0.125 and values up to 127.875 fit; for example, 2.5 becomes raw 20.
                RequestBuilder.WriteScalar(213, 13, 10, FapiParameterType.ProductInput, new FormatParameter("ufix<10,3>"), refLevelTrimming);
                return this;
            }

            /// <summary>
            /// Set raw RefLevelTrimming based on FAPI
            /// </summary>
            /// <param name="refLevelTrimming">refLevelTrimming</param>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 SetRawRefLevelTrimming(uint refLevelTrimming)
            {
                // The raw value has to already be in the 10-bit encoded form, because no scaling
                // is applied here.
                RequestBuilder.WriteRawScalar(213, 13, 10, FapiParameterType.ProductInput, refLevelTrimming);
                return this;
            }

            /// <summary>
            /// Read TCoilConnected based on FAPI
            /// </summary>
            /// <returns>This Communication_11_0 instance</returns>
            public virtual Communication_11_0 GetTCoilConnected()
            {
                // TCoilConnected is a 1-bit product input, and only a read is exposed for it.
                RequestBuilder.ReadScalar(213, 10, 1, FapiParameterType.ProductInput);
                return this;
            }
        }
    }
}
