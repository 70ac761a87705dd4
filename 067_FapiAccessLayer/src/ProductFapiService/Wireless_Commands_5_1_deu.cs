/*
 * Builds wireless commands for the 5_1 layout. Each method returns a tuple pairing a
 * NumericFapiCommandID in group 38, with its own second number, with the FapiCommandParameters
 * that the command carries.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

// ReSharper disable once CheckNamespace

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless
    {
		public static partial class Commands_5_1
        {
			/// <summary>
			/// The input's ID is wrapped as one BinaryArgument with size 4, while
			/// RfOperationModeCommand wraps its input's ID with size 1.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_5_1 keepAliveSendInterval)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 0), new FapiCommandParameters(new[]{new BinaryArgument(keepAliveSendInterval.ID, 4)}));
			}
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(ProductFapiConfiguration.Wireless.CommandInput_RfOpModeStep_5_1 rfOpMode)
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 1), new FapiCommandParameters(new[]{new BinaryArgument(rfOpMode.ID, 1)}));
			}
			/// <summary>
			/// Takes no input and passes an empty argument array rather than null.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(38, 2), new FapiCommandParameters(new BinaryArgument[0]));
			}
        }
	}
}
