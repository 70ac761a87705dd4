/*
 * Builds FAPI requests for the PmicTest service, ID 217, version 2.0, and gives read-only views of
 * the parameters that such a request carries. The nested Communication_2_0 adds fluent methods.
 * Each one appends a single step to the inherited RequestBuilder: a scalar or vector read, a
 * scaled or raw write, or a command with no arguments. Each returns the same instance, so calls
 * chain on one builder. SettingViewer_2_0 takes a FapiRequest and, in its constructor, wraps each
 * parameter in a typed read-only accessor keyed by service ID, parameter index and parameter type.
 * Where both classes name a parameter, they use the same index, type and ufix format, so the
 * writer and the viewer address the same key.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class PmicTest : FapiAccessLayer.ProductFapiConfiguration.PmicTest
    {
        #region Service 'PmicTest' Version '2.0'

        public partial class Communication_2_0 : FapiRequestGenerator
        {
            #region Setting PwmHysteresisThreshold

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold)
            {
                // Raw write of ClientInput parameter 7. The uint goes in without a
                // FormatParameter, unlike the double setters, so this call asks for no ufix
                // conversion. The third argument, 14, is the same number that the scaled setters
                // of 14-bit parameters put in their ufix<14,0> format. 217 is the service ID used
                // by every call in this file.
                RequestBuilder.WriteRawScalar(217, 7, 14, FapiParameterType.ClientInput, pwmHysteresisThreshold); return this;
            }
            #endregion

            #region Setting PwmLowPrioThreshold

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 GetPwmLowPrioThreshold()
            {
                // Only queues a read step for ClientInput parameter 4; no value comes back from
                // this method. It returns this so that further steps can be chained onto the same
                // builder.
                RequestBuilder.ReadScalar(217, 4, 14, FapiParameterType.ClientInput); return this;
            }

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetPwmLowPrioThreshold(double pwmLowPrioThreshold)
            {
                // Scaled write. The double is encoded as ufix<14,0>, which is unsigned fixed-point
                // with 14 bits and no fractional bits, so it can hold the whole numbers 0 to 16383
                // (2^14 − 1). For example, 1000.0 encodes as the raw word 1000, the same word
                // SetRawPwmLowPrioThreshold(1000) passes.
                RequestBuilder.WriteScalar(217, 4, 14, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmLowPrioThreshold); return this;
            }
            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold)
            {
                // Uses the same key, (217, 4, 14, ClientInput), as the scaled setter. It suits a
                // caller that already holds the encoded word.
                RequestBuilder.WriteRawScalar(217, 4, 14, FapiParameterType.ClientInput, pwmLowPrioThreshold); return this;
            }
            #endregion

            #region Setting PwmLsmThresh

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 GetPwmLsmThresh()
            {
                // PwmLsmThresh is the narrowest parameter in this file. Its width of 3 appears
                // both as the third argument here and in its ufix<3,0> format.
                RequestBuilder.ReadScalar(217, 13, 3, FapiParameterType.ClientInput); return this;
            }

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetPwmLsmThresh(double pwmLsmThresh)
            {
                // ufix<3,0> can hold only the whole numbers 0 to 7; for example, 5.0 encodes as
                // raw 5.
                RequestBuilder.WriteScalar(217, 13, 3, FapiParameterType.ClientInput, new FormatParameter("ufix<3,0>"), pwmLsmThresh); return this;
            }
            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetRawPwmLsmThresh(uint pwmLsmThresh)
            {
                // Raw counterpart of SetPwmLsmThresh, with the same index 13 and width 3.
                RequestBuilder.WriteRawScalar(217, 13, 3, FapiParameterType.ClientInput, pwmLsmThresh); return this;
            }
            #endregion

            #region Setting PwmRfOffThreshold

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 GetPwmRfOffThreshold()
            {
                // ClientInput index 5. The viewer's PwmRfOffThreshold accessor is built on this
                // same key.
                RequestBuilder.ReadScalar(217, 5, 14, FapiParameterType.ClientInput); return this;
            }

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetPwmRfOffThreshold(double pwmRfOffThreshold)
            {
                RequestBuilder.WriteScalar(217, 5, 14, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmRfOffThreshold); return this;
            }
            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold)
            {
                RequestBuilder.WriteRawScalar(217, 5, 14, FapiParameterType.ClientInput, pwmRfOffThreshold); return this;
            }
            #endregion

            #region Setting PwmShutoffThreshold

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 GetPwmShutoffThreshold()
            {
                // Index 2 here is a ClientInput parameter. Index 2 also names PmicRectifiedVoltage
                // under ClientOutputStatus and the EnterChargeOperationMode command, so only the
                // FapiParameterType argument tells these apart.
                RequestBuilder.ReadScalar(217, 2, 14, FapiParameterType.ClientInput); return this;
            }

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetPwmShutoffThreshold(double pwmShutoffThreshold)
            {
                RequestBuilder.WriteScalar(217, 2, 14, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmShutoffThreshold); return this;
            }
            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold)
            {
                RequestBuilder.WriteRawScalar(217, 2, 14, FapiParameterType.ClientInput, pwmShutoffThreshold); return this;
            }
            #endregion
            #region Setting PwmStateOfChargeTable

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 GetPwmStateOfChargeTable()
            {
                // Reads the whole of vector parameter 8. The scalar reads have no extra 16; the
                // element read and the element writes below pass it, while WriteVector and
                // WriteRawVector take their values as an IEnumerable without it.
                RequestBuilder.ReadVector(217, 8, 14, 16, FapiParameterType.ClientInput); return this;
            }
            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 GetPwmStateOfChargeTable(uint vectorID)
            {
                // Reads one entry, chosen by vectorID. This overload shares its name with the
                // parameterless whole-vector read, and C# picks between them by argument count.
                RequestBuilder.ReadVectorElement(217, 8, 14, vectorID, 16, FapiParameterType.ClientInput); return this;
            }

            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable)
            {
                // Every double in the sequence is encoded with the same ufix<14,0> format as a
                // single element, so each entry can hold only 0 to 16383.
                RequestBuilder.WriteVector(217, 8, 14, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmStateOfChargeTable); return this;
            }
            /// <summary>
            /// Element-level counterpart of the IEnumerable overload. It passes vectorID and the
            /// 16, which the whole-vector write leaves out, along with the ufix&lt;14,0&gt; format.
            /// </summary>
            public virtual PmicTest.Communication_2_0 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable)
            {
                RequestBuilder.WriteVectorElement(217, 8, 14, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmStateOfChargeTable); return this;
            }
            /// <exception cref="ArgumentException">Thrown when the parameter cannot be written with the value.</exception>
            public virtual PmicTest.Communication_2_0 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable)
            {
                // Raw whole-table write: the uints go through without a FormatParameter.
                RequestBuilder.WriteRawVector(217, 8, 14, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this;
            }
            /// <summary>
            /// Raw single-entry write, addressed by vectorID in the same way as the scaled element
            /// write.
            /// </summary>
            public virtual PmicTest.Communication_2_0 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable)
            {
                RequestBuilder.WriteRawVectorElement(217, 8, 14, vectorID, 16, FapiParameterType.ClientInput, pwmStateOfChargeTable); return this;
            }
            #endregion

            #region command SendPmicUpdateCommand
            /// <summary>
            /// Commands go through SendCommand with the service ID and a command index, here 0. The
            /// viewer maps the same index, under FapiParameterType.Command, to PmicUpdate.
            /// </summary>
            public virtual PmicTest.Communication_2_0 SendPmicUpdateCommand()
            {
                // An empty BinaryArgument array is passed, so the command carries no arguments.
                // All five commands in this class are built the same way and differ only in their
                // index.
                RequestBuilder.SendCommand(217, 0, new FapiCommandParameters(new BinaryArgument[0])); return this;
            }
            #endregion
            #region command SendPmicEnterStorageModeCommand
            /// <summary>
            /// Command index 1; the viewer reads it back as PmicEnterStorageMode.
            /// </summary>
            public virtual PmicTest.Communication_2_0 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(217, 1, new FapiCommandParameters(new BinaryArgument[0])); return this;
            }
            #endregion
            #region command SendEnterChargeOperationModeCommand
            /// <summary>
            /// Command index 2; the viewer reads it back as EnterChargeOperationMode.
            /// </summary>
            public virtual PmicTest.Communication_2_0 SendEnterChargeOperationModeCommand()
            {
                RequestBuilder.SendCommand(217, 2, new FapiCommandParameters(new BinaryArgument[0])); return this;
            }
            #endregion
            #region command SendPmicFlashStartCommand
            /// <summary>
            /// Command index 3; the viewer reads it back as PmicFlashStart.
            /// </summary>
            public virtual PmicTest.Communication_2_0 SendPmicFlashStartCommand()
            {
                RequestBuilder.SendCommand(217, 3, new FapiCommandParameters(new BinaryArgument[0])); return this;
            }
            #endregion
            #region command SendPmicTriggerShutdownCommand
            /// <summary>
            /// Command index 4; the viewer reads it back as PmicTriggerShutdown.
            /// </summary>
            public virtual PmicTest.Communication_2_0 SendPmicTriggerShutdownCommand()
            {
                RequestBuilder.SendCommand(217, 4, new FapiCommandParameters(new BinaryArgument[0])); return this;
            }
            #endregion
        }

        /// <summary>
        /// The attribute ties this viewer to service ID 217, version 2.0, the same ID that every
        /// Communication_2_0 call uses. IsReleased is false for this version.
        /// </summary>
        [ImplementsService(Name = "PmicTest", ID = 217, Version = "2.0", IsReleased = false)]
        public class SettingViewer_2_0 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first and the request second, then passes them to
            /// FapiSettingViewer in the reverse order. Every accessor is built here, up front; each
            /// get-only property is assigned once and is never replaced afterwards.
            /// </summary>
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Each number accessor wraps a FapiRequestParameterAccessor over the same
                // fapiRequest. It is keyed by NumericFapiParameterID(service, index, type) and
                // given the ufix format used to decode the value. The vector parameters
                // BatterySerialNumber, BsohVoltageProfile, PmicFlashValues and
                // PwmStateOfChargeTable use the vector accessor, wrapped the same way.
                this.BatterySerialNumber = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                this.BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 10, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                this.BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 9, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                this.BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 6, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                this.BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 11, FapiParameterType.ClientInput), new FormatParameter("ufix<13,0>")));
                // Step parameters are decoded with the Steps table of their step type instead of a
                // FormatParameter, and they also receive unknownStepCallback. ChargingType is the
                // only ProductInput parameter in this class.
                this.ChargingType = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.PmicTest.ChargingTypeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.PmicTest.ChargingTypeStep_2_0.Steps), unknownStepCallback);
                // The ClientOutputStatus parameters use indices 0 to 6. These overlap the
                // ClientInput indices, and the type inside each NumericFapiParameterID keeps them
                // distinct.
                this.PmicBatVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<7,0>")));
                this.PmicChargeCurrent = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                this.PmicChargeTemperature = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                this.PmicChargeVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                this.PmicDischargingStatus = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.PmicTest.PmicDischargingStatusStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 6, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.PmicTest.PmicDischargingStatusStep_2_0.Steps), unknownStepCallback);
                // PmicFlashValues is decoded with ufix<16,0>, so each entry lies between 0 and
                // 65535.
                this.PmicFlashValues = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 12, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                this.PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                // Combines both patterns: a vector whose entries are decoded through the
                // PmicFlashWriteEnableStep_2_0 steps, with unknownStepCallback passed as for the
                // scalar step accessors.
                this.PmicFlashWriteEnable = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.PmicTest.PmicFlashWriteEnableStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 14, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.PmicTest.PmicFlashWriteEnableStep_2_0.Steps), unknownStepCallback);
                this.PmicRectifiedVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                // The Pwm threshold accessors repeat the keys and formats of the Communication_2_0
                // setters. For example, PwmLsmThresh sits at (217, 13, ClientInput) with
                // ufix<3,0>.
                this.PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                this.PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 7, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                this.PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                this.PwmLsmThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 13, FapiParameterType.ClientInput), new FormatParameter("ufix<3,0>")));
                this.PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                this.PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                this.PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 8, FapiParameterType.ClientInput), new FormatParameter("ufix<14,0>")));
                // Command accessors get no format. They wrap only a NumericFapiParameterID of type
                // Command, using the indices 0 to 4 that SendCommand uses.
                this.EnterChargeOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.Command)));
                this.PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.Command)));
                this.PmicFlashStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.Command)));
                this.PmicTriggerShutdown = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.Command)));
                this.PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.Command)));
            }
            #region BatterySerialNumber
            /// <summary>
            /// The constructor assigns this get-only auto-property's backing field. A subclass that
            /// overrides the property returns its own value, but the accessor built in the
            /// constructor still exists.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BatterySerialNumber { get; }
            #endregion

            #region BsohCapacityReference
            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; }
            #endregion

            #region BsohChargeThreshold
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; }
            #endregion

            #region BsohValidCycleDeltaThresh
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; }
            #endregion

            #region BsohVoltageProfile
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; }
            #endregion

            #region ChargingType
            /// <summary>
            /// Typed by ChargingTypeStep_2_0 from the configuration class, so the value is read as
            /// that step type rather than as a plain number.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.PmicTest.ChargingTypeStep_2_0> ChargingType { get; }
            #endregion

            #region PmicBatVoltage
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; }
            #endregion

            #region PmicChargeCurrent
            public virtual ReadOnlyNumberParameterAccessor PmicChargeCurrent { get; }
            #endregion

            #region PmicChargeTemperature
            public virtual ReadOnlyNumberParameterAccessor PmicChargeTemperature { get; }
            #endregion

            #region PmicChargeVoltage
            public virtual ReadOnlyNumberParameterAccessor PmicChargeVoltage { get; }
            #endregion

            #region PmicDischargingStatus
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.PmicTest.PmicDischargingStatusStep_2_0> PmicDischargingStatus { get; }
            #endregion

            #region PmicFlashValues
            public virtual ReadOnlyNumberVectorParameterAccessor PmicFlashValues { get; }
            #endregion

            #region PmicFlashVersion
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; }
            #endregion

            #region PmicFlashWriteEnable
            /// <summary>
            /// A vector of PmicFlashWriteEnableStep_2_0 steps, one per entry of ClientInput
            /// parameter 14.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.PmicTest.PmicFlashWriteEnableStep_2_0> PmicFlashWriteEnable { get; }
            #endregion

            #region PmicRectifiedVoltage
            public virtual ReadOnlyNumberParameterAccessor PmicRectifiedVoltage { get; }
            #endregion

            #region PwmHiPrioThreshold
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; }
            #endregion

            #region PwmHysteresisThreshold
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; }
            #endregion

            #region PwmLowPrioThreshold
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; }
            #endregion

            #region PwmLsmThresh
            public virtual ReadOnlyNumberParameterAccessor PwmLsmThresh { get; }
            #endregion

            #region PwmRfOffThreshold
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; }
            #endregion

            #region PwmShutoffThreshold
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; }
            #endregion

            #region PwmStateOfChargeTable
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; }
            #endregion
            #region EnterChargeOperationMode
            /// <summary>
            /// Command index 2, the one SendEnterChargeOperationModeCommand issues.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor EnterChargeOperationMode { get; }
            #endregion
            #region PmicEnterStorageMode
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; }
            #endregion
            #region PmicFlashStart
            public virtual ReadOnlyNumberCommandParameterAccessor PmicFlashStart { get; }
            #endregion
            #region PmicTriggerShutdown
            public virtual ReadOnlyNumberCommandParameterAccessor PmicTriggerShutdown { get; }
            #endregion
            #region PmicUpdate
            /// <summary>
            /// Command index 0, the one SendPmicUpdateCommand issues.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; }
            #endregion
        }

        #endregion Service 'PmicTest' Version '2.0'
    }
}
