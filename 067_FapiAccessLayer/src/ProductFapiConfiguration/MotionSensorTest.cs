
/*
 * Declares an empty class whose parameterless constructor does nothing.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
	public class MotionSensorTest {
		public MotionSensorTest() {
		}
	}
}
