/*
 * Defines the two V-coil voltage choices for signal routing 11.0, 900 mV with id 0 and 916.5 mV
 * with id 1, as shared step instances. These are held in a registry and reached through explicit
 * id and name conversions.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        /// <summary>
        /// The type is marked obsolete for the 11.0 service version, and the attribute message asks
        /// callers to update the feature implementation.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class VcoilVoltageStep_11_0 : Step
        {
            public static readonly VcoilVoltageStep_11_0 UnknownStepValue = new (-1, "UnknownStepValue - SignalRouting 11.0 - VcoilVoltage");

            /// <summary>
            /// Field names cannot contain a dot, so the display name "916.5mV" becomes _916_5mV and
            /// the leading underscore makes each name a valid identifier.
            /// </summary>
            public static readonly VcoilVoltageStep_11_0 _900mV = new (0, "900mV");

            public static readonly VcoilVoltageStep_11_0 _916_5mV = new (1, "916.5mV");


            /// <summary>
            /// Has to follow the three instances it lists, because static initialisers run in
            /// textual order.
            /// </summary>
            public static readonly Steps<VcoilVoltageStep_11_0> Steps = new Steps<VcoilVoltageStep_11_0>(UnknownStepValue, _900mV, _916_5mV);



            private VcoilVoltageStep_11_0(int id, string name)
                : base(id, name)
            {
            }

            public static explicit operator VcoilVoltageStep_11_0(int id)
            {
                // For example, a cast of 1 asks the registry for id 1, the id of _916_5mV.
                return Steps.GetStepByID(id);
            }

            public static explicit operator VcoilVoltageStep_11_0(string name)
            {
                // Names are matched against display strings such as "900mV", not field names.
                return Steps.GetStepByName(name);
            }
        }
    }
}
