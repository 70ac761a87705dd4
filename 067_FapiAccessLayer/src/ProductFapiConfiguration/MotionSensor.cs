/*
 * Groups the step sets for the motion sensor's mobility class and its availability, each kept once
 * for version 6.0 and once for version 8.0 as sealed nested classes. Each set follows one pattern:
 * a static constructor builds a sentinel with id -1, then the known values from id 0 upward, and
 * passes both into a Steps collection that the explicit int and string casts query. The 6.0 and
 * 8.0 classes list the same ids and labels and differ only in the sentinel's label text. Because
 * they are separate types, a value of one version cannot be assigned to the other.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
	/// <summary>
	/// The class holds no state, and its parameterless constructor does nothing; all step data
	/// lives in static members of the nested classes.
	/// </summary>
	public class MotionSensor {
		public MotionSensor() {
		}
		
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class CurrentMobilityClassStep_6_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1; its label names version 6.0, which sets it apart from the 8.0
			/// sentinel.
			/// </summary>
			public static readonly CurrentMobilityClassStep_6_0 UnknownStepValue;
			/// <summary>
			/// E.g. (CurrentMobilityClassStep_6_0)3 asks the collection for id 3, which is
			/// Less_active.
			/// </summary>
			public static explicit operator CurrentMobilityClassStep_6_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator CurrentMobilityClassStep_6_0(String name) { return Steps.GetStepByName(name); }
			/// <summary>
			/// Undefined holds id 0, so a zero id is a real step here and not the sentinel; ids
			/// rise through the seven classes up to Strenuous_sports at 6.
			/// </summary>
			public static readonly CurrentMobilityClassStep_6_0 Undefined;
			public static readonly CurrentMobilityClassStep_6_0 Motionless;
			public static readonly CurrentMobilityClassStep_6_0 Relaxing;
			public static readonly CurrentMobilityClassStep_6_0 Less_active;
			public static readonly CurrentMobilityClassStep_6_0 More_active;
			public static readonly CurrentMobilityClassStep_6_0 Sports;
			public static readonly CurrentMobilityClassStep_6_0 Strenuous_sports;
			public static readonly Steps<CurrentMobilityClassStep_6_0> Steps;
			
			static CurrentMobilityClassStep_6_0() {
				UnknownStepValue = new CurrentMobilityClassStep_6_0(-1,"UnknownStepValue - MotionSensor 6.0 - CurrentMobilityClass");
				Steps = new Steps<CurrentMobilityClassStep_6_0>(UnknownStepValue, new CurrentMobilityClassStep_6_0[] {
					Undefined = new CurrentMobilityClassStep_6_0(0, "undefined"),
					Motionless = new CurrentMobilityClassStep_6_0(1, "motionless"),
					Relaxing = new CurrentMobilityClassStep_6_0(2, "relaxing"),
					Less_active = new CurrentMobilityClassStep_6_0(3, "less active"),
					More_active = new CurrentMobilityClassStep_6_0(4, "more active"),
					Sports = new CurrentMobilityClassStep_6_0(5, "sports"),
					Strenuous_sports = new CurrentMobilityClassStep_6_0(6, "strenuous sports"),
				});
			}

			/// <summary>
			/// Private constructor; the seven classes and the sentinel are fixed by the static
			/// constructor.
			/// </summary>
			private CurrentMobilityClassStep_6_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class MotionSensorAvailableStep_6_0 : Step
		{
			public static readonly MotionSensorAvailableStep_6_0 UnknownStepValue;
			public static explicit operator MotionSensorAvailableStep_6_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator MotionSensorAvailableStep_6_0(String name) { return Steps.GetStepByName(name); }
			/// <summary>
			/// Here id 0 means not available and id 1 available, the reverse of the MicMode
			/// availability steps, where id 0 is the available state.
			/// </summary>
			public static readonly MotionSensorAvailableStep_6_0 Not_available;
			public static readonly MotionSensorAvailableStep_6_0 Available;
			public static readonly Steps<MotionSensorAvailableStep_6_0> Steps;
			
			static MotionSensorAvailableStep_6_0() {
				UnknownStepValue = new MotionSensorAvailableStep_6_0(-1,"UnknownStepValue - MotionSensor 6.0 - MotionSensorAvailable");
				Steps = new Steps<MotionSensorAvailableStep_6_0>(UnknownStepValue, new MotionSensorAvailableStep_6_0[] {
					Not_available = new MotionSensorAvailableStep_6_0(0, "not available"),
					Available = new MotionSensorAvailableStep_6_0(1, "available"),
				});
			}

			private MotionSensorAvailableStep_6_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class CurrentMobilityClassStep_8_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1 whose label names version 8.0.
			/// </summary>
			public static readonly CurrentMobilityClassStep_8_0 UnknownStepValue;
			public static explicit operator CurrentMobilityClassStep_8_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator CurrentMobilityClassStep_8_0(String name) { return Steps.GetStepByName(name); }
			/// <summary>
			/// Same seven ids and labels as CurrentMobilityClassStep_6_0; to carry a value across
			/// versions, cast its id or label with this type's operators, e.g. id 4 asks for
			/// More_active in both.
			/// </summary>
			public static readonly CurrentMobilityClassStep_8_0 Undefined;
			public static readonly CurrentMobilityClassStep_8_0 Motionless;
			public static readonly CurrentMobilityClassStep_8_0 Relaxing;
			public static readonly CurrentMobilityClassStep_8_0 Less_active;
			public static readonly CurrentMobilityClassStep_8_0 More_active;
			public static readonly CurrentMobilityClassStep_8_0 Sports;
			public static readonly CurrentMobilityClassStep_8_0 Strenuous_sports;
			public static readonly Steps<CurrentMobilityClassStep_8_0> Steps;
			
			static CurrentMobilityClassStep_8_0() {
				UnknownStepValue = new CurrentMobilityClassStep_8_0(-1,"UnknownStepValue - MotionSensor 8.0 - CurrentMobilityClass");
				Steps = new Steps<CurrentMobilityClassStep_8_0>(UnknownStepValue, new CurrentMobilityClassStep_8_0[] {
					Undefined = new CurrentMobilityClassStep_8_0(0, "undefined"),
					Motionless = new CurrentMobilityClassStep_8_0(1, "motionless"),
					Relaxing = new CurrentMobilityClassStep_8_0(2, "relaxing"),
					Less_active = new CurrentMobilityClassStep_8_0(3, "less active"),
					More_active = new CurrentMobilityClassStep_8_0(4, "more active"),
					Sports = new CurrentMobilityClassStep_8_0(5, "sports"),
					Strenuous_sports = new CurrentMobilityClassStep_8_0(6, "strenuous sports"),
				});
			}

			/// <summary>
			/// Private constructor; only the static constructor creates these values.
			/// </summary>
			private CurrentMobilityClassStep_8_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class MotionSensorAvailableStep_8_0 : Step
		{
			public static readonly MotionSensorAvailableStep_8_0 UnknownStepValue;
			public static explicit operator MotionSensorAvailableStep_8_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator MotionSensorAvailableStep_8_0(String name) { return Steps.GetStepByName(name); }
			public static readonly MotionSensorAvailableStep_8_0 Not_available;
			public static readonly MotionSensorAvailableStep_8_0 Available;
			public static readonly Steps<MotionSensorAvailableStep_8_0> Steps;
			
			/// <summary>
			/// As in version 6.0, the sentinel is assigned before the collection that receives it.
			/// </summary>
			static MotionSensorAvailableStep_8_0() {
				UnknownStepValue = new MotionSensorAvailableStep_8_0(-1,"UnknownStepValue - MotionSensor 8.0 - MotionSensorAvailable");
				Steps = new Steps<MotionSensorAvailableStep_8_0>(UnknownStepValue, new MotionSensorAvailableStep_8_0[] {
					Not_available = new MotionSensorAvailableStep_8_0(0, "not available"),
					Available = new MotionSensorAvailableStep_8_0(1, "available"),
				});
			}

			/// <summary>
			/// Private constructor; the two states and the sentinel are the only values of this
			/// type.
			/// </summary>
			private MotionSensorAvailableStep_8_0(int id, String name) : base(id, name) {}
		}
	}
}
