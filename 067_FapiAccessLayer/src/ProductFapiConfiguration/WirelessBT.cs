#pragma warning disable 1591

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Holds only the nested step types and no state of its own. Callers reach the values through
    /// it, as in WirelessBT.RfBootStateStep_9_1.Ready, without needing a WirelessBT instance.
    /// </summary>
    public class WirelessBT
    {
        /// <summary>
        /// The empty constructor lets code create a WirelessBT, but that instance holds nothing.
        /// Every useful member is static on a nested class.
        /// </summary>
        public WirelessBT()
        {
        }

        /// <summary>
        /// Holds the 7.2 RfAvailable values: id 0 NoAdditionalHW and id 1 RFAvailable, plus
        /// UnknownStepValue at -1. The class is sealed and its constructor is private, so outside
        /// code cannot add values to this set.
        /// </summary>
        public sealed class RfAvailableStep_7_2 : Step
        {
            /// <summary>
            /// Id -1 sits below the 0-based range of the real values. Its name spells out the
            /// service, version and field, so it differs from every other UnknownStepValue in this
            /// file.
            /// </summary>
            public static readonly RfAvailableStep_7_2 UnknownStepValue = new RfAvailableStep_7_2(-1, "UnknownStepValue - WirelessBT 7.2 - RfAvailable");
            public static readonly RfAvailableStep_7_2 NoAdditionalHW = new RfAvailableStep_7_2(0, "NoAdditionalHW");
            public static readonly RfAvailableStep_7_2 RFAvailable = new RfAvailableStep_7_2(1, "RFAvailable");

            /// <summary>
            /// This is declared after the instances it lists because C# runs static field
            /// initializers in textual order. Declared above them, it would receive null
            /// references. The casts below look values up only through this table, so any new value
            /// must be passed here as well as declared.
            /// </summary>
            public static readonly Steps<RfAvailableStep_7_2> Steps = new Steps<RfAvailableStep_7_2>(UnknownStepValue,
                NoAdditionalHW,
                RFAvailable);


            /// <summary>
            /// Private, so only this class's own field initializers can create instances. The id
            /// and name go unchanged to the Step base constructor.
            /// </summary>
            private RfAvailableStep_7_2(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// Because the operator is explicit, a conversion must be written as a cast. For
            /// example, (RfAvailableStep_7_2)1 hands 1 to Steps.GetStepByID and returns what that
            /// lookup gives, here the RFAvailable entry.
            /// </summary>
            public static explicit operator RfAvailableStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Looks a value up by its display name, not its field name.
            /// (RfAvailableStep_7_2)"RFAvailable" works because the name passed to the constructor
            /// is spelled the same as the field.
            /// </summary>
            public static explicit operator RfAvailableStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 7.2 RfBootState values: ids 0 through 7 run from Init to ErrorInConfig, with
        /// UnknownStepValue at -1.
        /// </summary>
        public sealed class RfBootStateStep_7_2 : Step
        {
            /// <summary>
            /// The name includes "7.2 - RfBootState", which keeps it distinct from the 9.0 and 9.1
            /// boot-state unknowns even though all three use id -1.
            /// </summary>
            public static readonly RfBootStateStep_7_2 UnknownStepValue = new RfBootStateStep_7_2(-1, "UnknownStepValue - WirelessBT 7.2 - RfBootState");
            public static readonly RfBootStateStep_7_2 Init = new RfBootStateStep_7_2(0, "Init");
            public static readonly RfBootStateStep_7_2 Headercheck = new RfBootStateStep_7_2(1, "Headercheck");
            public static readonly RfBootStateStep_7_2 Uploading = new RfBootStateStep_7_2(2, "Uploading");
            public static readonly RfBootStateStep_7_2 Ready = new RfBootStateStep_7_2(3, "Ready");
            public static readonly RfBootStateStep_7_2 ImageCorrupt = new RfBootStateStep_7_2(4, "ImageCorrupt");
            /// <summary>
            /// Id 5 gets a named instance even though it is only a reserved slot. This keeps ids 0
            /// to 7 contiguous, and a raw 5 lands on a registered entry like any other id.
            /// </summary>
            public static readonly RfBootStateStep_7_2 Reserved1 = new RfBootStateStep_7_2(5, "Reserved1");
            public static readonly RfBootStateStep_7_2 BootFailed = new RfBootStateStep_7_2(6, "BootFailed");
            public static readonly RfBootStateStep_7_2 ErrorInConfig = new RfBootStateStep_7_2(7, "ErrorInConfig");

            /// <summary>
            /// Nine arguments in id order, from -1 to 7. Declaration order above must stay ahead of
            /// this line so that none of them is still null when the table is built.
            /// </summary>
            public static readonly Steps<RfBootStateStep_7_2> Steps = new Steps<RfBootStateStep_7_2>(UnknownStepValue,
                Init,
                Headercheck,
                Uploading,
                Ready,
                ImageCorrupt,
                Reserved1,
                BootFailed,
                ErrorInConfig);


            /// <summary>
            /// Private, so the nine fields above are the only boot-state instances of this version.
            /// </summary>
            private RfBootStateStep_7_2(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// For example, (RfBootStateStep_7_2)3 asks Steps.GetStepByID for id 3, which is
            /// registered as Ready.
            /// </summary>
            public static explicit operator RfBootStateStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// These names contain no spaces, so the field name and the display name agree. For
            /// instance, "ImageCorrupt" finds id 4.
            /// </summary>
            public static explicit operator RfBootStateStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 7.2 BTC role values: id 0 "btc anchor" and id 1 "btc passive", plus
        /// UnknownStepValue at -1.
        /// </summary>
        public sealed class RfBtcCurrentRoleStep_7_2 : Step
        {
            public static readonly RfBtcCurrentRoleStep_7_2 UnknownStepValue = new RfBtcCurrentRoleStep_7_2(-1, "UnknownStepValue - WirelessBT 7.2 - RfBtcCurrentRole");
            /// <summary>
            /// The display name is lower case with a space, unlike the field name Btc_anchor.
            /// String lookups have to use the display form.
            /// </summary>
            public static readonly RfBtcCurrentRoleStep_7_2 Btc_anchor = new RfBtcCurrentRoleStep_7_2(0, "btc anchor");
            public static readonly RfBtcCurrentRoleStep_7_2 Btc_passive = new RfBtcCurrentRoleStep_7_2(1, "btc passive");

            /// <summary>
            /// Three arguments: the unknown value first, then the two roles in id order.
            /// </summary>
            public static readonly Steps<RfBtcCurrentRoleStep_7_2> Steps = new Steps<RfBtcCurrentRoleStep_7_2>(UnknownStepValue,
                Btc_anchor,
                Btc_passive);


            private RfBtcCurrentRoleStep_7_2(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfBtcCurrentRoleStep_7_2)0 asks the table for id 0, which is Btc_anchor.
            /// </summary>
            public static explicit operator RfBtcCurrentRoleStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// (RfBtcCurrentRoleStep_7_2)"btc passive" passes the spaced name to
            /// Steps.GetStepByName. The string "Btc_passive" matches no name registered in this
            /// class.
            /// </summary>
            public static explicit operator RfBtcCurrentRoleStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 7.2 IC pin function values: 24 real entries with ids 0 (DISABLED) through 23
        /// (STANDBY_CLOCK), plus UnknownStepValue at -1.
        /// </summary>
        public sealed class RfIcPinConfigurationStep_7_2 : Step
        {
            public static readonly RfIcPinConfigurationStep_7_2 UnknownStepValue = new RfIcPinConfigurationStep_7_2(-1, "UnknownStepValue - WirelessBT 7.2 - RfIcPinConfiguration");
            /// <summary>
            /// DISABLED takes id 0, so a raw 0 cast to this type asks the table for the disabled
            /// entry rather than the unknown one.
            /// </summary>
            public static readonly RfIcPinConfigurationStep_7_2 DISABLED = new RfIcPinConfigurationStep_7_2(0, "DISABLED");
            public static readonly RfIcPinConfigurationStep_7_2 WAKEUP_RF = new RfIcPinConfigurationStep_7_2(1, "WAKEUP_RF");
            public static readonly RfIcPinConfigurationStep_7_2 SPI0_CS = new RfIcPinConfigurationStep_7_2(2, "SPI0_CS");
            public static readonly RfIcPinConfigurationStep_7_2 SPI0_CK = new RfIcPinConfigurationStep_7_2(3, "SPI0_CK");
            public static readonly RfIcPinConfigurationStep_7_2 SPI0_SO = new RfIcPinConfigurationStep_7_2(4, "SPI0_SO");
            public static readonly RfIcPinConfigurationStep_7_2 SPI0_SI = new RfIcPinConfigurationStep_7_2(5, "SPI0_SI");
            public static readonly RfIcPinConfigurationStep_7_2 SPI_IRQ0_SR = new RfIcPinConfigurationStep_7_2(6, "SPI_IRQ0_SR");
            public static readonly RfIcPinConfigurationStep_7_2 SPI_IRQ1 = new RfIcPinConfigurationStep_7_2(7, "SPI_IRQ1");
            public static readonly RfIcPinConfigurationStep_7_2 I2S_FRAME = new RfIcPinConfigurationStep_7_2(8, "I2S_FRAME");
            public static readonly RfIcPinConfigurationStep_7_2 I2S_CLK = new RfIcPinConfigurationStep_7_2(9, "I2S_CLK");
            public static readonly RfIcPinConfigurationStep_7_2 I2S_SERO = new RfIcPinConfigurationStep_7_2(10, "I2S_SERO");
            public static readonly RfIcPinConfigurationStep_7_2 I2S_SERI = new RfIcPinConfigurationStep_7_2(11, "I2S_SERI");
            public static readonly RfIcPinConfigurationStep_7_2 I2C_SCL_AUTH = new RfIcPinConfigurationStep_7_2(12, "I2C_SCL_AUTH");
            public static readonly RfIcPinConfigurationStep_7_2 I2C_SDA_AUTH = new RfIcPinConfigurationStep_7_2(13, "I2C_SDA_AUTH");
            public static readonly RfIcPinConfigurationStep_7_2 UART_TX = new RfIcPinConfigurationStep_7_2(14, "UART_TX");
            public static readonly RfIcPinConfigurationStep_7_2 UART_RX = new RfIcPinConfigurationStep_7_2(15, "UART_RX");
            /// <summary>
            /// Ids rise by one in declaration order. The three COEX entries hold 16, 17 and 18, so
            /// each id equals the entry's position counted from DISABLED at 0.
            /// </summary>
            public static readonly RfIcPinConfigurationStep_7_2 COEX0 = new RfIcPinConfigurationStep_7_2(16, "COEX0");
            public static readonly RfIcPinConfigurationStep_7_2 COEX1 = new RfIcPinConfigurationStep_7_2(17, "COEX1");
            public static readonly RfIcPinConfigurationStep_7_2 COEX2 = new RfIcPinConfigurationStep_7_2(18, "COEX2");
            public static readonly RfIcPinConfigurationStep_7_2 GPIO_IN_1 = new RfIcPinConfigurationStep_7_2(19, "GPIO_IN_1");
            public static readonly RfIcPinConfigurationStep_7_2 GPIO_IN_2 = new RfIcPinConfigurationStep_7_2(20, "GPIO_IN_2");
            public static readonly RfIcPinConfigurationStep_7_2 GPIO_OUT_1 = new RfIcPinConfigurationStep_7_2(21, "GPIO_OUT_1");
            public static readonly RfIcPinConfigurationStep_7_2 GPIO_OUT_2 = new RfIcPinConfigurationStep_7_2(22, "GPIO_OUT_2");
            public static readonly RfIcPinConfigurationStep_7_2 STANDBY_CLOCK = new RfIcPinConfigurationStep_7_2(23, "STANDBY_CLOCK");

            /// <summary>
            /// 25 arguments: UnknownStepValue and then all 24 pin functions, in the same order as
            /// they are declared above.
            /// </summary>
            public static readonly Steps<RfIcPinConfigurationStep_7_2> Steps = new Steps<RfIcPinConfigurationStep_7_2>(UnknownStepValue,
                DISABLED,
                WAKEUP_RF,
                SPI0_CS,
                SPI0_CK,
                SPI0_SO,
                SPI0_SI,
                SPI_IRQ0_SR,
                SPI_IRQ1,
                I2S_FRAME,
                I2S_CLK,
                I2S_SERO,
                I2S_SERI,
                I2C_SCL_AUTH,
                I2C_SDA_AUTH,
                UART_TX,
                UART_RX,
                COEX0,
                COEX1,
                COEX2,
                GPIO_IN_1,
                GPIO_IN_2,
                GPIO_OUT_1,
                GPIO_OUT_2,
                STANDBY_CLOCK);


            /// <summary>
            /// Private, so the pin set cannot be extended from outside. A new pin function would
            /// need a field above and an entry in the table.
            /// </summary>
            private RfIcPinConfigurationStep_7_2(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// For example, (RfIcPinConfigurationStep_7_2)14 asks Steps.GetStepByID for id 14,
            /// which is UART_TX.
            /// </summary>
            public static explicit operator RfIcPinConfigurationStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Field and display names match exactly here, including case, so "SPI0_CS" finds id 2.
            /// </summary>
            public static explicit operator RfIcPinConfigurationStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 7.2 operating modes: ids 0 to 6 run from "RF off" to "DFU forced".
        /// CommandInput_RfOpModeStep_7_2 has the same ids and names, but it is a separate type, so
        /// values of one cannot be assigned to the other.
        /// </summary>
        public sealed class RfOperatingModeStep_7_2 : Step
        {
            public static readonly RfOperatingModeStep_7_2 UnknownStepValue = new RfOperatingModeStep_7_2(-1, "UnknownStepValue - WirelessBT 7.2 - RfOperatingMode");
            /// <summary>
            /// Display names such as "RF off" and "low power" contain spaces and differ in case
            /// from the field names RF_off and Low_power.
            /// </summary>
            public static readonly RfOperatingModeStep_7_2 RF_off = new RfOperatingModeStep_7_2(0, "RF off");
            public static readonly RfOperatingModeStep_7_2 RF_on = new RfOperatingModeStep_7_2(1, "RF on");
            public static readonly RfOperatingModeStep_7_2 Low_power = new RfOperatingModeStep_7_2(2, "low power");
            public static readonly RfOperatingModeStep_7_2 Standby = new RfOperatingModeStep_7_2(3, "standby");
            public static readonly RfOperatingModeStep_7_2 Disabled = new RfOperatingModeStep_7_2(4, "disabled");
            public static readonly RfOperatingModeStep_7_2 DFU = new RfOperatingModeStep_7_2(5, "DFU");
            public static readonly RfOperatingModeStep_7_2 DFU_forced = new RfOperatingModeStep_7_2(6, "DFU forced");

            /// <summary>
            /// Eight arguments: the unknown value, then the seven modes in id order from 0 to 6.
            /// </summary>
            public static readonly Steps<RfOperatingModeStep_7_2> Steps = new Steps<RfOperatingModeStep_7_2>(UnknownStepValue,
                RF_off,
                RF_on,
                Low_power,
                Standby,
                Disabled,
                DFU,
                DFU_forced);


            private RfOperatingModeStep_7_2(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfOperatingModeStep_7_2)5 resolves through this class's own table to DFU. The
            /// result has this type, even though the command-input mode class also uses id 5 for
            /// DFU.
            /// </summary>
            public static explicit operator RfOperatingModeStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name lookup needs the spaced form, for example "DFU forced" for id 6.
            /// </summary>
            public static explicit operator RfOperatingModeStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 7.2 standby clock choices: id 0 "Use XTAL" and id 1 "Clk Injection", plus
        /// UnknownStepValue at -1.
        /// </summary>
        public sealed class RfStandByClockSelectionStep_7_2 : Step
        {
            public static readonly RfStandByClockSelectionStep_7_2 UnknownStepValue = new RfStandByClockSelectionStep_7_2(-1, "UnknownStepValue - WirelessBT 7.2 - RfStandByClockSelection");
            public static readonly RfStandByClockSelectionStep_7_2 Use_XTAL = new RfStandByClockSelectionStep_7_2(0, "Use XTAL");
            public static readonly RfStandByClockSelectionStep_7_2 Clk_Injection = new RfStandByClockSelectionStep_7_2(1, "Clk Injection");

            /// <summary>
            /// Three arguments, listed in id order. All three must already be initialized, which
            /// their earlier declarations ensure.
            /// </summary>
            public static readonly Steps<RfStandByClockSelectionStep_7_2> Steps = new Steps<RfStandByClockSelectionStep_7_2>(UnknownStepValue,
                Use_XTAL,
                Clk_Injection);


            private RfStandByClockSelectionStep_7_2(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfStandByClockSelectionStep_7_2)1 asks the table for id 1, which is Clk_Injection.
            /// </summary>
            public static explicit operator RfStandByClockSelectionStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string must be the spaced display name, such as "Use XTAL", not the field name
            /// Use_XTAL.
            /// </summary>
            public static explicit operator RfStandByClockSelectionStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 7.2 keep-alive interval choices for a command input. Id 0 turns keep-alive
        /// off, and each id n from 1 to 15 names an interval of n times 30 seconds: id 4 is
        /// "120sec" and id 15 is "450sec".
        /// </summary>
        public sealed class CommandInput_KeepAliveSendIntervalStep_7_2 : Step
        {
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_7_2(-1, "UnknownStepValue - WirelessBT 7.2 - KeepAliveSendInterval");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_7_2(0, "KeepAliveOff");
            /// <summary>
            /// The field names start with an underscore because a C# identifier cannot begin with a
            /// digit. The display name drops it, so the string cast takes "30sec".
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _30sec = new CommandInput_KeepAliveSendIntervalStep_7_2(1, "30sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _60sec = new CommandInput_KeepAliveSendIntervalStep_7_2(2, "60sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _90sec = new CommandInput_KeepAliveSendIntervalStep_7_2(3, "90sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _120sec = new CommandInput_KeepAliveSendIntervalStep_7_2(4, "120sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _150sec = new CommandInput_KeepAliveSendIntervalStep_7_2(5, "150sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _180sec = new CommandInput_KeepAliveSendIntervalStep_7_2(6, "180sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _210sec = new CommandInput_KeepAliveSendIntervalStep_7_2(7, "210sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _240sec = new CommandInput_KeepAliveSendIntervalStep_7_2(8, "240sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _270sec = new CommandInput_KeepAliveSendIntervalStep_7_2(9, "270sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _300sec = new CommandInput_KeepAliveSendIntervalStep_7_2(10, "300sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _330sec = new CommandInput_KeepAliveSendIntervalStep_7_2(11, "330sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _360sec = new CommandInput_KeepAliveSendIntervalStep_7_2(12, "360sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _390sec = new CommandInput_KeepAliveSendIntervalStep_7_2(13, "390sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _420sec = new CommandInput_KeepAliveSendIntervalStep_7_2(14, "420sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_7_2 _450sec = new CommandInput_KeepAliveSendIntervalStep_7_2(15, "450sec");

            /// <summary>
            /// 17 arguments: UnknownStepValue, KeepAliveOff, then the 15 intervals in rising order.
            /// </summary>
            public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_7_2> Steps = new Steps<CommandInput_KeepAliveSendIntervalStep_7_2>(UnknownStepValue,
                KeepAliveOff,
                _30sec,
                _60sec,
                _90sec,
                _120sec,
                _150sec,
                _180sec,
                _210sec,
                _240sec,
                _270sec,
                _300sec,
                _330sec,
                _360sec,
                _390sec,
                _420sec,
                _450sec);


            /// <summary>
            /// Private, so only the 30-second multiples listed above exist in this version. A value
            /// such as 45 seconds has no instance.
            /// </summary>
            private CommandInput_KeepAliveSendIntervalStep_7_2(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// The cast takes the step index, not a number of seconds.
            /// (CommandInput_KeepAliveSendIntervalStep_7_2)2 asks for id 2, which is _60sec, while
            /// passing 60 asks for an id that no entry here holds.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Takes the display string with its unit, for example "300sec" for id 10.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the operating modes accepted as a 7.2 command input, with the same ids 0 to 6 and
        /// names as RfOperatingModeStep_7_2 but as a distinct type.
        /// </summary>
        public sealed class CommandInput_RfOpModeStep_7_2 : Step
        {
            /// <summary>
            /// The name ends in "RfOpMode", which separates it from the "RfOperatingMode" unknown
            /// even though both use id -1 in version 7.2.
            /// </summary>
            public static readonly CommandInput_RfOpModeStep_7_2 UnknownStepValue = new CommandInput_RfOpModeStep_7_2(-1, "UnknownStepValue - WirelessBT 7.2 - RfOpMode");
            public static readonly CommandInput_RfOpModeStep_7_2 RF_off = new CommandInput_RfOpModeStep_7_2(0, "RF off");
            public static readonly CommandInput_RfOpModeStep_7_2 RF_on = new CommandInput_RfOpModeStep_7_2(1, "RF on");
            public static readonly CommandInput_RfOpModeStep_7_2 Low_power = new CommandInput_RfOpModeStep_7_2(2, "low power");
            public static readonly CommandInput_RfOpModeStep_7_2 Standby = new CommandInput_RfOpModeStep_7_2(3, "standby");
            public static readonly CommandInput_RfOpModeStep_7_2 Disabled = new CommandInput_RfOpModeStep_7_2(4, "disabled");
            public static readonly CommandInput_RfOpModeStep_7_2 DFU = new CommandInput_RfOpModeStep_7_2(5, "DFU");
            public static readonly CommandInput_RfOpModeStep_7_2 DFU_forced = new CommandInput_RfOpModeStep_7_2(6, "DFU forced");

            /// <summary>
            /// Eight arguments in id order. Values must be added here and above together so the
            /// cast operators can reach them.
            /// </summary>
            public static readonly Steps<CommandInput_RfOpModeStep_7_2> Steps = new Steps<CommandInput_RfOpModeStep_7_2>(UnknownStepValue,
                RF_off,
                RF_on,
                Low_power,
                Standby,
                Disabled,
                DFU,
                DFU_forced);


            private CommandInput_RfOpModeStep_7_2(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (CommandInput_RfOpModeStep_7_2)1 asks this class's table for id 1 and returns RF_on
            /// of this type.
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Takes the spaced display name, for example "standby" for id 3.
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds a two-way choice for a 7.2 command input: id 0 ClearAll and id 1 ClearAllButMe,
        /// plus UnknownStepValue at -1.
        /// </summary>
        public sealed class CommandInput_ClearAllOrAllButMeStep_7_2 : Step
        {
            public static readonly CommandInput_ClearAllOrAllButMeStep_7_2 UnknownStepValue = new CommandInput_ClearAllOrAllButMeStep_7_2(-1, "UnknownStepValue - WirelessBT 7.2 - ClearAllOrAllButMe");
            public static readonly CommandInput_ClearAllOrAllButMeStep_7_2 ClearAll = new CommandInput_ClearAllOrAllButMeStep_7_2(0, "ClearAll");
            public static readonly CommandInput_ClearAllOrAllButMeStep_7_2 ClearAllButMe = new CommandInput_ClearAllOrAllButMeStep_7_2(1, "ClearAllButMe");

            /// <summary>
            /// Three arguments: the unknown value, then the two choices in id order.
            /// </summary>
            public static readonly Steps<CommandInput_ClearAllOrAllButMeStep_7_2> Steps = new Steps<CommandInput_ClearAllOrAllButMeStep_7_2>(UnknownStepValue,
                ClearAll,
                ClearAllButMe);


            private CommandInput_ClearAllOrAllButMeStep_7_2(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (CommandInput_ClearAllOrAllButMeStep_7_2)1 asks the table for id 1, which is
            /// ClearAllButMe.
            /// </summary>
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_7_2(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Field and display names match here, so "ClearAll" finds id 0.
            /// </summary>
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_7_2(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// This attribute makes the compiler warn, with the given message, wherever code refers to
        /// this 9.0 type. It changes neither the values nor the lookups, whose ids and names match
        /// the 7.2 and 9.1 RfAvailable types.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfAvailableStep_9_0 : Step
        {
            /// <summary>
            /// Id -1 with a name tagged "9.0 - RfAvailable", distinct from the other two versions'
            /// unknown names.
            /// </summary>
            public static readonly RfAvailableStep_9_0 UnknownStepValue = new RfAvailableStep_9_0(-1, "UnknownStepValue - WirelessBT 9.0 - RfAvailable");
            public static readonly RfAvailableStep_9_0 NoAdditionalHW = new RfAvailableStep_9_0(0, "NoAdditionalHW");
            public static readonly RfAvailableStep_9_0 RFAvailable = new RfAvailableStep_9_0(1, "RFAvailable");

            /// <summary>
            /// Three arguments, listed in id order after the instances exist. The same
            /// textual-order rule applies as in every class here.
            /// </summary>
            public static readonly Steps<RfAvailableStep_9_0> Steps = new Steps<RfAvailableStep_9_0>(UnknownStepValue,
                NoAdditionalHW,
                RFAvailable);


            private RfAvailableStep_9_0(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfAvailableStep_9_0)0 asks for id 0, which is NoAdditionalHW. Writing this cast
            /// also raises the obsolete warning, because it names the type.
            /// </summary>
            public static explicit operator RfAvailableStep_9_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator RfAvailableStep_9_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Marked obsolete like the rest of the 9.0 set. The boot states inside are the same ids 0
        /// to 7 as in the other versions.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfBootStateStep_9_0 : Step
        {
            public static readonly RfBootStateStep_9_0 UnknownStepValue = new RfBootStateStep_9_0(-1, "UnknownStepValue - WirelessBT 9.0 - RfBootState");
            public static readonly RfBootStateStep_9_0 Init = new RfBootStateStep_9_0(0, "Init");
            public static readonly RfBootStateStep_9_0 Headercheck = new RfBootStateStep_9_0(1, "Headercheck");
            public static readonly RfBootStateStep_9_0 Uploading = new RfBootStateStep_9_0(2, "Uploading");
            public static readonly RfBootStateStep_9_0 Ready = new RfBootStateStep_9_0(3, "Ready");
            public static readonly RfBootStateStep_9_0 ImageCorrupt = new RfBootStateStep_9_0(4, "ImageCorrupt");
            /// <summary>
            /// Reserved slot at id 5, kept so that ids 0 to 7 have no gap.
            /// </summary>
            public static readonly RfBootStateStep_9_0 Reserved1 = new RfBootStateStep_9_0(5, "Reserved1");
            public static readonly RfBootStateStep_9_0 BootFailed = new RfBootStateStep_9_0(6, "BootFailed");
            public static readonly RfBootStateStep_9_0 ErrorInConfig = new RfBootStateStep_9_0(7, "ErrorInConfig");

            /// <summary>
            /// Nine arguments from -1 to 7 in id order.
            /// </summary>
            public static readonly Steps<RfBootStateStep_9_0> Steps = new Steps<RfBootStateStep_9_0>(UnknownStepValue,
                Init,
                Headercheck,
                Uploading,
                Ready,
                ImageCorrupt,
                Reserved1,
                BootFailed,
                ErrorInConfig);


            private RfBootStateStep_9_0(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfBootStateStep_9_0)6 asks for id 6, which is BootFailed.
            /// </summary>
            public static explicit operator RfBootStateStep_9_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// "ErrorInConfig" finds id 7. The names have no spaces, so field and display names
            /// agree.
            /// </summary>
            public static explicit operator RfBootStateStep_9_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// An obsolete 9.0 copy of the two BTC roles: "btc anchor" at 0 and "btc passive" at 1.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfBtcCurrentRoleStep_9_0 : Step
        {
            public static readonly RfBtcCurrentRoleStep_9_0 UnknownStepValue = new RfBtcCurrentRoleStep_9_0(-1, "UnknownStepValue - WirelessBT 9.0 - RfBtcCurrentRole");
            public static readonly RfBtcCurrentRoleStep_9_0 Btc_anchor = new RfBtcCurrentRoleStep_9_0(0, "btc anchor");
            public static readonly RfBtcCurrentRoleStep_9_0 Btc_passive = new RfBtcCurrentRoleStep_9_0(1, "btc passive");

            /// <summary>
            /// Three arguments, listed in id order.
            /// </summary>
            public static readonly Steps<RfBtcCurrentRoleStep_9_0> Steps = new Steps<RfBtcCurrentRoleStep_9_0>(UnknownStepValue,
                Btc_anchor,
                Btc_passive);


            private RfBtcCurrentRoleStep_9_0(int id, string name) : base(id, name)
            {
            }
            public static explicit operator RfBtcCurrentRoleStep_9_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The cast needs the lower-case spaced form, for example "btc anchor" rather than
            /// "Btc_anchor".
            /// </summary>
            public static explicit operator RfBtcCurrentRoleStep_9_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// An obsolete 9.0 copy of the pin function set, with the same 24 entries and the same ids
        /// 0 to 23 as the 7.2 and 9.1 versions.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfIcPinConfigurationStep_9_0 : Step
        {
            public static readonly RfIcPinConfigurationStep_9_0 UnknownStepValue = new RfIcPinConfigurationStep_9_0(-1, "UnknownStepValue - WirelessBT 9.0 - RfIcPinConfiguration");
            public static readonly RfIcPinConfigurationStep_9_0 DISABLED = new RfIcPinConfigurationStep_9_0(0, "DISABLED");
            public static readonly RfIcPinConfigurationStep_9_0 WAKEUP_RF = new RfIcPinConfigurationStep_9_0(1, "WAKEUP_RF");
            public static readonly RfIcPinConfigurationStep_9_0 SPI0_CS = new RfIcPinConfigurationStep_9_0(2, "SPI0_CS");
            public static readonly RfIcPinConfigurationStep_9_0 SPI0_CK = new RfIcPinConfigurationStep_9_0(3, "SPI0_CK");
            public static readonly RfIcPinConfigurationStep_9_0 SPI0_SO = new RfIcPinConfigurationStep_9_0(4, "SPI0_SO");
            public static readonly RfIcPinConfigurationStep_9_0 SPI0_SI = new RfIcPinConfigurationStep_9_0(5, "SPI0_SI");
            public static readonly RfIcPinConfigurationStep_9_0 SPI_IRQ0_SR = new RfIcPinConfigurationStep_9_0(6, "SPI_IRQ0_SR");
            public static readonly RfIcPinConfigurationStep_9_0 SPI_IRQ1 = new RfIcPinConfigurationStep_9_0(7, "SPI_IRQ1");
            /// <summary>
            /// The I2S entries take ids 8 to 11 in declaration order.
            /// </summary>
            public static readonly RfIcPinConfigurationStep_9_0 I2S_FRAME = new RfIcPinConfigurationStep_9_0(8, "I2S_FRAME");
            public static readonly RfIcPinConfigurationStep_9_0 I2S_CLK = new RfIcPinConfigurationStep_9_0(9, "I2S_CLK");
            public static readonly RfIcPinConfigurationStep_9_0 I2S_SERO = new RfIcPinConfigurationStep_9_0(10, "I2S_SERO");
            public static readonly RfIcPinConfigurationStep_9_0 I2S_SERI = new RfIcPinConfigurationStep_9_0(11, "I2S_SERI");
            public static readonly RfIcPinConfigurationStep_9_0 I2C_SCL_AUTH = new RfIcPinConfigurationStep_9_0(12, "I2C_SCL_AUTH");
            public static readonly RfIcPinConfigurationStep_9_0 I2C_SDA_AUTH = new RfIcPinConfigurationStep_9_0(13, "I2C_SDA_AUTH");
            public static readonly RfIcPinConfigurationStep_9_0 UART_TX = new RfIcPinConfigurationStep_9_0(14, "UART_TX");
            public static readonly RfIcPinConfigurationStep_9_0 UART_RX = new RfIcPinConfigurationStep_9_0(15, "UART_RX");
            public static readonly RfIcPinConfigurationStep_9_0 COEX0 = new RfIcPinConfigurationStep_9_0(16, "COEX0");
            public static readonly RfIcPinConfigurationStep_9_0 COEX1 = new RfIcPinConfigurationStep_9_0(17, "COEX1");
            public static readonly RfIcPinConfigurationStep_9_0 COEX2 = new RfIcPinConfigurationStep_9_0(18, "COEX2");
            public static readonly RfIcPinConfigurationStep_9_0 GPIO_IN_1 = new RfIcPinConfigurationStep_9_0(19, "GPIO_IN_1");
            public static readonly RfIcPinConfigurationStep_9_0 GPIO_IN_2 = new RfIcPinConfigurationStep_9_0(20, "GPIO_IN_2");
            public static readonly RfIcPinConfigurationStep_9_0 GPIO_OUT_1 = new RfIcPinConfigurationStep_9_0(21, "GPIO_OUT_1");
            public static readonly RfIcPinConfigurationStep_9_0 GPIO_OUT_2 = new RfIcPinConfigurationStep_9_0(22, "GPIO_OUT_2");
            public static readonly RfIcPinConfigurationStep_9_0 STANDBY_CLOCK = new RfIcPinConfigurationStep_9_0(23, "STANDBY_CLOCK");

            /// <summary>
            /// 25 arguments: UnknownStepValue and then all 24 pin functions, in id order.
            /// </summary>
            public static readonly Steps<RfIcPinConfigurationStep_9_0> Steps = new Steps<RfIcPinConfigurationStep_9_0>(UnknownStepValue,
                DISABLED,
                WAKEUP_RF,
                SPI0_CS,
                SPI0_CK,
                SPI0_SO,
                SPI0_SI,
                SPI_IRQ0_SR,
                SPI_IRQ1,
                I2S_FRAME,
                I2S_CLK,
                I2S_SERO,
                I2S_SERI,
                I2C_SCL_AUTH,
                I2C_SDA_AUTH,
                UART_TX,
                UART_RX,
                COEX0,
                COEX1,
                COEX2,
                GPIO_IN_1,
                GPIO_IN_2,
                GPIO_OUT_1,
                GPIO_OUT_2,
                STANDBY_CLOCK);


            private RfIcPinConfigurationStep_9_0(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfIcPinConfigurationStep_9_0)23 asks for id 23, which is STANDBY_CLOCK.
            /// </summary>
            public static explicit operator RfIcPinConfigurationStep_9_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator RfIcPinConfigurationStep_9_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// An obsolete 9.0 copy of the operating modes, with ids 0 to 6.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfOperatingModeStep_9_0 : Step
        {
            public static readonly RfOperatingModeStep_9_0 UnknownStepValue = new RfOperatingModeStep_9_0(-1, "UnknownStepValue - WirelessBT 9.0 - RfOperatingMode");
            public static readonly RfOperatingModeStep_9_0 RF_off = new RfOperatingModeStep_9_0(0, "RF off");
            public static readonly RfOperatingModeStep_9_0 RF_on = new RfOperatingModeStep_9_0(1, "RF on");
            public static readonly RfOperatingModeStep_9_0 Low_power = new RfOperatingModeStep_9_0(2, "low power");
            public static readonly RfOperatingModeStep_9_0 Standby = new RfOperatingModeStep_9_0(3, "standby");
            public static readonly RfOperatingModeStep_9_0 Disabled = new RfOperatingModeStep_9_0(4, "disabled");
            public static readonly RfOperatingModeStep_9_0 DFU = new RfOperatingModeStep_9_0(5, "DFU");
            public static readonly RfOperatingModeStep_9_0 DFU_forced = new RfOperatingModeStep_9_0(6, "DFU forced");

            /// <summary>
            /// Eight arguments in id order from -1 to 6.
            /// </summary>
            public static readonly Steps<RfOperatingModeStep_9_0> Steps = new Steps<RfOperatingModeStep_9_0>(UnknownStepValue,
                RF_off,
                RF_on,
                Low_power,
                Standby,
                Disabled,
                DFU,
                DFU_forced);


            private RfOperatingModeStep_9_0(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfOperatingModeStep_9_0)2 asks for id 2, which is Low_power.
            /// </summary>
            public static explicit operator RfOperatingModeStep_9_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string must be the display form, for example "low power" with a space.
            /// </summary>
            public static explicit operator RfOperatingModeStep_9_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// An obsolete 9.0 copy of the two standby clock choices.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RfStandByClockSelectionStep_9_0 : Step
        {
            public static readonly RfStandByClockSelectionStep_9_0 UnknownStepValue = new RfStandByClockSelectionStep_9_0(-1, "UnknownStepValue - WirelessBT 9.0 - RfStandByClockSelection");
            public static readonly RfStandByClockSelectionStep_9_0 Use_XTAL = new RfStandByClockSelectionStep_9_0(0, "Use XTAL");
            public static readonly RfStandByClockSelectionStep_9_0 Clk_Injection = new RfStandByClockSelectionStep_9_0(1, "Clk Injection");

            /// <summary>
            /// Three arguments, listed in id order.
            /// </summary>
            public static readonly Steps<RfStandByClockSelectionStep_9_0> Steps = new Steps<RfStandByClockSelectionStep_9_0>(UnknownStepValue,
                Use_XTAL,
                Clk_Injection);


            private RfStandByClockSelectionStep_9_0(int id, string name) : base(id, name)
            {
            }
            public static explicit operator RfStandByClockSelectionStep_9_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// "Clk Injection" with its space finds id 1.
            /// </summary>
            public static explicit operator RfStandByClockSelectionStep_9_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// An obsolete 9.0 copy of the keep-alive intervals. Id n still stands for n times 30
        /// seconds, from 1 to 15.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_KeepAliveSendIntervalStep_9_0 : Step
        {
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_9_0(-1, "UnknownStepValue - WirelessBT 9.0 - KeepAliveSendInterval");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_9_0(0, "KeepAliveOff");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _30sec = new CommandInput_KeepAliveSendIntervalStep_9_0(1, "30sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _60sec = new CommandInput_KeepAliveSendIntervalStep_9_0(2, "60sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _90sec = new CommandInput_KeepAliveSendIntervalStep_9_0(3, "90sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _120sec = new CommandInput_KeepAliveSendIntervalStep_9_0(4, "120sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _150sec = new CommandInput_KeepAliveSendIntervalStep_9_0(5, "150sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _180sec = new CommandInput_KeepAliveSendIntervalStep_9_0(6, "180sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _210sec = new CommandInput_KeepAliveSendIntervalStep_9_0(7, "210sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _240sec = new CommandInput_KeepAliveSendIntervalStep_9_0(8, "240sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _270sec = new CommandInput_KeepAliveSendIntervalStep_9_0(9, "270sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _300sec = new CommandInput_KeepAliveSendIntervalStep_9_0(10, "300sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _330sec = new CommandInput_KeepAliveSendIntervalStep_9_0(11, "330sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _360sec = new CommandInput_KeepAliveSendIntervalStep_9_0(12, "360sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _390sec = new CommandInput_KeepAliveSendIntervalStep_9_0(13, "390sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _420sec = new CommandInput_KeepAliveSendIntervalStep_9_0(14, "420sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_0 _450sec = new CommandInput_KeepAliveSendIntervalStep_9_0(15, "450sec");

            /// <summary>
            /// 17 arguments: the unknown value, KeepAliveOff at 0, then the intervals up to _450sec
            /// at 15.
            /// </summary>
            public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_9_0> Steps = new Steps<CommandInput_KeepAliveSendIntervalStep_9_0>(UnknownStepValue,
                KeepAliveOff,
                _30sec,
                _60sec,
                _90sec,
                _120sec,
                _150sec,
                _180sec,
                _210sec,
                _240sec,
                _270sec,
                _300sec,
                _330sec,
                _360sec,
                _390sec,
                _420sec,
                _450sec);


            private CommandInput_KeepAliveSendIntervalStep_9_0(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// The cast takes an index: (CommandInput_KeepAliveSendIntervalStep_9_0)6 gives
            /// _180sec, since 6 times 30 is 180.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_9_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_9_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// An obsolete 9.0 copy of the command-input operating modes, kept as a separate type from
        /// RfOperatingModeStep_9_0.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_RfOpModeStep_9_0 : Step
        {
            public static readonly CommandInput_RfOpModeStep_9_0 UnknownStepValue = new CommandInput_RfOpModeStep_9_0(-1, "UnknownStepValue - WirelessBT 9.0 - RfOpMode");
            public static readonly CommandInput_RfOpModeStep_9_0 RF_off = new CommandInput_RfOpModeStep_9_0(0, "RF off");
            public static readonly CommandInput_RfOpModeStep_9_0 RF_on = new CommandInput_RfOpModeStep_9_0(1, "RF on");
            public static readonly CommandInput_RfOpModeStep_9_0 Low_power = new CommandInput_RfOpModeStep_9_0(2, "low power");
            public static readonly CommandInput_RfOpModeStep_9_0 Standby = new CommandInput_RfOpModeStep_9_0(3, "standby");
            public static readonly CommandInput_RfOpModeStep_9_0 Disabled = new CommandInput_RfOpModeStep_9_0(4, "disabled");
            public static readonly CommandInput_RfOpModeStep_9_0 DFU = new CommandInput_RfOpModeStep_9_0(5, "DFU");
            public static readonly CommandInput_RfOpModeStep_9_0 DFU_forced = new CommandInput_RfOpModeStep_9_0(6, "DFU forced");

            /// <summary>
            /// Eight arguments in id order.
            /// </summary>
            public static readonly Steps<CommandInput_RfOpModeStep_9_0> Steps = new Steps<CommandInput_RfOpModeStep_9_0>(UnknownStepValue,
                RF_off,
                RF_on,
                Low_power,
                Standby,
                Disabled,
                DFU,
                DFU_forced);


            private CommandInput_RfOpModeStep_9_0(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (CommandInput_RfOpModeStep_9_0)4 asks for id 4, which is Disabled.
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_9_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_RfOpModeStep_9_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// An obsolete 9.0 copy of the ClearAll and ClearAllButMe choice.
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class CommandInput_ClearAllOrAllButMeStep_9_0 : Step
        {
            public static readonly CommandInput_ClearAllOrAllButMeStep_9_0 UnknownStepValue = new CommandInput_ClearAllOrAllButMeStep_9_0(-1, "UnknownStepValue - WirelessBT 9.0 - ClearAllOrAllButMe");
            public static readonly CommandInput_ClearAllOrAllButMeStep_9_0 ClearAll = new CommandInput_ClearAllOrAllButMeStep_9_0(0, "ClearAll");
            public static readonly CommandInput_ClearAllOrAllButMeStep_9_0 ClearAllButMe = new CommandInput_ClearAllOrAllButMeStep_9_0(1, "ClearAllButMe");

            /// <summary>
            /// Three arguments, listed in id order.
            /// </summary>
            public static readonly Steps<CommandInput_ClearAllOrAllButMeStep_9_0> Steps = new Steps<CommandInput_ClearAllOrAllButMeStep_9_0>(UnknownStepValue,
                ClearAll,
                ClearAllButMe);


            private CommandInput_ClearAllOrAllButMeStep_9_0(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (CommandInput_ClearAllOrAllButMeStep_9_0)0 asks for id 0, which is ClearAll.
            /// </summary>
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_9_0(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_9_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 9.1 RfAvailable values. Unlike the 9.0 set it carries no Obsolete attribute,
        /// so code using it compiles without that warning.
        /// </summary>
        public sealed class RfAvailableStep_9_1 : Step
        {
            /// <summary>
            /// The name is tagged "9.1 - RfAvailable", which keeps it apart from the 7.2 and 9.0
            /// unknown values.
            /// </summary>
            public static readonly RfAvailableStep_9_1 UnknownStepValue = new RfAvailableStep_9_1(-1, "UnknownStepValue - WirelessBT 9.1 - RfAvailable");
            public static readonly RfAvailableStep_9_1 NoAdditionalHW = new RfAvailableStep_9_1(0, "NoAdditionalHW");
            public static readonly RfAvailableStep_9_1 RFAvailable = new RfAvailableStep_9_1(1, "RFAvailable");

            /// <summary>
            /// Three arguments, declared after the instances so none of them is null yet.
            /// </summary>
            public static readonly Steps<RfAvailableStep_9_1> Steps = new Steps<RfAvailableStep_9_1>(UnknownStepValue,
                NoAdditionalHW,
                RFAvailable);


            private RfAvailableStep_9_1(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfAvailableStep_9_1)1 asks this version's table for id 1, which is RFAvailable.
            /// </summary>
            public static explicit operator RfAvailableStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator RfAvailableStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 9.1 boot states, ids 0 to 7, with the same names as the older versions.
        /// </summary>
        public sealed class RfBootStateStep_9_1 : Step
        {
            public static readonly RfBootStateStep_9_1 UnknownStepValue = new RfBootStateStep_9_1(-1, "UnknownStepValue - WirelessBT 9.1 - RfBootState");
            public static readonly RfBootStateStep_9_1 Init = new RfBootStateStep_9_1(0, "Init");
            public static readonly RfBootStateStep_9_1 Headercheck = new RfBootStateStep_9_1(1, "Headercheck");
            public static readonly RfBootStateStep_9_1 Uploading = new RfBootStateStep_9_1(2, "Uploading");
            public static readonly RfBootStateStep_9_1 Ready = new RfBootStateStep_9_1(3, "Ready");
            public static readonly RfBootStateStep_9_1 ImageCorrupt = new RfBootStateStep_9_1(4, "ImageCorrupt");
            /// <summary>
            /// Reserved slot at id 5, kept so the boot-state ids stay contiguous.
            /// </summary>
            public static readonly RfBootStateStep_9_1 Reserved1 = new RfBootStateStep_9_1(5, "Reserved1");
            public static readonly RfBootStateStep_9_1 BootFailed = new RfBootStateStep_9_1(6, "BootFailed");
            public static readonly RfBootStateStep_9_1 ErrorInConfig = new RfBootStateStep_9_1(7, "ErrorInConfig");

            /// <summary>
            /// Nine arguments in id order, -1 through 7.
            /// </summary>
            public static readonly Steps<RfBootStateStep_9_1> Steps = new Steps<RfBootStateStep_9_1>(UnknownStepValue,
                Init,
                Headercheck,
                Uploading,
                Ready,
                ImageCorrupt,
                Reserved1,
                BootFailed,
                ErrorInConfig);


            private RfBootStateStep_9_1(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfBootStateStep_9_1)0 asks for id 0, which is Init.
            /// </summary>
            public static explicit operator RfBootStateStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// "Uploading" finds id 2, since field and display names match here.
            /// </summary>
            public static explicit operator RfBootStateStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 9.1 BTC roles, ids 0 and 1.
        /// </summary>
        public sealed class RfBtcCurrentRoleStep_9_1 : Step
        {
            public static readonly RfBtcCurrentRoleStep_9_1 UnknownStepValue = new RfBtcCurrentRoleStep_9_1(-1, "UnknownStepValue - WirelessBT 9.1 - RfBtcCurrentRole");
            public static readonly RfBtcCurrentRoleStep_9_1 Btc_anchor = new RfBtcCurrentRoleStep_9_1(0, "btc anchor");
            public static readonly RfBtcCurrentRoleStep_9_1 Btc_passive = new RfBtcCurrentRoleStep_9_1(1, "btc passive");

            /// <summary>
            /// Three arguments, listed in id order.
            /// </summary>
            public static readonly Steps<RfBtcCurrentRoleStep_9_1> Steps = new Steps<RfBtcCurrentRoleStep_9_1>(UnknownStepValue,
                Btc_anchor,
                Btc_passive);


            private RfBtcCurrentRoleStep_9_1(int id, string name) : base(id, name)
            {
            }
            public static explicit operator RfBtcCurrentRoleStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string must be the display form, such as "btc passive".
            /// </summary>
            public static explicit operator RfBtcCurrentRoleStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 9.1 pin function set, with the same 24 entries and ids 0 to 23 as the other
        /// versions.
        /// </summary>
        public sealed class RfIcPinConfigurationStep_9_1 : Step
        {
            public static readonly RfIcPinConfigurationStep_9_1 UnknownStepValue = new RfIcPinConfigurationStep_9_1(-1, "UnknownStepValue - WirelessBT 9.1 - RfIcPinConfiguration");
            public static readonly RfIcPinConfigurationStep_9_1 DISABLED = new RfIcPinConfigurationStep_9_1(0, "DISABLED");
            public static readonly RfIcPinConfigurationStep_9_1 WAKEUP_RF = new RfIcPinConfigurationStep_9_1(1, "WAKEUP_RF");
            public static readonly RfIcPinConfigurationStep_9_1 SPI0_CS = new RfIcPinConfigurationStep_9_1(2, "SPI0_CS");
            public static readonly RfIcPinConfigurationStep_9_1 SPI0_CK = new RfIcPinConfigurationStep_9_1(3, "SPI0_CK");
            public static readonly RfIcPinConfigurationStep_9_1 SPI0_SO = new RfIcPinConfigurationStep_9_1(4, "SPI0_SO");
            public static readonly RfIcPinConfigurationStep_9_1 SPI0_SI = new RfIcPinConfigurationStep_9_1(5, "SPI0_SI");
            public static readonly RfIcPinConfigurationStep_9_1 SPI_IRQ0_SR = new RfIcPinConfigurationStep_9_1(6, "SPI_IRQ0_SR");
            public static readonly RfIcPinConfigurationStep_9_1 SPI_IRQ1 = new RfIcPinConfigurationStep_9_1(7, "SPI_IRQ1");
            public static readonly RfIcPinConfigurationStep_9_1 I2S_FRAME = new RfIcPinConfigurationStep_9_1(8, "I2S_FRAME");
            public static readonly RfIcPinConfigurationStep_9_1 I2S_CLK = new RfIcPinConfigurationStep_9_1(9, "I2S_CLK");
            public static readonly RfIcPinConfigurationStep_9_1 I2S_SERO = new RfIcPinConfigurationStep_9_1(10, "I2S_SERO");
            public static readonly RfIcPinConfigurationStep_9_1 I2S_SERI = new RfIcPinConfigurationStep_9_1(11, "I2S_SERI");
            /// <summary>
            /// I2C_SCL_AUTH and I2C_SDA_AUTH take ids 12 and 13.
            /// </summary>
            public static readonly RfIcPinConfigurationStep_9_1 I2C_SCL_AUTH = new RfIcPinConfigurationStep_9_1(12, "I2C_SCL_AUTH");
            public static readonly RfIcPinConfigurationStep_9_1 I2C_SDA_AUTH = new RfIcPinConfigurationStep_9_1(13, "I2C_SDA_AUTH");
            public static readonly RfIcPinConfigurationStep_9_1 UART_TX = new RfIcPinConfigurationStep_9_1(14, "UART_TX");
            public static readonly RfIcPinConfigurationStep_9_1 UART_RX = new RfIcPinConfigurationStep_9_1(15, "UART_RX");
            public static readonly RfIcPinConfigurationStep_9_1 COEX0 = new RfIcPinConfigurationStep_9_1(16, "COEX0");
            public static readonly RfIcPinConfigurationStep_9_1 COEX1 = new RfIcPinConfigurationStep_9_1(17, "COEX1");
            public static readonly RfIcPinConfigurationStep_9_1 COEX2 = new RfIcPinConfigurationStep_9_1(18, "COEX2");
            public static readonly RfIcPinConfigurationStep_9_1 GPIO_IN_1 = new RfIcPinConfigurationStep_9_1(19, "GPIO_IN_1");
            public static readonly RfIcPinConfigurationStep_9_1 GPIO_IN_2 = new RfIcPinConfigurationStep_9_1(20, "GPIO_IN_2");
            public static readonly RfIcPinConfigurationStep_9_1 GPIO_OUT_1 = new RfIcPinConfigurationStep_9_1(21, "GPIO_OUT_1");
            public static readonly RfIcPinConfigurationStep_9_1 GPIO_OUT_2 = new RfIcPinConfigurationStep_9_1(22, "GPIO_OUT_2");
            public static readonly RfIcPinConfigurationStep_9_1 STANDBY_CLOCK = new RfIcPinConfigurationStep_9_1(23, "STANDBY_CLOCK");

            /// <summary>
            /// 25 arguments: UnknownStepValue and then all 24 pin functions, in id order.
            /// </summary>
            public static readonly Steps<RfIcPinConfigurationStep_9_1> Steps = new Steps<RfIcPinConfigurationStep_9_1>(UnknownStepValue,
                DISABLED,
                WAKEUP_RF,
                SPI0_CS,
                SPI0_CK,
                SPI0_SO,
                SPI0_SI,
                SPI_IRQ0_SR,
                SPI_IRQ1,
                I2S_FRAME,
                I2S_CLK,
                I2S_SERO,
                I2S_SERI,
                I2C_SCL_AUTH,
                I2C_SDA_AUTH,
                UART_TX,
                UART_RX,
                COEX0,
                COEX1,
                COEX2,
                GPIO_IN_1,
                GPIO_IN_2,
                GPIO_OUT_1,
                GPIO_OUT_2,
                STANDBY_CLOCK);


            private RfIcPinConfigurationStep_9_1(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfIcPinConfigurationStep_9_1)19 asks for id 19, which is GPIO_IN_1.
            /// </summary>
            public static explicit operator RfIcPinConfigurationStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string must match exactly, for example "GPIO_OUT_2" for id 22.
            /// </summary>
            public static explicit operator RfIcPinConfigurationStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 9.1 operating modes, ids 0 to 6. These are kept separate from
        /// CommandInput_RfOpModeStep_9_1 even though the values are the same.
        /// </summary>
        public sealed class RfOperatingModeStep_9_1 : Step
        {
            public static readonly RfOperatingModeStep_9_1 UnknownStepValue = new RfOperatingModeStep_9_1(-1, "UnknownStepValue - WirelessBT 9.1 - RfOperatingMode");
            public static readonly RfOperatingModeStep_9_1 RF_off = new RfOperatingModeStep_9_1(0, "RF off");
            public static readonly RfOperatingModeStep_9_1 RF_on = new RfOperatingModeStep_9_1(1, "RF on");
            public static readonly RfOperatingModeStep_9_1 Low_power = new RfOperatingModeStep_9_1(2, "low power");
            public static readonly RfOperatingModeStep_9_1 Standby = new RfOperatingModeStep_9_1(3, "standby");
            public static readonly RfOperatingModeStep_9_1 Disabled = new RfOperatingModeStep_9_1(4, "disabled");
            public static readonly RfOperatingModeStep_9_1 DFU = new RfOperatingModeStep_9_1(5, "DFU");
            public static readonly RfOperatingModeStep_9_1 DFU_forced = new RfOperatingModeStep_9_1(6, "DFU forced");

            /// <summary>
            /// Eight arguments in id order.
            /// </summary>
            public static readonly Steps<RfOperatingModeStep_9_1> Steps = new Steps<RfOperatingModeStep_9_1>(UnknownStepValue,
                RF_off,
                RF_on,
                Low_power,
                Standby,
                Disabled,
                DFU,
                DFU_forced);


            private RfOperatingModeStep_9_1(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfOperatingModeStep_9_1)3 asks for id 3, which is Standby.
            /// </summary>
            public static explicit operator RfOperatingModeStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Takes the display name with its spacing and case, for example "RF on" for id 1.
            /// </summary>
            public static explicit operator RfOperatingModeStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 9.1 standby clock choices, ids 0 and 1.
        /// </summary>
        public sealed class RfStandByClockSelectionStep_9_1 : Step
        {
            public static readonly RfStandByClockSelectionStep_9_1 UnknownStepValue = new RfStandByClockSelectionStep_9_1(-1, "UnknownStepValue - WirelessBT 9.1 - RfStandByClockSelection");
            public static readonly RfStandByClockSelectionStep_9_1 Use_XTAL = new RfStandByClockSelectionStep_9_1(0, "Use XTAL");
            public static readonly RfStandByClockSelectionStep_9_1 Clk_Injection = new RfStandByClockSelectionStep_9_1(1, "Clk Injection");

            /// <summary>
            /// Three arguments, listed in id order.
            /// </summary>
            public static readonly Steps<RfStandByClockSelectionStep_9_1> Steps = new Steps<RfStandByClockSelectionStep_9_1>(UnknownStepValue,
                Use_XTAL,
                Clk_Injection);


            private RfStandByClockSelectionStep_9_1(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (RfStandByClockSelectionStep_9_1)0 asks for id 0, which is Use_XTAL.
            /// </summary>
            public static explicit operator RfStandByClockSelectionStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            public static explicit operator RfStandByClockSelectionStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 9.1 keep-alive intervals. Id 0 is off and id n names n times 30 seconds, so id
        /// 9 is "270sec".
        /// </summary>
        public sealed class CommandInput_KeepAliveSendIntervalStep_9_1 : Step
        {
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_9_1(-1, "UnknownStepValue - WirelessBT 9.1 - KeepAliveSendInterval");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_9_1(0, "KeepAliveOff");
            /// <summary>
            /// The underscore is needed because an identifier cannot start with a digit. The
            /// display name is "30sec".
            /// </summary>
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _30sec = new CommandInput_KeepAliveSendIntervalStep_9_1(1, "30sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _60sec = new CommandInput_KeepAliveSendIntervalStep_9_1(2, "60sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _90sec = new CommandInput_KeepAliveSendIntervalStep_9_1(3, "90sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _120sec = new CommandInput_KeepAliveSendIntervalStep_9_1(4, "120sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _150sec = new CommandInput_KeepAliveSendIntervalStep_9_1(5, "150sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _180sec = new CommandInput_KeepAliveSendIntervalStep_9_1(6, "180sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _210sec = new CommandInput_KeepAliveSendIntervalStep_9_1(7, "210sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _240sec = new CommandInput_KeepAliveSendIntervalStep_9_1(8, "240sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _270sec = new CommandInput_KeepAliveSendIntervalStep_9_1(9, "270sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _300sec = new CommandInput_KeepAliveSendIntervalStep_9_1(10, "300sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _330sec = new CommandInput_KeepAliveSendIntervalStep_9_1(11, "330sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _360sec = new CommandInput_KeepAliveSendIntervalStep_9_1(12, "360sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _390sec = new CommandInput_KeepAliveSendIntervalStep_9_1(13, "390sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _420sec = new CommandInput_KeepAliveSendIntervalStep_9_1(14, "420sec");
            public static readonly CommandInput_KeepAliveSendIntervalStep_9_1 _450sec = new CommandInput_KeepAliveSendIntervalStep_9_1(15, "450sec");

            /// <summary>
            /// 17 arguments in rising id order, from the unknown value to _450sec.
            /// </summary>
            public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_9_1> Steps = new Steps<CommandInput_KeepAliveSendIntervalStep_9_1>(UnknownStepValue,
                KeepAliveOff,
                _30sec,
                _60sec,
                _90sec,
                _120sec,
                _150sec,
                _180sec,
                _210sec,
                _240sec,
                _270sec,
                _300sec,
                _330sec,
                _360sec,
                _390sec,
                _420sec,
                _450sec);


            private CommandInput_KeepAliveSendIntervalStep_9_1(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// The cast takes the index, not seconds:
            /// (CommandInput_KeepAliveSendIntervalStep_9_1)12 gives _360sec.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Takes the display name with its unit, for example "450sec" for id 15.
            /// </summary>
            public static explicit operator CommandInput_KeepAliveSendIntervalStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 9.1 command-input operating modes, with the same ids and names as
        /// RfOperatingModeStep_9_1 but as a distinct type.
        /// </summary>
        public sealed class CommandInput_RfOpModeStep_9_1 : Step
        {
            public static readonly CommandInput_RfOpModeStep_9_1 UnknownStepValue = new CommandInput_RfOpModeStep_9_1(-1, "UnknownStepValue - WirelessBT 9.1 - RfOpMode");
            public static readonly CommandInput_RfOpModeStep_9_1 RF_off = new CommandInput_RfOpModeStep_9_1(0, "RF off");
            public static readonly CommandInput_RfOpModeStep_9_1 RF_on = new CommandInput_RfOpModeStep_9_1(1, "RF on");
            public static readonly CommandInput_RfOpModeStep_9_1 Low_power = new CommandInput_RfOpModeStep_9_1(2, "low power");
            public static readonly CommandInput_RfOpModeStep_9_1 Standby = new CommandInput_RfOpModeStep_9_1(3, "standby");
            public static readonly CommandInput_RfOpModeStep_9_1 Disabled = new CommandInput_RfOpModeStep_9_1(4, "disabled");
            public static readonly CommandInput_RfOpModeStep_9_1 DFU = new CommandInput_RfOpModeStep_9_1(5, "DFU");
            public static readonly CommandInput_RfOpModeStep_9_1 DFU_forced = new CommandInput_RfOpModeStep_9_1(6, "DFU forced");

            /// <summary>
            /// Eight arguments in id order.
            /// </summary>
            public static readonly Steps<CommandInput_RfOpModeStep_9_1> Steps = new Steps<CommandInput_RfOpModeStep_9_1>(UnknownStepValue,
                RF_off,
                RF_on,
                Low_power,
                Standby,
                Disabled,
                DFU,
                DFU_forced);


            private CommandInput_RfOpModeStep_9_1(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (CommandInput_RfOpModeStep_9_1)0 asks this table for id 0, which is RF_off.
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The string needs the spaced form, for example "DFU forced" for id 6.
            /// </summary>
            public static explicit operator CommandInput_RfOpModeStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
        /// <summary>
        /// Holds the 9.1 ClearAll or ClearAllButMe choice, ids 0 and 1.
        /// </summary>
        public sealed class CommandInput_ClearAllOrAllButMeStep_9_1 : Step
        {
            public static readonly CommandInput_ClearAllOrAllButMeStep_9_1 UnknownStepValue = new CommandInput_ClearAllOrAllButMeStep_9_1(-1, "UnknownStepValue - WirelessBT 9.1 - ClearAllOrAllButMe");
            public static readonly CommandInput_ClearAllOrAllButMeStep_9_1 ClearAll = new CommandInput_ClearAllOrAllButMeStep_9_1(0, "ClearAll");
            public static readonly CommandInput_ClearAllOrAllButMeStep_9_1 ClearAllButMe = new CommandInput_ClearAllOrAllButMeStep_9_1(1, "ClearAllButMe");

            /// <summary>
            /// Three arguments, listed in id order.
            /// </summary>
            public static readonly Steps<CommandInput_ClearAllOrAllButMeStep_9_1> Steps = new Steps<CommandInput_ClearAllOrAllButMeStep_9_1>(UnknownStepValue,
                ClearAll,
                ClearAllButMe);


            private CommandInput_ClearAllOrAllButMeStep_9_1(int id, string name) : base(id, name)
            {
            }
            /// <summary>
            /// (CommandInput_ClearAllOrAllButMeStep_9_1)1 asks for id 1, which is ClearAllButMe.
            /// </summary>
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_9_1(int id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// "ClearAllButMe" finds id 1, since field and display names match.
            /// </summary>
            public static explicit operator CommandInput_ClearAllOrAllButMeStep_9_1(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}

#pragma warning restore 1591
