using System;
using System.Numerics;

namespace FapiAccessLayer.ProductFapiConfiguration
{
	/// <summary>
	/// Each firmware version gets its own sealed Step type, even though all of them share the same
	/// ids and names. A step from one version therefore cannot be passed where another version's
	/// step is expected, and the compiler catches such a mix-up. Adding or renumbering a setting
	/// has to be done in every version class that supports it, because nothing here derives one
	/// version from another. Inside each class, static fields are initialized in the order they are
	/// written. UnknownStepValue and the three steps must stay above the Steps collection. If they
	/// were moved below it, the collection would be built while they are still null.
	/// </summary>
	public class Datalogging
	{
		#region Definition of Steps

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_2_1 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_2_1 UnknownStepValue = new DataAnalysisUsageLevelStep_2_1(-1, "UnknownStepValue - Datalogging 2.1 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_2_1
				No_analysis = new DataAnalysisUsageLevelStep_2_1(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_2_1(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_2_1(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_2_1> Steps = new Steps<DataAnalysisUsageLevelStep_2_1>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_2_1(int id)
			{
				// The cast is explicit so that a bare int never turns into a step without the
				// caller asking for it. The lookup runs against the Steps collection, so it only
				// ever returns one of the instances declared above. For example,
				// (DataAnalysisUsageLevelStep_2_1)2 gives HCP_and_Taltalin. The UnknownStepValue
				// id of -1 is also in that collection, so whether -1 resolves depends on how Steps
				// treats that entry.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_2_1(string name)
			{
				// The name is matched against the display strings passed to the constructor, not
				// against the field identifiers. "HCP and Taltalin", with spaces, is the name of
				// HCP_and_Taltalin; the identifier spelling with underscores is a different
				// string. The unknown entry's name carries the version text, so it differs in
				// every class.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_2_1(int id, String name) : base(id, name) { }
		}

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_5_0 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_5_0 UnknownStepValue = new DataAnalysisUsageLevelStep_5_0(-1, "UnknownStepValue - Datalogging 5.0 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_5_0
				No_analysis = new DataAnalysisUsageLevelStep_5_0(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_5_0(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_5_0(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_5_0> Steps = new Steps<DataAnalysisUsageLevelStep_5_0>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_5_0(int id)
			{
				// Version 5.0 uses the same ids as 2.1: 0 is No_analysis, 1 is Taltalin_only and 2
				// is HCP_and_Taltalin. An id stored for one version can be cast here only because
				// these numbers match; that match has to hold if either list changes.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_5_0(string name)
			{
				// The names are the same as in 2.1, so one stored name string resolves in either
				// version's type, each time to that type's own instance.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_5_0(int id, String name) : base(id, name) { }
		}

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_5_2 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_5_2 UnknownStepValue = new DataAnalysisUsageLevelStep_5_2(-1, "UnknownStepValue - Datalogging 5.2 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_5_2
				No_analysis = new DataAnalysisUsageLevelStep_5_2(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_5_2(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_5_2(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_5_2> Steps = new Steps<DataAnalysisUsageLevelStep_5_2>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_5_2(int id)
			{
				// For version 5.2, the id is resolved only against this class's own collection, so
				// a matching id in another version's class has no effect here.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_5_2(string name)
			{
				// The name is looked up only in this version's collection; the strings must stay
				// in step with the constructor arguments above.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_5_2(int id, String name) : base(id, name) { }
		}

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_9_0 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_9_0 UnknownStepValue = new DataAnalysisUsageLevelStep_9_0(-1, "UnknownStepValue - Datalogging 9.0 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_9_0
				No_analysis = new DataAnalysisUsageLevelStep_9_0(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_9_0(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_9_0(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_9_0> Steps = new Steps<DataAnalysisUsageLevelStep_9_0>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_9_0(int id)
			{
				// For version 9.0, the three valid ids run from 0 to 2. Any other id falls outside
				// the set declared in this class.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_9_0(string name)
			{
				// The lookup uses the display name given to the constructor, not the identifier of
				// the field.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_9_0(int id, String name) : base(id, name) { }
		}

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_9_3 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_9_3 UnknownStepValue = new DataAnalysisUsageLevelStep_9_3(-1, "UnknownStepValue - Datalogging 9.3 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_9_3
				No_analysis = new DataAnalysisUsageLevelStep_9_3(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_9_3(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_9_3(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_9_3> Steps = new Steps<DataAnalysisUsageLevelStep_9_3>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_9_3(int id)
			{
				// For version 9.3, the lookup reads the static Steps field. That field is already
				// built on first use of the type, because static initialization finishes before
				// this operator can run.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_9_3(string name)
			{
				// Renaming a display string here changes which stored names this cast accepts for
				// version 9.3.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_9_3(int id, String name) : base(id, name) { }
		}

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_9_6 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_9_6 UnknownStepValue = new DataAnalysisUsageLevelStep_9_6(-1, "UnknownStepValue - Datalogging 9.6 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_9_6
				No_analysis = new DataAnalysisUsageLevelStep_9_6(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_9_6(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_9_6(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_9_6> Steps = new Steps<DataAnalysisUsageLevelStep_9_6>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_9_6(int id)
			{
				// For version 9.6, the id must be one of those registered in Steps above.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_9_6(string name)
			{
				// The name must exactly equal one of the display strings registered in Steps
				// above.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_9_6(int id, String name) : base(id, name) { }
		}

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_9_9 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_9_9 UnknownStepValue = new DataAnalysisUsageLevelStep_9_9(-1, "UnknownStepValue - Datalogging 9.9 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_9_9
				No_analysis = new DataAnalysisUsageLevelStep_9_9(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_9_9(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_9_9(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_9_9> Steps = new Steps<DataAnalysisUsageLevelStep_9_9>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_9_9(int id)
			{
				// For version 9.9, the lookup behaves the same as in the other versions, but it
				// stays a separate type.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_9_9(string name)
			{
				// This cast returns only instances of version 9.9.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_9_9(int id, String name) : base(id, name) { }
		}

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_13_0 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_13_0 UnknownStepValue = new DataAnalysisUsageLevelStep_13_0(-1, "UnknownStepValue - Datalogging 13.0 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_13_0
				No_analysis = new DataAnalysisUsageLevelStep_13_0(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_13_0(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_13_0(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_13_0> Steps = new Steps<DataAnalysisUsageLevelStep_13_0>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_13_0(int id)
			{
				// For version 13.0, the ids and names are unchanged from earlier versions. Keep
				// them aligned if data is shared between versions.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_13_0(string name)
			{
				// The name is resolved against the 13.0 collection only.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_13_0(int id, String name) : base(id, name) { }
		}

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_13_2 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_13_2 UnknownStepValue = new DataAnalysisUsageLevelStep_13_2(-1, "UnknownStepValue - Datalogging 13.2 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_13_2
				No_analysis = new DataAnalysisUsageLevelStep_13_2(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_13_2(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_13_2(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_13_2> Steps = new Steps<DataAnalysisUsageLevelStep_13_2>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_13_2(int id)
			{
				// For version 13.2, ids are resolved through this class's collection, which
				// includes the unknown entry with id -1.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_13_2(string name)
			{
				// The name is resolved against the 13.2 collection only.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_13_2(int id, String name) : base(id, name) { }
		}

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_16_2 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_16_2 UnknownStepValue = new DataAnalysisUsageLevelStep_16_2(-1, "UnknownStepValue - Datalogging 16.2 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_16_2
				No_analysis = new DataAnalysisUsageLevelStep_16_2(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_16_2(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_16_2(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_16_2> Steps = new Steps<DataAnalysisUsageLevelStep_16_2>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_16_2(int id)
			{
				// For version 16.2, the three valid ids remain 0, 1 and 2.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_16_2(string name)
			{
				// The name is resolved against the 16.2 collection only.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_16_2(int id, String name) : base(id, name) { }
		}

		// Steps for Parameter 'DataAnalysisUsageLevel'
		public sealed class DataAnalysisUsageLevelStep_17_0 : Step
		{
			// UnknownStepValue - has to be here, but is not a valid setting
			public static readonly DataAnalysisUsageLevelStep_17_0 UnknownStepValue = new DataAnalysisUsageLevelStep_17_0(-1, "UnknownStepValue - Datalogging 17.0 - DataAnalysisUsageLevel");

			// All valid steps, can be seen as ENUM
			public static readonly DataAnalysisUsageLevelStep_17_0
				No_analysis = new DataAnalysisUsageLevelStep_17_0(0, "No analysis"),
				Taltalin_only = new DataAnalysisUsageLevelStep_17_0(1, "Taltalin only"),
				HCP_and_Taltalin = new DataAnalysisUsageLevelStep_17_0(2, "HCP and Taltalin");

			// Steps-Collection, all valid steps are here included
			public static readonly Steps<DataAnalysisUsageLevelStep_17_0> Steps = new Steps<DataAnalysisUsageLevelStep_17_0>(UnknownStepValue, No_analysis, Taltalin_only, HCP_and_Taltalin);

			// Cast with ID - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_17_0(int id)
			{
				// Version 17.0 is the last version defined in this class. A new firmware version
				// needs a new class built the same way, not an edit to this one.
				return Steps.GetStepByID(id);
			}

			// Cast with NAME - only valid steps are found, throw exception if not found
			public static explicit operator DataAnalysisUsageLevelStep_17_0(string name)
			{
				// The name is resolved against the 17.0 collection only.
				return Steps.GetStepByName(name);
			}

			// private constructor
			private DataAnalysisUsageLevelStep_17_0(int id, String name) : base(id, name) { }
		}

		#endregion
	}
}
