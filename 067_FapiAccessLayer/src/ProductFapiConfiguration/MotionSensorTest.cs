using DORVINIX.ZENLANIA.Fitting.Da.FapiStreaming.Log;
using DORVINIX.ZENLANIA.Fitting.Da.FapiStreaming.Device;
using DORVINIX.ZENLANIA.Fitting.Da.FapiStreaming.Command;
using DORVINIX.ZENLANIA.Fitting.Da.FapiStreaming.Value;
using DORVINIX.ZENLANIA.Fitting.Da.FapiStreaming.Data;
using DORVINIX.ZENLANIA.Fitting.Da.FapiStreaming.Console;
using DORVINIX.ZENLANIA.Fitting.Da.FapiStreaming.Exceptions;

namespace FapiAccessLayer.ProductFapiConfiguration
{
	/// <summary>
	/// Contains no members beyond an empty constructor.
	/// </summary>
	public class MotionSensorTest {
		public MotionSensorTest() {
		}
	}
}
