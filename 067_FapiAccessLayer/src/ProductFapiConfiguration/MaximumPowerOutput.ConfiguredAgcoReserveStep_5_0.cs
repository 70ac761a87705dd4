using FapiAccessLayer.Abstractions;


namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class MaximumPowerOutput
  {
		/// <summary>
		/// <para>FAPI 5.0 steps for "ConfiguredAgcoReserve" parameter</para>
		/// </summary>	
		public sealed class ConfiguredAgcoReserveStep_5_0 : Step
		{
			#region "ConfiguredAgcoReserve" STEPS
			/// <summary>
			/// <para>Unknown step value - not available in current context.</para>			
			/// </summary> 
			public static readonly ConfiguredAgcoReserveStep_5_0 UnknownStepValue;
			///<summary>
			///<para>1.94 dB</para>
			///</summary>
			public static readonly ConfiguredAgcoReserveStep_5_0 _1_94_dB;
			///<summary>
			///<para>1.02 dB</para>
			///</summary>
			public static readonly ConfiguredAgcoReserveStep_5_0 _1_02_dB;
			///<summary>
			///<para>0.53 dB</para>
			///</summary>
			public static readonly ConfiguredAgcoReserveStep_5_0 _0_53_dB;
			///<summary>
			///<para>0.27 dB</para>
			///</summary>
			public static readonly ConfiguredAgcoReserveStep_5_0 _0_27_dB;
			#endregion

			#region ARRAY OF STEPS
			/// <summary>Array of all available steps for "ConfiguredAgcoReserve" parameter</summary>
			public static readonly Steps<ConfiguredAgcoReserveStep_5_0> Steps;
			#endregion

			#region EXPLICIT CASTING FUNCTIONS
			/// <summary>
			/// <para>Converts "ConfiguredAgcoReserveStep_5_0" STEP name to proper STEP variable.</para>
			/// <para>STEP name is based on property declaration name.</para>
			/// <para>HINT: When the value is known - use the following snippet: ((ConfiguredAgcoReserveStep_5_0)"YourStep")</para>			
			/// </summary>
			public static explicit operator ConfiguredAgcoReserveStep_5_0(string name)
			{
				// Registered names carry the unit and a decimal point, as in "1.94 dB" for
				// _1_94_dB, rather than the field name.
				return Steps.GetStepByName(name);
			}

			/// <summary>
			/// <para>Converts "ConfiguredAgcoReserveStep_5_0" STEP token to proper STEP variable.</para>
			/// <para>STEP token is based on identifier from source config file.</para>
			/// <para>HINT: When the value is known - use the following snippet: ((ConfiguredAgcoReserveStep_5_0)0)</para>			
			/// </summary>						
			public static explicit operator ConfiguredAgcoReserveStep_5_0(int id)
			{
				// Id 0 is the largest reserve, 1.94 dB, and each higher id roughly halves it:
				// 1.02, then 0.53, then 0.27 dB at id 3. Id -1 belongs to UnknownStepValue.
				return Steps.GetStepByID(id);
			}
			#endregion		
		
			/// <summary>
			/// Private in a sealed class, so the five steps built below are the only instances.
			/// </summary>
			private ConfiguredAgcoReserveStep_5_0(int id, string name) : base(id, name)
			{}

			//STATIC CTOR
			static ConfiguredAgcoReserveStep_5_0()
			{
				// Arguments run left to right, so Steps receives ids -1 to 3 in order, and each
				// entry is the same object as its field.
				Steps = new Steps<ConfiguredAgcoReserveStep_5_0>(
					UnknownStepValue = new ConfiguredAgcoReserveStep_5_0(-1, "UnknownStepValue - MaximumPowerOutput 5.0 - ConfiguredAgcoReserve"),
					_1_94_dB = new ConfiguredAgcoReserveStep_5_0(0, "1.94 dB"),
					_1_02_dB = new ConfiguredAgcoReserveStep_5_0(1, "1.02 dB"),
					_0_53_dB = new ConfiguredAgcoReserveStep_5_0(2, "0.53 dB"),
					_0_27_dB = new ConfiguredAgcoReserveStep_5_0(3, "0.27 dB")
				);
			}
		}
  }
}
