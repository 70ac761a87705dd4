/*
 * Describes service 217, "PmicTest", in three forms that share one numbering scheme. A 1.8 setting
 * viewer turns a received FapiRequest into typed read-only accessors, one per parameter and
 * command. For 2.0, a static table pairs each numeric parameter ID with its name, a static factory
 * builds command IDs, and the fluent Communication_2_0 generator queues reads and writes on an
 * IFapiRequestBuilder. A parameter is identified by the service number, an index and a
 * FapiParameterType taken together, so the same index recurs under different types. Some widths
 * and formats differ between 1.8 and 2.0, so each version's numbers belong only to its own class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using FapiAccessLayer.ProductFapiConfiguration;



namespace FapiAccessLayer.ProductFapiService
{
    public partial class PmicTest : FapiAccessLayer.ProductFapiConfiguration.PmicTest
    {
        //// non-released previous versions ////

        [ImplementsService(Name = "PmicTest", ID = 217, Version = "1.8", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_1_8 : FapiSettingViewer
        {
            /// <summary>
            /// The viewer takes the callback first and the request second, but the base constructor
            /// takes them the other way round. Every accessor is built here, once, from the same
            /// fapiRequest. Because the properties are get-only, the accessors are fixed for the
            /// viewer's lifetime. Because the class is marked Obsolete, any use of it raises a
            /// compiler warning with the attribute's message.
            /// </summary>
            public SettingViewer_1_8(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Each number accessor wraps a FapiRequestParameterAccessor keyed by a
                // NumericFapiParameterID of service 217, an index and a type, plus a format
                // string. The index alone is not unique: index 0 appears here as ClientInput, as
                // ClientOutputStatus for PmicChargeVoltage and as Command for PmicUpdate. Changing
                // an entry therefore means changing the index and the type together.
                BatterySerialNumber = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 10, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 9, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 6, FapiParameterType.ClientInput), new FormatParameter("ufix<12,0>")));
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 11, FapiParameterType.ClientInput), new FormatParameter("ufix<13,0>")));
                // Step-valued parameters pass the step set, cast to Steps, where number parameters
                // pass a FormatParameter. This cast selects the step-based construction of the
                // inner accessor. Step accessors also receive unknownStepCallback, which the
                // number accessors never get. ChargingType is the only parameter here of type
                // ProductInput.
                ChargingType = new ReadOnlyStepParameterAccessor<ChargingTypeStep_1_8>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.ProductInput), (Steps)ChargingTypeStep_1_8.Steps),
                    unknownStepCallback);
                PmicBatVoltage = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<7,0>")));
                PmicChargeCurrent = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                PmicChargeTemperature = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                PmicChargeVoltage = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                // In 1.8, PmicDischargingStatus reads ClientOutputStatus index 7 and PmicTempLow
                // reads index 6. The 2.0 table maps index 6 to PmicDischargingStatus instead and
                // has no PmicTempLow entry. Index meanings therefore must not be copied from one
                // version to the other.
                PmicDischargingStatus = new ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_1_8>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 7, FapiParameterType.ClientOutputStatus), (Steps)PmicDischargingStatusStep_1_8.Steps),
                    unknownStepCallback);
                PmicFlashValues = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 12, FapiParameterType.ClientInput), new FormatParameter("ufix<16,0>")));
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                // PmicFlashWriteEnable is the only step vector in the viewer. Its element type is
                // the 1.8 step enum, and it is paired with the callback like the scalar step
                // accessors.
                PmicFlashWriteEnable = new ReadOnlyStepVectorParameterAccessor<PmicFlashWriteEnableStep_1_8>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 14, FapiParameterType.ClientInput), (Steps)PmicFlashWriteEnableStep_1_8.Steps),
                    unknownStepCallback);
                PmicRectifiedVoltage = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
                PmicTempLow = new ReadOnlyStepParameterAccessor<PmicTempLowStep_1_8>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 6, FapiParameterType.ClientOutputStatus), (Steps)PmicTempLowStep_1_8.Steps),
                    unknownStepCallback);
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 7, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmLsmThresh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 13, FapiParameterType.ClientInput), new FormatParameter("ufix<3,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 8, FapiParameterType.ClientInput), new FormatParameter("ufix<7,0>")));

                // Command accessors carry only the numeric ID with type Command, with no format or
                // steps. Their indices 0 to 4 match the NumericFapiCommandID values that
                // Commands_2_0 builds: PmicUpdate 0, PmicEnterStorageMode 1,
                // EnterChargeOperationMode 2, PmicFlashStart 3 and PmicTriggerShutdown 4.
                EnterChargeOperationMode = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.Command)));
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.Command)));
                PmicFlashStart = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.Command)));
                PmicTriggerShutdown = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.Command)));
                PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// The properties are virtual, so a derived class can override them and return
            /// different accessors. The instances created in the constructor are used only when a
            /// property is not overridden.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BatterySerialNumber { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; }
            /// <summary>
            /// The generic argument ties the accessor to the 1.8 step enum. The 2.0 generator uses
            /// ChargingTypeStep_2_0 instead, so values of one version's enum cannot be passed where
            /// the other's is expected.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ChargingTypeStep_1_8> ChargingType { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicChargeCurrent { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicChargeTemperature { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicChargeVoltage { get; }
            public virtual ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_1_8> PmicDischargingStatus { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PmicFlashValues { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<PmicFlashWriteEnableStep_1_8> PmicFlashWriteEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicRectifiedVoltage { get; }
            public virtual ReadOnlyStepParameterAccessor<PmicTempLowStep_1_8> PmicTempLow { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmLsmThresh { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; }
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; }

            /// <summary>
            /// Command properties are grouped after the parameter properties and follow the same
            /// get-only, virtual pattern.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor EnterChargeOperationMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicFlashStart { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicTriggerShutdown { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; }
        }

        /// <summary>
        /// A static lookup table for version 2.0. Each FapiParameter pairs the numeric ID, made of
        /// service, index and type, with a NamedFapiParameterID made of the service name and the
        /// parameter name. Each field is created once, when the class is first used, and is
        /// read-only afterwards.
        /// </summary>
        public static class Parameters_2_0 
        {
            /// <summary>
            /// Every entry in this table repeats the service number 217 and the service name
            /// "PmicTest". A new entry should keep both consistent with the rest so that the
            /// numeric and named forms refer to the same parameter.
            /// </summary>
            public static readonly FapiParameter BatterySerialNumber = new FapiParameter
            (
                new NumericFapiParameterID(217, 0, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "BatterySerialNumber")
            );
            public static readonly FapiParameter BsohCapacityReference = new FapiParameter
            (
                new NumericFapiParameterID(217, 10, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "BsohCapacityReference")
            );
            public static readonly FapiParameter BsohChargeThreshold = new FapiParameter
            (
                new NumericFapiParameterID(217, 9, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "BsohChargeThreshold")
            );
            public static readonly FapiParameter BsohValidCycleDeltaThresh = new FapiParameter
            (
                new NumericFapiParameterID(217, 6, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "BsohValidCycleDeltaThresh")
            );
            public static readonly FapiParameter BsohVoltageProfile = new FapiParameter
            (
                new NumericFapiParameterID(217, 11, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "BsohVoltageProfile")
            );
            /// <summary>
            /// ChargingType is the one ProductInput entry. Its index 1 does not clash with
            /// PmicChargeCurrent, which also uses index 1, because that entry has type
            /// ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter ChargingType = new FapiParameter
            (
                new NumericFapiParameterID(217, 1, FapiParameterType.ProductInput),
                new NamedFapiParameterID ("PmicTest", "ChargingType")
            );
            public static readonly FapiParameter PmicBatVoltage = new FapiParameter
            (
                new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID ("PmicTest", "PmicBatVoltage")
            );
            public static readonly FapiParameter PmicChargeCurrent = new FapiParameter
            (
                new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID ("PmicTest", "PmicChargeCurrent")
            );
            public static readonly FapiParameter PmicChargeTemperature = new FapiParameter
            (
                new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID ("PmicTest", "PmicChargeTemperature")
            );
            public static readonly FapiParameter PmicChargeVoltage = new FapiParameter
            (
                new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID ("PmicTest", "PmicChargeVoltage")
            );
            /// <summary>
            /// Here index 6 under ClientOutputStatus names PmicDischargingStatus, matching the 2.0
            /// generator's GetPmicDischargingStatus read of index 6 rather than the 1.8 viewer's
            /// index 7.
            /// </summary>
            public static readonly FapiParameter PmicDischargingStatus = new FapiParameter
            (
                new NumericFapiParameterID(217, 6, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID ("PmicTest", "PmicDischargingStatus")
            );
            public static readonly FapiParameter PmicFlashValues = new FapiParameter
            (
                new NumericFapiParameterID(217, 12, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "PmicFlashValues")
            );
            public static readonly FapiParameter PmicFlashVersion = new FapiParameter
            (
                new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID ("PmicTest", "PmicFlashVersion")
            );
            public static readonly FapiParameter PmicFlashWriteEnable = new FapiParameter
            (
                new NumericFapiParameterID(217, 14, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "PmicFlashWriteEnable")
            );
            public static readonly FapiParameter PmicRectifiedVoltage = new FapiParameter
            (
                new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID ("PmicTest", "PmicRectifiedVoltage")
            );
            public static readonly FapiParameter PwmHiPrioThreshold = new FapiParameter
            (
                new NumericFapiParameterID(217, 3, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "PwmHiPrioThreshold")
            );
            public static readonly FapiParameter PwmHysteresisThreshold = new FapiParameter
            (
                new NumericFapiParameterID(217, 7, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "PwmHysteresisThreshold")
            );
            public static readonly FapiParameter PwmLowPrioThreshold = new FapiParameter
            (
                new NumericFapiParameterID(217, 4, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "PwmLowPrioThreshold")
            );
            public static readonly FapiParameter PwmLsmThresh = new FapiParameter
            (
                new NumericFapiParameterID(217, 13, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "PwmLsmThresh")
            );
            public static readonly FapiParameter PwmRfOffThreshold = new FapiParameter
            (
                new NumericFapiParameterID(217, 5, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "PwmRfOffThreshold")
            );
            public static readonly FapiParameter PwmShutoffThreshold = new FapiParameter
            (
                new NumericFapiParameterID(217, 2, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "PwmShutoffThreshold")
            );
            public static readonly FapiParameter PwmStateOfChargeTable = new FapiParameter
            (
                new NumericFapiParameterID(217, 8, FapiParameterType.ClientInput),
                new NamedFapiParameterID ("PmicTest", "PwmStateOfChargeTable")
            );
        }

        /// <summary>
        /// Builds 2.0 command identifiers. Each method returns a new tuple of a
        /// NumericFapiCommandID for service 217 and a FapiCommandParameters wrapping an empty
        /// BinaryArgument array, so none of these commands carries arguments.
        /// </summary>
        public static class Commands_2_0
        {
            /// <summary>
            /// A new tuple is allocated on every call, so callers can keep or change the result
            /// without affecting later calls. The command index 0 matches the PmicUpdate command
            /// accessor in the 1.8 viewer.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicUpdateCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(217, 0),
                    new FapiCommandParameters(new BinaryArgument[0]));
            }
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(217, 1),
                    new FapiCommandParameters(new BinaryArgument[0]));
            }
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> EnterChargeOperationModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(217, 2),
                    new FapiCommandParameters(new BinaryArgument[0]));
            }
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicFlashStartCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(217, 3),
                    new FapiCommandParameters(new BinaryArgument[0]));
            }
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicTriggerShutdownCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(217, 4),
                    new FapiCommandParameters(new BinaryArgument[0]));
            }
        }

        [ImplementsService(Name = "PmicTest", ID = 217, Version = "2.0", IsReleased = false)]
        public partial class Communication_2_0 : FapiRequestGenerator
        {
            /// <summary>
            /// The generator keeps the builder it is given. Every Get and Set method then appends
            /// one read or write to that builder and returns this, so calls can be chained. For
            /// example, GetBsohCapacityReference().GetChargingType() adds two reads to the same
            /// RequestBuilder.
            /// </summary>
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// The arguments are the service number, the parameter index, a width of 7 and a
            /// trailing 25, for the ClientInput type. The 7 repeats the first number of the
            /// ufix&lt;7,0&gt; format used by the setters. The 25 appears again after vectorID in
            /// every element read and write of this parameter, and it must stay equal across all of
            /// them.
            /// </summary>
            public virtual Communication_2_0 GetBatterySerialNumber()
            {
                RequestBuilder.ReadVector(217, 0, 7, 25, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Queues a read of a single element chosen by vectorID instead of the whole vector. It
            /// uses the same index, width and 25 as the whole-vector read.
            /// </summary>
            public virtual Communication_2_0 GetBatterySerialNumber(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(217, 0, 7, vectorID, 25, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The whole-vector write passes the format and the values but not the 25, which only
            /// the reads and the element calls take. Values are given as doubles and converted
            /// through ufix&lt;7,0&gt;.
            /// </summary>
            public virtual Communication_2_0 SetBatterySerialNumber(IEnumerable<double> batterySerialNumber)
            {
                RequestBuilder.WriteVector(217, 0, 7, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), batterySerialNumber);
                return this;
            }
            /// <summary>
            /// Writes one element. The argument order puts vectorID before the 25, then the type,
            /// the format and the value, the same as in the element read.
            /// </summary>
            public virtual Communication_2_0 SetBatterySerialNumber(uint vectorID, double batterySerialNumber)
            {
                RequestBuilder.WriteVectorElement(217, 0, 7, vectorID, 25, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), batterySerialNumber);
                return this;
            }
            /// <summary>
            /// Raw writers take uint values and pass no FormatParameter, so the numbers are handed
            /// to the builder as they are instead of being converted from double through the
            /// format. The width 7 still goes along.
            /// </summary>
            public virtual Communication_2_0 SetRawBatterySerialNumber(IEnumerable<uint> batterySerialNumber)
            {
                RequestBuilder.WriteRawVector(217, 0, 7, FapiParameterType.ClientInput, batterySerialNumber);
                return this;
            }
            /// <summary>
            /// The raw element write follows the same order as the formatted one, without the
            /// format.
            /// </summary>
            public virtual Communication_2_0 SetRawBatterySerialNumber(uint vectorID, uint batterySerialNumber)
            {
                RequestBuilder.WriteRawVectorElement(217, 0, 7, vectorID, 25, FapiParameterType.ClientInput, batterySerialNumber);
                return this;
            }

            /// <summary>
            /// A scalar read takes only the service, index, width and type, with no vector size.
            /// </summary>
            public virtual Communication_2_0 GetBsohCapacityReference()
            {
                RequestBuilder.ReadScalar(217, 10, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The width 7 and ufix&lt;7,0&gt; must change together if the parameter's size
            /// changes. The 1.8 viewer uses the same format for this parameter.
            /// </summary>
            public virtual Communication_2_0 SetBsohCapacityReference(double bsohCapacityReference)
            {
                RequestBuilder.WriteScalar(217, 10, 7, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), bsohCapacityReference);
                return this;
            }
            /// <summary>
            /// The raw variant of the scalar write, taking a uint with no format.
            /// </summary>
            public virtual Communication_2_0 SetRawBsohCapacityReference(uint bsohCapacityReference)
            {
                RequestBuilder.WriteRawScalar(217, 10, 7, FapiParameterType.ClientInput, bsohCapacityReference);
                return this;
            }

            public virtual Communication_2_0 GetBsohChargeThreshold()
            {
                RequestBuilder.ReadScalar(217, 9, 12, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetBsohChargeThreshold(double bsohChargeThreshold)
            {
                RequestBuilder.WriteScalar(217, 9, 12, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohChargeThreshold);
                return this;
            }
            public virtual Communication_2_0 SetRawBsohChargeThreshold(uint bsohChargeThreshold)
            {
                RequestBuilder.WriteRawScalar(217, 9, 12, FapiParameterType.ClientInput, bsohChargeThreshold);
                return this;
            }

            public virtual Communication_2_0 GetBsohValidCycleDeltaThresh()
            {
                RequestBuilder.ReadScalar(217, 6, 12, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh)
            {
                RequestBuilder.WriteScalar(217, 6, 12, FapiParameterType.ClientInput, new FormatParameter("ufix<12,0>"), bsohValidCycleDeltaThresh);
                return this;
            }
            public virtual Communication_2_0 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh)
            {
                RequestBuilder.WriteRawScalar(217, 6, 12, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh);
                return this;
            }

            /// <summary>
            /// BsohVoltageProfile uses index 11, width 13 and the trailing value 11. The last two
            /// happen to be close but are separate arguments. The width matches ufix&lt;13,0&gt; in
            /// the setters and in the 1.8 viewer.
            /// </summary>
            public virtual Communication_2_0 GetBsohVoltageProfile()
            {
                RequestBuilder.ReadVector(217, 11, 13, 11, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_2_0 GetBsohVoltageProfile(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(217, 11, 13, vectorID, 11, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile)
            {
                RequestBuilder.WriteVector(217, 11, 13, FapiParameterType.ClientInput, new FormatParameter("ufix<13,0>"), bsohVoltageProfile);
                return this;
            }
            public virtual Communication_2_0 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile)
            {
                RequestBuilder.WriteVectorElement(217, 11, 13, vectorID, 11, FapiParameterType.ClientInput, new FormatParameter("ufix<13,0>"), bsohVoltageProfile);
                return this;
            }
            public virtual Communication_2_0 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile)
            {
                RequestBuilder.WriteRawVector(217, 11, 13, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }
            public virtual Communication_2_0 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile)
            {
                RequestBuilder.WriteRawVectorElement(217, 11, 13, vectorID, 11, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// ChargingType is read as a ProductInput scalar of width 2, the only ProductInput
            /// access in the generator.
            /// </summary>
            public virtual Communication_2_0 GetChargingType()
            {
                RequestBuilder.ReadScalar(217, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The step value is passed directly, with no FormatParameter and no raw variant, so
            /// only values of ChargingTypeStep_2_0 can be written.
            /// </summary>
            public virtual Communication_2_0 SetChargingType(ChargingTypeStep_2_0 chargingType)
            {
                RequestBuilder.WriteScalar(217, 1, 2, FapiParameterType.ProductInput, chargingType);
                return this;
            }

            public virtual Communication_2_0 GetPmicBatVoltage()
            {
                RequestBuilder.ReadScalar(217, 4, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetPmicChargeCurrent()
            {
                RequestBuilder.ReadScalar(217, 1, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetPmicChargeTemperature()
            {
                RequestBuilder.ReadScalar(217, 3, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_2_0 GetPmicChargeVoltage()
            {
                RequestBuilder.ReadScalar(217, 0, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads ClientOutputStatus index 6 with width 1, consistent with the 2.0 parameter
            /// table. The 1.8 viewer reads this status from index 7.
            /// </summary>
            public virtual Communication_2_0 GetPmicDischargingStatus()
            {
                RequestBuilder.ReadScalar(217, 6, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicFlashValues uses width 16, matching ufix&lt;16,0&gt;, and the trailing 44.
            /// PmicFlashWriteEnable passes the same 44.
            /// </summary>
            public virtual Communication_2_0 GetPmicFlashValues()
            {
                RequestBuilder.ReadVector(217, 12, 16, 44, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_2_0 GetPmicFlashValues(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(217, 12, 16, vectorID, 44, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_0 SetPmicFlashValues(IEnumerable<double> pmicFlashValues)
            {
                RequestBuilder.WriteVector(217, 12, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), pmicFlashValues);
                return this;
            }
            public virtual Communication_2_0 SetPmicFlashValues(uint vectorID, double pmicFlashValues)
            {
                RequestBuilder.WriteVectorElement(217, 12, 16, vectorID, 44, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), pmicFlashValues);
                return this;
            }
            public virtual Communication_2_0 SetRawPmicFlashValues(IEnumerable<uint> pmicFlashValues)
            {
                RequestBuilder.WriteRawVector(217, 12, 16, FapiParameterType.ClientInput, pmicFlashValues);
                return this;
            }
            public virtual Communication_2_0 SetRawPmicFlashValues(uint vectorID, uint pmicFlashValues)
            {
                RequestBuilder.WriteRawVectorElement(217, 12, 16, vectorID, 44, FapiParameterType.ClientInput, pmicFlashValues);
                return this;
            }

            public virtual Communication_2_0 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar(217, 5, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicFlashWriteEnable is a vector of width-1 entries, and it carries the same
            /// trailing 44 as PmicFlashValues.
            /// </summary>
            public virtual Communication_2_0 GetPmicFlashWriteEnable()
            {
                RequestBuilder.ReadVector(217, 14, 1, 44, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_2_0 GetPmicFlashWriteEnable(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(217, 14, 1, vectorID, 44, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes the whole vector of 2.0 step values, with no format, the same way as the
            /// scalar step setter.
            /// </summary>
            public virtual Communication_2_0 SetPmicFlashWriteEnable(IEnumerable<PmicFlashWriteEnableStep_2_0> pmicFlashWriteEnable)
            {
                RequestBuilder.WriteVector(217, 14, 1, FapiParameterType.ClientInput, pmicFlashWriteEnable);
                return this;
            }
            public virtual Communication_2_0 SetPmicFlashWriteEnable(uint vectorID, PmicFlashWriteEnableStep_2_0 pmicFlashWriteEnable)
            {
                RequestBuilder.WriteVectorElement(217, 14, 1, vectorID, 44, FapiParameterType.ClientInput, pmicFlashWriteEnable);
                return this;
            }

            public virtual Communication_2_0 GetPmicRectifiedVoltage()
            {
                RequestBuilder.ReadScalar(217, 2, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// In 2.0 this threshold is 14 wide, using ufix&lt;14,0&gt;, while the 1.8 viewer
            /// formats it as ufix&lt;7,0&gt;. Values must be read and written with the width of the
            /// version in use.
            /// </summary>
            public virtual Communication_2_0 GetPwmHiPrioThreshold()
            {
                RequestBuilder.ReadScalar(217, 3, 14, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The formatted write repeats the width 14 in both the width argument and the format
            /// string, so the two must be kept equal.
            /// </summary>
            public virtual Communication_2_0 SetPwmHiPrioThreshold(double pwmHiPrioThreshold)
            {
                RequestBuilder.WriteScalar(217, 3, 14, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmHiPrioThreshold);
                return this;
            }
            public virtual Communication_2_0 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold)
            {
                RequestBuilder.WriteRawScalar(217, 3, 14, FapiParameterType.ClientInput, pwmHiPrioThreshold);
                return this;
            }

            public virtual Communication_2_0 GetPwmHysteresisThreshold()
            {
                RequestBuilder.ReadScalar(217, 7, 14, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// PwmHysteresisThreshold follows the same 14-wide format as PwmHiPrioThreshold in 2.0,
            /// where the 1.8 viewer uses ufix&lt;7,0&gt;.
            /// </summary>
            public virtual Communication_2_0 SetPwmHysteresisThreshold(double pwmHysteresisThreshold)
            {
                RequestBuilder.WriteScalar(217, 7, 14, FapiParameterType.ClientInput, new FormatParameter("ufix<14,0>"), pwmHysteresisThreshold);
                return this;
            }

        }
    }
}
