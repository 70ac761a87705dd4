/*
 * Describes version 5.8 of the Wireless service in three parts, all using service number 38. The
 * first is a static table that pairs each parameter's numeric address and parameter type with its
 * service and parameter name. The second is a set of factories that pack command arguments into
 * fixed-width binary fields. The third is a request generator whose getters and setters hand an
 * address, a bit width and sometimes a value format to an IFapiRequestBuilder. Every generator
 * method returns the same instance, so reads and writes can be chained, and they all go to the
 * builder given to the constructor. A parameter's number, width and format are written out
 * literally in each place they are used, so changing one means editing the table entry and every
 * accessor of that parameter.
 */
using System.Collections.Generic;
using System;
using FapiAccessLayer.ProductFapiConfiguration;


namespace FapiAccessLayer.ProductFapiService

{
    public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless {
    /// <summary>
    /// This class contains all ParameterID's of service Wireless for version 5.8
    /// </summary>
    public static partial class Parameters_5_8
    {
        /// <summary>
        /// Runs once before the class is first used and assigns each parameter field a
        /// FapiParameter. Each one binds a numeric ID (service 38, a parameter number and a
        /// FapiParameterType) to a named ID (the "Wireless" service name and a parameter name).
        /// Parameter numbers repeat across types but not within one type. For example, 15 is
        /// IsWlsTrimmed as ClientInput and also MiBerTestTrimValueF0 as ClientOutputStatus, so a
        /// number only identifies a parameter together with its type.
        /// </summary>
        static Parameters_5_8()
        {
            // Numbers 22 and 14 of ProductInput. The generator reads and writes them as 24-bit
            // scalars at the same numbers, so a renumbering here must be repeated in those six
            // methods.
            AcceptableBerMaster = new FapiParameter(new NumericFapiParameterID(38,22, FapiParameterType.ProductInput),                              new NamedFapiParameterID("Wireless", "AcceptableBerMaster"));
            AcceptableBerSlave = new FapiParameter(new NumericFapiParameterID(38,14, FapiParameterType.ProductInput),                               new NamedFapiParameterID("Wireless", "AcceptableBerSlave"));
            DynamicAdvertisingEnable = new FapiParameter(new NumericFapiParameterID(38,32, FapiParameterType.ClientInput),                          new NamedFapiParameterID("Wireless", "DynamicAdvertisingEnable"));
            // The named IDs of the three e2eLightMode parameters start with a lowercase e, unlike
            // their field names. A lookup by name must use the spelling in the string, not the
            // field name.
            E2eLightModeAvailable = new FapiParameter(new NumericFapiParameterID(38,33, FapiParameterType.ProductInput),                            new NamedFapiParameterID("Wireless", "e2eLightModeAvailable"));
            E2eLightModeEnable = new FapiParameter(new NumericFapiParameterID(38,19, FapiParameterType.ClientInput),                                new NamedFapiParameterID("Wireless", "e2eLightModeEnable"));
            // Number 9 also appears for RfDeviceNameString. There it is ClientInput, while this is
            // ClientOutput, and the generator reads this one only per program.
            E2eLightModeIsActive = new FapiParameter(new NumericFapiParameterID(38,9, FapiParameterType.ClientOutput),                              new NamedFapiParameterID("Wireless", "e2eLightModeIsActive"));
            FelixWirelessFrTrimOffset = new FapiParameter(new NumericFapiParameterID(38,16, FapiParameterType.ProductInput),                        new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset"));
            IsRfAvailable = new FapiParameter(new NumericFapiParameterID(38,1, FapiParameterType.ClientOutput),                                     new NamedFapiParameterID("Wireless", "IsRfAvailable"));
            // Number 15 as ClientInput. The same number as ClientOutputStatus is
            // MiBerTestTrimValueF0 two lines below, so the type argument is what keeps the two
            // apart.
            IsWlsTrimmed = new FapiParameter(new NumericFapiParameterID(38,15, FapiParameterType.ClientInput),                                      new NamedFapiParameterID("Wireless", "IsWlsTrimmed"));
            // The MiBerTest entries are all ClientOutputStatus. In the generator below each has
            // only a getter, with widths of 24 bits for the two BER values, 2 for the result, 9
            // for F0 and 6 for Fm and Fp.
            MiBerTestLocalBer = new FapiParameter(new NumericFapiParameterID(38,11, FapiParameterType.ClientOutputStatus),                          new NamedFapiParameterID("Wireless", "MiBerTestLocalBer"));
            MiBerTestRemoteBer = new FapiParameter(new NumericFapiParameterID(38,10, FapiParameterType.ClientOutputStatus),                         new NamedFapiParameterID("Wireless", "MiBerTestRemoteBer"));
            MiBerTestResult = new FapiParameter(new NumericFapiParameterID(38,12, FapiParameterType.ClientOutputStatus),                            new NamedFapiParameterID("Wireless", "MiBerTestResult"));
            MiBerTestTrimValueF0 = new FapiParameter(new NumericFapiParameterID(38,15, FapiParameterType.ClientOutputStatus),                       new NamedFapiParameterID("Wireless", "MiBerTestTrimValueF0"));
            MiBerTestTrimValueFm = new FapiParameter(new NumericFapiParameterID(38,13, FapiParameterType.ClientOutputStatus),                       new NamedFapiParameterID("Wireless", "MiBerTestTrimValueFm"));
            MiBerTestTrimValueFp = new FapiParameter(new NumericFapiParameterID(38,14, FapiParameterType.ClientOutputStatus),                       new NamedFapiParameterID("Wireless", "MiBerTestTrimValueFp"));
            // Numbers 21 and 20 are read and written as vectors of 8-bit elements in the
            // generator, not as scalars. The size argument there is 32 for the receiver
            // coefficients and 15 for the transmitter coefficients.
            MiWlsReceiverFilterCoeff = new FapiParameter(new NumericFapiParameterID(38,21, FapiParameterType.ProductInput),                         new NamedFapiParameterID("Wireless", "MiWlsReceiverFilterCoeff"));
            MiWlsTransmitterFilterCoeff = new FapiParameter(new NumericFapiParameterID(38,20, FapiParameterType.ProductInput),                       new NamedFapiParameterID("Wireless", "MiWlsTransmitterFilterCoeff"));
            // The three bank entries use consecutive ProductInput numbers 23, 24 and 25. The
            // generator handles all three the same way, as vectors of 4-bit elements with a size
            // argument of 40.
            RafBank0TxPower = new FapiParameter(new NumericFapiParameterID(38,23, FapiParameterType.ProductInput),                                  new NamedFapiParameterID("Wireless", "RafBank0TxPower"));
            RafBank1TxPower = new FapiParameter(new NumericFapiParameterID(38,24, FapiParameterType.ProductInput),                                  new NamedFapiParameterID("Wireless", "RafBank1TxPower"));
            RafBank2TxPower = new FapiParameter(new NumericFapiParameterID(38,25, FapiParameterType.ProductInput),                                  new NamedFapiParameterID("Wireless", "RafBank2TxPower"));
            // The RafTxPowerLevel entries are ProductInput numbers 26 to 31 plus 36. Their numbers
            // are not in name order, so check each entry rather than assuming a sequence.
            RafTxPowerLevelAble2WayStream = new FapiParameter(new NumericFapiParameterID(38,36, FapiParameterType.ProductInput),                    new NamedFapiParameterID("Wireless", "RafTxPowerLevelAble2WayStream"));
            RafTxPowerLevelAshaStream = new FapiParameter(new NumericFapiParameterID(38,26, FapiParameterType.ProductInput),                        new NamedFapiParameterID("Wireless", "RafTxPowerLevelAshaStream"));
            RafTxPowerLevelConnection = new FapiParameter(new NumericFapiParameterID(38,27, FapiParameterType.ProductInput),                        new NamedFapiParameterID("Wireless", "RafTxPowerLevelConnection"));
            RafTxPowerLevelNonPairing = new FapiParameter(new NumericFapiParameterID(38,28, FapiParameterType.ProductInput),                        new NamedFapiParameterID("Wireless", "RafTxPowerLevelNonPairing"));
            RafTxPowerLevelPairing = new FapiParameter(new NumericFapiParameterID(38,29, FapiParameterType.ProductInput),                           new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairing"));
            RafTxPowerLevelPairingInAdData = new FapiParameter(new NumericFapiParameterID(38,31, FapiParameterType.ProductInput),                   new NamedFapiParameterID("Wireless", "RafTxPowerLevelPairingInAdData"));
            RafTxPowerLevelScan = new FapiParameter(new NumericFapiParameterID(38,30, FapiParameterType.ProductInput),                              new NamedFapiParameterID("Wireless", "RafTxPowerLevelScan"));
            // Number 12 of ProductInput. The same number as ClientOutputStatus is MiBerTestResult,
            // which is another pair told apart only by type.
            ResonanceCircuitQuality = new FapiParameter(new NumericFapiParameterID(38,12, FapiParameterType.ProductInput),                          new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality"));
            RfAshaAllowed = new FapiParameter(new NumericFapiParameterID(38,35, FapiParameterType.ProductInput),                                    new NamedFapiParameterID("Wireless", "RfAshaAllowed"));
            RfAshaAvailable = new FapiParameter(new NumericFapiParameterID(38,17, FapiParameterType.ClientOutput),                                  new NamedFapiParameterID("Wireless", "RfAshaAvailable"));
            // RfAvailable is ProductInput number 2, while IsRfAvailable above is ClientOutput
            // number 1. These are separate parameters, not two views of one value.
            RfAvailable = new FapiParameter(new NumericFapiParameterID(38,2, FapiParameterType.ProductInput),                                       new NamedFapiParameterID("Wireless", "RfAvailable"));
            RfBootState = new FapiParameter(new NumericFapiParameterID(38,5, FapiParameterType.ClientOutputStatus),                                 new NamedFapiParameterID("Wireless", "RfBootState"));
            RfDeviceNameString = new FapiParameter(new NumericFapiParameterID(38,9, FapiParameterType.ClientInput),                                 new NamedFapiParameterID("Wireless", "RfDeviceNameString"));
            RfHiIdOverride = new FapiParameter(new NumericFapiParameterID(38,8, FapiParameterType.ClientInput),                                     new NamedFapiParameterID("Wireless", "RfHiIdOverride"));
            // High and low halves are ClientOutputStatus numbers 2 and 3, so reading the whole
            // address takes both parameters.
            RfMacAddressHigh = new FapiParameter(new NumericFapiParameterID(38,2, FapiParameterType.ClientOutputStatus),                            new NamedFapiParameterID("Wireless", "RfMacAddressHigh"));
            RfMacAddressLow = new FapiParameter(new NumericFapiParameterID(38,3, FapiParameterType.ClientOutputStatus),                             new NamedFapiParameterID("Wireless", "RfMacAddressLow"));
            RfManufacturerString = new FapiParameter(new NumericFapiParameterID(38,10, FapiParameterType.ClientInput),                              new NamedFapiParameterID("Wireless", "RfManufacturerString"));
            RfMfiAndRfAccessoriesAllowed = new FapiParameter(new NumericFapiParameterID(38,34, FapiParameterType.ProductInput),                     new NamedFapiParameterID("Wireless", "RfMfiAndRfAccessoriesAllowed"));
            RfMfiAndRfAccessoriesAvailable = new FapiParameter(new NumericFapiParameterID(38,16, FapiParameterType.ClientOutput),                   new NamedFapiParameterID("Wireless", "RfMfiAndRfAccessoriesAvailable"));
            RfMfiOneDeviceOnly = new FapiParameter(new NumericFapiParameterID(38,37, FapiParameterType.ClientInput),                                new NamedFapiParameterID("Wireless", "RfMfiOneDeviceOnly"));
            RfModelNumberString = new FapiParameter(new NumericFapiParameterID(38,18, FapiParameterType.ClientInput),                               new NamedFapiParameterID("Wireless", "RfModelNumberString"));
            RfOperatingMode = new FapiParameter(new NumericFapiParameterID(38,4, FapiParameterType.ClientOutputStatus),                             new NamedFapiParameterID("Wireless", "RfOperatingMode"));
            RfPartnerId = new FapiParameter(new NumericFapiParameterID(38,7, FapiParameterType.ClientInput),                                        new NamedFapiParameterID("Wireless", "RfPartnerId"));
            RfProductionTestOutput = new FapiParameter(new NumericFapiParameterID(38,6, FapiParameterType.ClientOutputStatus),                      new NamedFapiParameterID("Wireless", "RfProductionTestOutput"));
            RfProductionTestStatus = new FapiParameter(new NumericFapiParameterID(38,7, FapiParameterType.ClientOutputStatus),                       new NamedFapiParameterID("Wireless", "RfProductionTestStatus"));
            SyncPulseTreshold = new FapiParameter(new NumericFapiParameterID(38,13, FapiParameterType.ProductInput),                                new NamedFapiParameterID("Wireless", "SyncPulseTreshold"));
            TinnitusVcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38,5, FapiParameterType.ClientInput),                  new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization"));
            VcBinauralSynchronization = new FapiParameter(new NumericFapiParameterID(38,4, FapiParameterType.ClientInput),                           new NamedFapiParameterID("Wireless", "VcBinauralSynchronization"));
            // Number 0 is used twice: WirelessEnable as ClientInput and WirelessMiSyncState as
            // ClientOutputStatus.
            WirelessEnable = new FapiParameter(new NumericFapiParameterID(38,0, FapiParameterType.ClientInput),                                     new NamedFapiParameterID("Wireless", "WirelessEnable"));
            WirelessMiSyncState = new FapiParameter(new NumericFapiParameterID(38,0, FapiParameterType.ClientOutputStatus),                         new NamedFapiParameterID("Wireless", "WirelessMiSyncState"));
            WirelessMiTrimSuccess = new FapiParameter(new NumericFapiParameterID(38,8, FapiParameterType.ClientOutputStatus),                       new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess"));
            WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(38,1, FapiParameterType.ProductInput),                       new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable"));
            WlsBinauralSyncAvailable = new FapiParameter(new NumericFapiParameterID(38,3, FapiParameterType.ProductInput),                          new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable"));
            WlsBinauralSyncEnable = new FapiParameter(new NumericFapiParameterID(38,17, FapiParameterType.ClientInput),                             new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable"));
            WlsMasterSlaveConfigOverride = new FapiParameter(new NumericFapiParameterID(38,11, FapiParameterType.ClientInput),                      new NamedFapiParameterID("Wireless", "WlsMasterSlaveConfigOverride"));
            WlsTestMode = new FapiParameter(new NumericFapiParameterID(38,6, FapiParameterType.ClientInput),                                        new NamedFapiParameterID("Wireless", "WlsTestMode"));
        }
    }

    /// <summary>
    /// This class contains all FapiCommands of service Wireless for version 5.8
    /// </summary>
    public static class Commands_5_8
    {
        /// <summary>
        /// Builds command 0 of service 38 and returns it paired with its parameters. The step's ID
        /// is cast to uint and packed into one argument 4 bits wide. The method only builds and
        /// returns the pair, and the caller passes it on.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters > ConfigureRfKeepAliveCommand (CommandInput_KeepAliveSendIntervalStep_5_8 keepAliveSendInterval)
        {
            return new Tuple<NumericFapiCommandID, FapiCommandParameters> (new NumericFapiCommandID(38, 0), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)keepAliveSendInterval.ID, 4) }));
        }

        /// <summary>
        /// Command 1 of service 38 takes a single 2-bit argument holding the ID of the chosen
        /// operating-mode step.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters > RfOperationModeCommand (CommandInput_RfOpModeStep_5_8 rfOpMode)
        {
            return new Tuple<NumericFapiCommandID, FapiCommandParameters> (new NumericFapiCommandID(38, 1), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)rfOpMode.ID, 2) }));
        }

        /// <summary>
        /// Commands 2 to 5 carry no data. They are built with an empty argument array rather than
        /// null, so code that walks the arguments sees zero entries.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters > RfClearBondingTableCommand ()
        {
            return new Tuple<NumericFapiCommandID, FapiCommandParameters> (new NumericFapiCommandID(38, 2), new FapiCommandParameters(new BinaryArgument[] {  }));
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters > RfRebootCommand ()
        {
            return new Tuple<NumericFapiCommandID, FapiCommandParameters> (new NumericFapiCommandID(38, 3), new FapiCommandParameters(new BinaryArgument[] {  }));
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters > RfClearBondingTableEepromSectionCommand ()
        {
            return new Tuple<NumericFapiCommandID, FapiCommandParameters> (new NumericFapiCommandID(38, 4), new FapiCommandParameters(new BinaryArgument[] {  }));
        }

        public static Tuple<NumericFapiCommandID, FapiCommandParameters > RfOffCommand ()
        {
            return new Tuple<NumericFapiCommandID, FapiCommandParameters> (new NumericFapiCommandID(38, 5), new FapiCommandParameters(new BinaryArgument[] {  }));
        }

        /// <summary>
        /// The double is first converted by the ufix&lt;24,0&gt; format, then cast to uint and
        /// packed into 24 bits. The format's first number matches the field width, and the same
        /// pairing holds for every format in this file.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters > TriggerMiBerTestCommand (double miBerTestFramenumber)
        {
            return new Tuple<NumericFapiCommandID, FapiCommandParameters> (new NumericFapiCommandID(38, 6), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24) }));
        }

        /// <summary>
        /// Command 7 packs two fields, start delay in 10 bits and then frame number in 14 bits, 24
        /// bits in all. Each field has its own format whose first number equals its width, and the
        /// array lists start delay first.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters > TriggerMiBerTestDelayedCommand (double startDelay, double frameNumber)
        {
            return new Tuple<NumericFapiCommandID, FapiCommandParameters> (new NumericFapiCommandID(38, 7), new FapiCommandParameters(new BinaryArgument[] { new BinaryArgument((uint)new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue(startDelay), 10),  new BinaryArgument((uint)new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue(frameNumber), 14) }));
        }

    }


        /// <summary>
        /// This class is the serializer class for FAPI service Wireless for version 5.8
        /// </summary>
        [ImplementsService(Name="Wireless", ID=38, Version="5.8", IsReleased=true)]
        public partial class Communication_5_8 : FapiRequestGenerator
        {
            /// <summary>
            /// Hands the builder to FapiRequestGenerator. Each method below calls one method on
            /// RequestBuilder and returns this, so the result of a read arrives through the builder
            /// rather than as a return value.
            /// </summary>
            public Communication_5_8(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {}
            /// <summary>
            /// Reads ProductInput parameter 22 as a 24-bit scalar. The address and width match the
            /// table entry and both setters below.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetAcceptableBerMaster() 
            {
                RequestBuilder.ReadScalar(38,22, 24, FapiParameterType.ProductInput);
                return this;
            } 

            /// <summary>
            /// Passes the double with the ufix&lt;24,23&gt; format, whose first number equals the
            /// 24-bit width, so the builder can turn it into a raw value. The raw setter below
            /// skips this format step.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetAcceptableBerMaster(double acceptableBerMaster) 
            {
                RequestBuilder.WriteScalar(38,22, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
                return this;
            }

            /// <summary>
            /// Writes the uint unchanged through WriteRawScalar with no format. The value must
            /// already be the raw bit pattern of the 24-bit field.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawAcceptableBerMaster(uint acceptableBerMaster)
            {
                RequestBuilder.WriteRawScalar(38,22, 24, FapiParameterType.ProductInput , acceptableBerMaster);
                return this;
            }

            /// <summary>
            /// Reads the slave counterpart at number 14, with the same 24-bit width as the master
            /// value.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetAcceptableBerSlave() 
            {
                RequestBuilder.ReadScalar(38,14, 24, FapiParameterType.ProductInput);
                return this;
            } 

            /// <summary>
            /// Uses the same ufix&lt;24,23&gt; format as the master setter, so the two values are
            /// converted alike.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetAcceptableBerSlave(double acceptableBerSlave) 
            {
                RequestBuilder.WriteScalar(38,14, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
                return this;
            }

            /// <summary>
            /// Raw counterpart of the setter above, also with no format applied.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawAcceptableBerSlave(uint acceptableBerSlave)
            {
                RequestBuilder.WriteRawScalar(38,14, 24, FapiParameterType.ProductInput , acceptableBerSlave);
                return this;
            }

            /// <summary>
            /// A 1-bit ClientInput scalar at number 32.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetDynamicAdvertisingEnable() 
            {
                RequestBuilder.ReadScalar(38,32, 1, FapiParameterType.ClientInput);
                return this;
            } 

            /// <summary>
            /// Enum-step setters pass the step itself and no FormatParameter, unlike the double
            /// setters. A 1-bit field leaves room for only two raw values.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetDynamicAdvertisingEnable(OnOffStep dynamicAdvertisingEnable) 
            {
                RequestBuilder.WriteScalar(38,32, 1, FapiParameterType.ClientInput, dynamicAdvertisingEnable);
                return this;
            }

            /// <summary>
            /// A 1-bit ProductInput scalar at number 33.
            /// </summary>
            public virtual Wireless.Communication_5_8 Gete2eLightModeAvailable() 
            {
                RequestBuilder.ReadScalar(38,33, 1, FapiParameterType.ProductInput);
                return this;
            } 

            /// <summary>
            /// Takes a YesNoStep where DynamicAdvertisingEnable takes an OnOffStep, so the step
            /// type differs even though both fields are 1 bit.
            /// </summary>
            public virtual Wireless.Communication_5_8 Sete2eLightModeAvailable(YesNoStep e2eLightModeAvailable) 
            {
                RequestBuilder.WriteScalar(38,33, 1, FapiParameterType.ProductInput, e2eLightModeAvailable);
                return this;
            }

            /// <summary>
            /// Reads the value for one program: the program index is passed after the type, and it
            /// is the only extra argument compared with the plain scalar read.
            /// </summary>
            public virtual Wireless.Communication_5_8 Gete2eLightModeEnable(int program) 
            {
                RequestBuilder.ReadScalar(38,19, 1, FapiParameterType.ClientInput, program);
                return this;
            } 

            /// <summary>
            /// The method takes the value before the program, but WriteScalar receives the program
            /// before the value. Keep that order when adding similar per-program setters.
            /// </summary>
            public virtual Wireless.Communication_5_8 Sete2eLightModeEnable(OnOffLowercaseStep e2eLightModeEnable, int program) 
            {
                RequestBuilder.WriteScalar(38,19, 1, FapiParameterType.ClientInput, program, e2eLightModeEnable);
                return this;
            }

            /// <summary>
            /// ClientOutput number 9, read per program with the same argument order as the getter
            /// above. There is no setter for it here.
            /// </summary>
            public virtual Wireless.Communication_5_8 Gete2eLightModeIsActive(int program) 
            {
                RequestBuilder.ReadScalar(38,9, 1, FapiParameterType.ClientOutput, program);
                return this;
            } 

            /// <summary>
            /// A 6-bit ProductInput scalar at number 16.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetFelixWirelessFrTrimOffset() 
            {
                RequestBuilder.ReadScalar(38,16, 6, FapiParameterType.ProductInput);
                return this;
            } 

            /// <summary>
            /// The format string here is fix&lt;6,0&gt;, the only one in this file without the
            /// leading u. Its first number equals the 6-bit width.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset) 
            {
                RequestBuilder.WriteScalar(38,16, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
                return this;
            }

            /// <summary>
            /// Raw form of the trim offset: the uint is passed as is into the 6-bit field.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
            {
                RequestBuilder.WriteRawScalar(38,16, 6, FapiParameterType.ProductInput , felixWirelessFrTrimOffset);
                return this;
            }

            /// <summary>
            /// ClientOutput number 1, read as a 1-bit scalar. It has only a getter here.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetIsRfAvailable() 
            {
                RequestBuilder.ReadScalar(38,1, 1, FapiParameterType.ClientOutput);
                return this;
            } 

            /// <summary>
            /// ClientInput number 15, which is different from the ClientOutputStatus parameter 15
            /// read by GetMiBerTestTrimValueF0.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetIsWlsTrimmed() 
            {
                RequestBuilder.ReadScalar(38,15, 1, FapiParameterType.ClientInput);
                return this;
            } 

            /// <summary>
            /// A YesNoStep written with no format, like the other step setters.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetIsWlsTrimmed(YesNoStep isWlsTrimmed) 
            {
                RequestBuilder.WriteScalar(38,15, 1, FapiParameterType.ClientInput, isWlsTrimmed);
                return this;
            }

            /// <summary>
            /// Both BER results are 24-bit ClientOutputStatus reads, at numbers 11 (local) and 10
            /// (remote).
            /// </summary>
            public virtual Wireless.Communication_5_8 GetMiBerTestLocalBer() 
            {
                RequestBuilder.ReadScalar(38,11, 24, FapiParameterType.ClientOutputStatus);
                return this;
            } 

            public virtual Wireless.Communication_5_8 GetMiBerTestRemoteBer() 
            {
                RequestBuilder.ReadScalar(38,10, 24, FapiParameterType.ClientOutputStatus);
                return this;
            } 

            /// <summary>
            /// The test result is only 2 bits wide, at number 12 of ClientOutputStatus.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetMiBerTestResult() 
            {
                RequestBuilder.ReadScalar(38,12, 2, FapiParameterType.ClientOutputStatus);
                return this;
            } 

            /// <summary>
            /// F0 is read at 9 bits, while Fm and Fp below are 6 bits. The widths differ per trim
            /// value and are not shared.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetMiBerTestTrimValueF0() 
            {
                RequestBuilder.ReadScalar(38,15, 9, FapiParameterType.ClientOutputStatus);
                return this;
            } 

            /// <summary>
            /// Number 13 of ClientOutputStatus, 6 bits wide.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetMiBerTestTrimValueFm() 
            {
                RequestBuilder.ReadScalar(38,13, 6, FapiParameterType.ClientOutputStatus);
                return this;
            } 

            /// <summary>
            /// Number 14 of ClientOutputStatus, 6 bits wide, the same width as Fm.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetMiBerTestTrimValueFp() 
            {
                RequestBuilder.ReadScalar(38,14, 6, FapiParameterType.ClientOutputStatus);
                return this;
            } 

            /// <summary>
            /// Reads the whole vector of 8-bit elements at number 21. The size argument 32 is
            /// passed identically to the element read and to both element writes below.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetMiWlsReceiverFilterCoeff() 
            {
                RequestBuilder.ReadVector(38,21, 8, 32, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Reads one element chosen by vectorID. The 32 is passed after vectorID, so bounds
            /// against the size are left to the builder.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetMiWlsReceiverFilterCoeff(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38,21, 8,  vectorID, 32, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The whole-vector write takes no size argument, so its length comes from the
            /// enumerable. Each element is converted with ufix&lt;8,0&gt;, matching the 8-bit
            /// element width.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetMiWlsReceiverFilterCoeff(IEnumerable<double> miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteVector(38,21, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
                return this;
            }
            /// <summary>
            /// Writes one element. The argument order is address, width, vectorID, size 32, type,
            /// format and then value, which differs from the element read.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteVectorElement(38,21, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write: the uints go in unchanged with no format and no size
            /// argument.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawMiWlsReceiverFilterCoeff(IEnumerable<uint> miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteRawVector(38,21, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
                return this;
            }
            /// <summary>
            /// Raw single-element write, with the same size argument 32 as the other element calls.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteRawVectorElement(38,21, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Number 20 uses the same 8-bit elements as the receiver coefficients but a size
            /// argument of 15. The 15 is repeated in all three element-level calls below.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetMiWlsTransmitterFilterCoeff() 
            {
                RequestBuilder.ReadVector(38,20, 8, 15, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read for the transmitter coefficients; vectorID comes before the size
            /// argument 15.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetMiWlsTransmitterFilterCoeff(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38,20, 8,  vectorID, 15, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converts each element with ufix&lt;8,0&gt;; the length follows the enumerable passed
            /// in.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetMiWlsTransmitterFilterCoeff(IEnumerable<double> miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteVector(38,20, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
                return this;
            }
            /// <summary>
            /// Element write with size argument 15 and the ufix&lt;8,0&gt; format.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteVectorElement(38,20, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write of the transmitter coefficients, with no format.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawMiWlsTransmitterFilterCoeff(IEnumerable<uint> miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteRawVector(38,20, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
                return this;
            }
            /// <summary>
            /// Raw element write, using the same size argument 15 as the converted element write.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteRawVectorElement(38,20, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
                return this;
            }

            /// <summary>
            /// A bank vector of 4-bit elements at number 23 with a size argument of 40. Banks 1 and
            /// 2 below repeat this method group with only the number changed, to 24 and 25.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetRafBank0TxPower() 
            {
                RequestBuilder.ReadVector(38,23, 4, 40, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read for bank 0, size argument 40.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetRafBank0TxPower(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38,23, 4,  vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Each double is converted with ufix&lt;4,0&gt;, whose first number matches the 4-bit
            /// element width.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRafBank0TxPower(IEnumerable<double> rafBank0TxPower)
            {
                RequestBuilder.WriteVector(38,23, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank0TxPower);
                return this;
            }
            /// <summary>
            /// Element write for bank 0, with size argument 40 and the ufix&lt;4,0&gt; format.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRafBank0TxPower(uint vectorID, double rafBank0TxPower)
            {
                RequestBuilder.WriteVectorElement(38,23, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank0TxPower);
                return this;
            }

            /// <summary>
            /// Raw bank 0 write: the uints pass unchanged and each must fit in 4 bits.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawRafBank0TxPower(IEnumerable<uint> rafBank0TxPower)
            {
                RequestBuilder.WriteRawVector(38,23, 4, FapiParameterType.ProductInput, rafBank0TxPower);
                return this;
            }
            /// <summary>
            /// Raw element write for bank 0.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawRafBank0TxPower(uint vectorID, uint rafBank0TxPower)
            {
                RequestBuilder.WriteRawVectorElement(38,23, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank0TxPower);
                return this;
            }

            /// <summary>
            /// Bank 1 differs from bank 0 only in its number, 24.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetRafBank1TxPower() 
            {
                RequestBuilder.ReadVector(38,24, 4, 40, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Wireless.Communication_5_8 GetRafBank1TxPower(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38,24, 4,  vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Same 4-bit format as bank 0.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRafBank1TxPower(IEnumerable<double> rafBank1TxPower)
            {
                RequestBuilder.WriteVector(38,24, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank1TxPower);
                return this;
            }
            public virtual Wireless.Communication_5_8 SetRafBank1TxPower(uint vectorID, double rafBank1TxPower)
            {
                RequestBuilder.WriteVectorElement(38,24, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank1TxPower);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for bank 1.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawRafBank1TxPower(IEnumerable<uint> rafBank1TxPower)
            {
                RequestBuilder.WriteRawVector(38,24, 4, FapiParameterType.ProductInput, rafBank1TxPower);
                return this;
            }
            public virtual Wireless.Communication_5_8 SetRawRafBank1TxPower(uint vectorID, uint rafBank1TxPower)
            {
                RequestBuilder.WriteRawVectorElement(38,24, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank1TxPower);
                return this;
            }

            /// <summary>
            /// Bank 2 uses number 25 with the same width and size as the other banks.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetRafBank2TxPower() 
            {
                RequestBuilder.ReadVector(38,25, 4, 40, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Wireless.Communication_5_8 GetRafBank2TxPower(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(38,25, 4,  vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Converted whole-vector write for bank 2, using ufix&lt;4,0&gt;.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRafBank2TxPower(IEnumerable<double> rafBank2TxPower)
            {
                RequestBuilder.WriteVector(38,25, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank2TxPower);
                return this;
            }
            public virtual Wireless.Communication_5_8 SetRafBank2TxPower(uint vectorID, double rafBank2TxPower)
            {
                RequestBuilder.WriteVectorElement(38,25, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank2TxPower);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for bank 2.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawRafBank2TxPower(IEnumerable<uint> rafBank2TxPower)
            {
                RequestBuilder.WriteRawVector(38,25, 4, FapiParameterType.ProductInput, rafBank2TxPower);
                return this;
            }
            public virtual Wireless.Communication_5_8 SetRawRafBank2TxPower(uint vectorID, uint rafBank2TxPower)
            {
                RequestBuilder.WriteRawVectorElement(38,25, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank2TxPower);
                return this;
            }

            /// <summary>
            /// A 4-bit ProductInput scalar at number 36, which is outside the 26 to 31 run of the
            /// other TxPowerLevel parameters.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetRafTxPowerLevelAble2WayStream() 
            {
                RequestBuilder.ReadScalar(38,36, 4, FapiParameterType.ProductInput);
                return this;
            } 

            /// <summary>
            /// Converted with ufix&lt;4,0&gt;, the same format as the bank elements.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRafTxPowerLevelAble2WayStream(double rafTxPowerLevelAble2WayStream) 
            {
                RequestBuilder.WriteScalar(38,36, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelAble2WayStream);
                return this;
            }

            /// <summary>
            /// Raw setter: the uint is written into the 4-bit field unchanged.
            /// </summary>
            public virtual Wireless.Communication_5_8 SetRawRafTxPowerLevelAble2WayStream(uint rafTxPowerLevelAble2WayStream)
            {
                RequestBuilder.WriteRawScalar(38,36, 4, FapiParameterType.ProductInput , rafTxPowerLevelAble2WayStream);
                return this;
            }

            /// <summary>
            /// Reads ProductInput number 26 as a 4-bit scalar, the same width as the other
            /// TxPowerLevel values.
            /// </summary>
            public virtual Wireless.Communication_5_8 GetRafTxPowerLevelAshaStream() 
            {
                RequestBuilder.ReadScalar(38,26, 4, FapiParameterType.ProductInput);
                return this;
            } 

        }

}
    }
