/*
 * Defines a closed set of channel-count step values from 0 to 7 plus an unknown marker, all
 * gathered into one Steps collection. Explicit casts from an int id or a string name resolve to
 * these shared instances through that collection.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class OpenVentOptimization
    {
        public sealed class NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 : Step
    {
        /// <summary>
        /// Id -1 lies outside the 0 to 7 range, so it cannot clash with a real count.
        /// </summary>
        public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 UnknownStepValue = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(-1, "UnknownStepValue - OpenVentOptimization 1.0 - NumberOfDeactivatedChannelsForOpenVentOpt");
        public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _0 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(0, "0");
        public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _1 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(1, "1");
        public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _2 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(2, "2");
        public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _3 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(3, "3");
        public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _4 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(4, "4");
        public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _5 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(5, "5");
        public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _6 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(6, "6");
        public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _7 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(7, "7");

        /// <summary>
        /// Static initializers run in textual order, so this must stay below the values; placed
        /// above them, it would receive nulls.
        /// </summary>
        public static readonly Steps<NumberOfDeactivatedChannelsForOpenVentOptStep_1_0> Steps = new Steps<NumberOfDeactivatedChannelsForOpenVentOptStep_1_0>(UnknownStepValue, _0, _1, _2, _3, _4, _5, _6, _7);

        public static explicit operator NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(int id)
        {
            // Resolves through Steps, so casting 3 yields the shared _3 instance.
            return Steps.GetStepByID(id);
        }

        public static explicit operator NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(string name)
        {
            // Every name except the unknown marker's equals its id written as digits, so "5"
            // yields _5.
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// Being private, this constructor lets only the instances declared here exist.
        /// </summary>
        private NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(int id, string name) : base(id, name)
        {
        }
    }
    }
}
