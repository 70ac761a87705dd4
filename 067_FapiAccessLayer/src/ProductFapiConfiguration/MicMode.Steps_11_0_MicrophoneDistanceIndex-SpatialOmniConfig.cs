/*
 * Defines closed sets of named, numbered values for ten MicMode settings of version 11.0, each as
 * a sealed nested class derived from Step. Each class builds its values once in a static
 * constructor. It first creates a sentinel with id -1, then the known values with ids counting up
 * from 0, and hands both to a Steps collection that takes the sentinel as its first argument.
 * Callers reach a value through a public static field or, where the class declares them, through
 * explicit casts from an int id or a name string, which delegate to the collection's GetStepByID
 * and GetStepByName.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
	public partial class MicMode {
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed partial class MicrophoneDistanceIndexStep_11_0 : Step
		{
			/// <summary>
			/// The runtime runs this static constructor once, before the first use of any static
			/// member, so every step exists before a caller can look one up.
			/// </summary>
			static MicrophoneDistanceIndexStep_11_0() {
				// Created first because the Steps constructor on the next line takes it as an
				// argument; if the two assignments were swapped, the collection would be given
				// UnknownStepValue before it is set. Its id -1 lies below the 0 to 63 range of the
				// real entries, so it never shares an id with one of them.
				UnknownStepValue = new MicrophoneDistanceIndexStep_11_0(-1,"UnknownStepValue - MicMode 11.0 - MicrophoneDistanceIndex");
				// Each entry is assigned to its named field inside the array initializer, so the
				// field and the collection entry are the same object. Ids run from 0 to 63 in
				// array order and the string is the label, e.g. id 1 carries "0.7mm" and id 63
				// carries "42.2mm".
				Steps = new Steps<MicrophoneDistanceIndexStep_11_0>(UnknownStepValue, new MicrophoneDistanceIndexStep_11_0[] {
					_0_0mm = new MicrophoneDistanceIndexStep_11_0(0,"0.0mm"),
					_0_7mm = new MicrophoneDistanceIndexStep_11_0(1,"0.7mm"),
					_1_3mm = new MicrophoneDistanceIndexStep_11_0(2,"1.3mm"),
					_2_0mm = new MicrophoneDistanceIndexStep_11_0(3,"2.0mm"),
					_2_7mm = new MicrophoneDistanceIndexStep_11_0(4,"2.7mm"),
					_3_3mm = new MicrophoneDistanceIndexStep_11_0(5,"3.3mm"),
					_4mm = new MicrophoneDistanceIndexStep_11_0(6,"4mm"),
					_4_7mm = new MicrophoneDistanceIndexStep_11_0(7,"4.7mm"),
					_5_4mm = new MicrophoneDistanceIndexStep_11_0(8,"5.4mm"),
					_6mm = new MicrophoneDistanceIndexStep_11_0(9,"6mm"),
					_6_7mm = new MicrophoneDistanceIndexStep_11_0(10,"6.7mm"),
					_7_4mm = new MicrophoneDistanceIndexStep_11_0(11,"7.4mm"),
					_8mm = new MicrophoneDistanceIndexStep_11_0(12,"8mm"),
					_8_7mm = new MicrophoneDistanceIndexStep_11_0(13,"8.7mm"),
					_9_4mm = new MicrophoneDistanceIndexStep_11_0(14,"9.4mm"),
					_10mm = new MicrophoneDistanceIndexStep_11_0(15,"10mm"),
					_10_7mm = new MicrophoneDistanceIndexStep_11_0(16,"10.7mm"),
					_11_4mm = new MicrophoneDistanceIndexStep_11_0(17,"11.4mm"),
					_12_1mm = new MicrophoneDistanceIndexStep_11_0(18,"12.1mm"),
					_12_7mm = new MicrophoneDistanceIndexStep_11_0(19,"12.7mm"),
					_13_4mm = new MicrophoneDistanceIndexStep_11_0(20,"13.4mm"),
					_14_1mm = new MicrophoneDistanceIndexStep_11_0(21,"14.1mm"),
					_14_7mm = new MicrophoneDistanceIndexStep_11_0(22,"14.7mm"),
					_15_4mm = new MicrophoneDistanceIndexStep_11_0(23,"15.4mm"),
					_16_1mm = new MicrophoneDistanceIndexStep_11_0(24,"16.1mm"),
					_16_7mm = new MicrophoneDistanceIndexStep_11_0(25,"16.7mm"),
					_17_4mm = new MicrophoneDistanceIndexStep_11_0(26,"17.4mm"),
					_18_1mm = new MicrophoneDistanceIndexStep_11_0(27,"18.1mm"),
					_18_8mm = new MicrophoneDistanceIndexStep_11_0(28,"18.8mm"),
					_19_4mm = new MicrophoneDistanceIndexStep_11_0(29,"19.4mm"),
					_20_1mm = new MicrophoneDistanceIndexStep_11_0(30,"20.1mm"),
					_20_8mm = new MicrophoneDistanceIndexStep_11_0(31,"20.8mm"),
					_21_4mm = new MicrophoneDistanceIndexStep_11_0(32,"21.4mm"),
					_22_1mm = new MicrophoneDistanceIndexStep_11_0(33,"22.1mm"),
					_22_8mm = new MicrophoneDistanceIndexStep_11_0(34,"22.8mm"),
					_23_4mm = new MicrophoneDistanceIndexStep_11_0(35,"23.4mm"),
					_24_1mm = new MicrophoneDistanceIndexStep_11_0(36,"24.1mm"),
					_24_8mm = new MicrophoneDistanceIndexStep_11_0(37,"24.8mm"),
					_25_5mm = new MicrophoneDistanceIndexStep_11_0(38,"25.5mm"),
					_26_1mm = new MicrophoneDistanceIndexStep_11_0(39,"26.1mm"),
					_26_8mm = new MicrophoneDistanceIndexStep_11_0(40,"26.8mm"),
					_27_5mm = new MicrophoneDistanceIndexStep_11_0(41,"27.5mm"),
					_28_1mm = new MicrophoneDistanceIndexStep_11_0(42,"28,1mm"),
					_28_8mm = new MicrophoneDistanceIndexStep_11_0(43,"28.8mm"),
					_29_5mm = new MicrophoneDistanceIndexStep_11_0(44,"29.5mm"),
					_30_1mm = new MicrophoneDistanceIndexStep_11_0(45,"30.1mm"),
					_30_8mm = new MicrophoneDistanceIndexStep_11_0(46,"30.8mm"),
					_31_5mm = new MicrophoneDistanceIndexStep_11_0(47,"31.5mm"),
					_32_3mm = new MicrophoneDistanceIndexStep_11_0(48,"32.3mm"),
					_32_8mm = new MicrophoneDistanceIndexStep_11_0(49,"32.8mm"),
					_33_5mm = new MicrophoneDistanceIndexStep_11_0(50,"33.5mm"),
					_34_2mm = new MicrophoneDistanceIndexStep_11_0(51,"34.2mm"),
					_34_8mm = new MicrophoneDistanceIndexStep_11_0(52,"34.8mm"),
					_35_5mm = new MicrophoneDistanceIndexStep_11_0(53,"35.5mm"),
					_36_2mm = new MicrophoneDistanceIndexStep_11_0(54,"36.2mm"),
					_36_8mm = new MicrophoneDistanceIndexStep_11_0(55,"36.8mm"),
					_37_5mm = new MicrophoneDistanceIndexStep_11_0(56,"37.5mm"),
					_38_2mm = new MicrophoneDistanceIndexStep_11_0(57,"38.2mm"),
					_38_9mm = new MicrophoneDistanceIndexStep_11_0(58,"38.9mm"),
					_39_5mm = new MicrophoneDistanceIndexStep_11_0(59,"39.5mm"),
					_40_2mm = new MicrophoneDistanceIndexStep_11_0(60,"40.2mm"),
					_40_9mm = new MicrophoneDistanceIndexStep_11_0(61,"40.9mm"),
					_41_5mm = new MicrophoneDistanceIndexStep_11_0(62,"41.5mm"),
					_42_2mm = new MicrophoneDistanceIndexStep_11_0(63,"42.2mm"),
				});
			}
			
			/// <summary>
			/// Private, so instances come only from code inside this class; the id and label pass
			/// unchanged to the Step base constructor.
			/// </summary>
			private MicrophoneDistanceIndexStep_11_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class NfcNotAvailableStep_11_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1, given to the Steps collection ahead of the known values.
			/// </summary>
			public static readonly NfcNotAvailableStep_11_0 UnknownStepValue;
			/// <summary>
			/// Looks a step up by numeric id through the shared collection; e.g.
			/// (NfcNotAvailableStep_11_0)1 asks for id 1, which here belongs to
			/// Feature_not_available. Touching Steps triggers the static constructor first, so the
			/// collection is already filled.
			/// </summary>
			public static explicit operator NfcNotAvailableStep_11_0(int id) {return Steps.GetStepByID(id); }
			/// <summary>
			/// Same lookup keyed by label, such as "feature available" for id 0; the label is the
			/// text given in the static constructor, not the field name.
			/// </summary>
			public static explicit operator NfcNotAvailableStep_11_0(String name) { return Steps.GetStepByName(name); }
			public static readonly NfcNotAvailableStep_11_0 Feature_available;
			public static readonly NfcNotAvailableStep_11_0 Feature_not_available;
			/// <summary>
			/// Holds the sentinel and both entries; filled once and read by both cast operators.
			/// </summary>
			public static readonly Steps<NfcNotAvailableStep_11_0> Steps;
			
			/// <summary>
			/// The sentinel must be assigned before the collection that receives it.
			/// </summary>
			static NfcNotAvailableStep_11_0() {
				UnknownStepValue = new NfcNotAvailableStep_11_0(-1,"UnknownStepValue - MicMode 11.0 - NfcNotAvailable");
				// The assignments inside the initializer make each public field refer to the very
				// object stored in the collection.
				Steps = new Steps<NfcNotAvailableStep_11_0>(UnknownStepValue, new NfcNotAvailableStep_11_0[] {
					Feature_available = new NfcNotAvailableStep_11_0(0, "feature available"),
					Feature_not_available = new NfcNotAvailableStep_11_0(1, "feature not available"),
				});
			}

			/// <summary>
			/// Private, and the class is sealed, so the three objects made in the static
			/// constructor are the only instances of this type.
			/// </summary>
			private NfcNotAvailableStep_11_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class NumberOfActiveMicrophonesStep_11_0 : Step
		{
			/// <summary>
			/// Its id -1 cannot clash with the counts 0, 1 and 2 used below.
			/// </summary>
			public static readonly NumberOfActiveMicrophonesStep_11_0 UnknownStepValue;
			/// <summary>
			/// Here the id equals the count it names: (NumberOfActiveMicrophonesStep_11_0)2 asks
			/// the collection for id 2, which is _2 with label "2".
			/// </summary>
			public static explicit operator NumberOfActiveMicrophonesStep_11_0(int id) {return Steps.GetStepByID(id); }
			/// <summary>
			/// The labels are the digit texts, so "1" and id 1 point at the same entry, _1.
			/// </summary>
			public static explicit operator NumberOfActiveMicrophonesStep_11_0(String name) { return Steps.GetStepByName(name); }
			/// <summary>
			/// The leading underscore is there because a C# identifier cannot start with a digit.
			/// </summary>
			public static readonly NumberOfActiveMicrophonesStep_11_0 _0;
			public static readonly NumberOfActiveMicrophonesStep_11_0 _1;
			public static readonly NumberOfActiveMicrophonesStep_11_0 _2;
			public static readonly Steps<NumberOfActiveMicrophonesStep_11_0> Steps;
			
			static NumberOfActiveMicrophonesStep_11_0() {
				UnknownStepValue = new NumberOfActiveMicrophonesStep_11_0(-1,"UnknownStepValue - MicMode 11.0 - NumberOfActiveMicrophones");
				Steps = new Steps<NumberOfActiveMicrophonesStep_11_0>(UnknownStepValue, new NumberOfActiveMicrophonesStep_11_0[] {
					_0 = new NumberOfActiveMicrophonesStep_11_0(0, "0"),
					_1 = new NumberOfActiveMicrophonesStep_11_0(1, "1"),
					_2 = new NumberOfActiveMicrophonesStep_11_0(2, "2"),
				});
			}

			/// <summary>
			/// Only this class can call it, so apart from the sentinel the counts 0 to 2 are the
			/// only values of this type.
			/// </summary>
			private NumberOfActiveMicrophonesStep_11_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class OmniModeForFittingStep_11_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1 for the fitting omni mode set.
			/// </summary>
			public static readonly OmniModeForFittingStep_11_0 UnknownStepValue;
			public static explicit operator OmniModeForFittingStep_11_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator OmniModeForFittingStep_11_0(String name) { return Steps.GetStepByName(name); }
			public static readonly OmniModeForFittingStep_11_0 OmniSingle;
			public static readonly OmniModeForFittingStep_11_0 OmniDual;
			/// <summary>
			/// OmniSingle and OmniDual share ids 0 and 1 with OmniModeForMeasurementStep_11_0, but
			/// SpatialOmni with id 2 exists only in this set.
			/// </summary>
			public static readonly OmniModeForFittingStep_11_0 SpatialOmni;
			public static readonly Steps<OmniModeForFittingStep_11_0> Steps;
			
			static OmniModeForFittingStep_11_0() {
				UnknownStepValue = new OmniModeForFittingStep_11_0(-1,"UnknownStepValue - MicMode 11.0 - OmniModeForFitting");
				Steps = new Steps<OmniModeForFittingStep_11_0>(UnknownStepValue, new OmniModeForFittingStep_11_0[] {
					OmniSingle = new OmniModeForFittingStep_11_0(0, "OmniSingle"),
					OmniDual = new OmniModeForFittingStep_11_0(1, "OmniDual"),
					SpatialOmni = new OmniModeForFittingStep_11_0(2, "SpatialOmni"),
				});
			}

			/// <summary>
			/// Private constructor; the three modes and the sentinel are fixed by the static
			/// constructor.
			/// </summary>
			private OmniModeForFittingStep_11_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class OmniModeForMeasurementStep_11_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1 for the measurement omni mode set.
			/// </summary>
			public static readonly OmniModeForMeasurementStep_11_0 UnknownStepValue;
			public static explicit operator OmniModeForMeasurementStep_11_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator OmniModeForMeasurementStep_11_0(String name) { return Steps.GetStepByName(name); }
			/// <summary>
			/// Same ids and labels as the first two fitting modes, but a distinct type, so a
			/// fitting value cannot be assigned here; converting goes through this type's int or
			/// string cast, e.g. id 1 asks for OmniDual in both sets.
			/// </summary>
			public static readonly OmniModeForMeasurementStep_11_0 OmniSingle;
			public static readonly OmniModeForMeasurementStep_11_0 OmniDual;
			public static readonly Steps<OmniModeForMeasurementStep_11_0> Steps;
			
			static OmniModeForMeasurementStep_11_0() {
				UnknownStepValue = new OmniModeForMeasurementStep_11_0(-1,"UnknownStepValue - MicMode 11.0 - OmniModeForMeasurement");
				Steps = new Steps<OmniModeForMeasurementStep_11_0>(UnknownStepValue, new OmniModeForMeasurementStep_11_0[] {
					OmniSingle = new OmniModeForMeasurementStep_11_0(0, "OmniSingle"),
					OmniDual = new OmniModeForMeasurementStep_11_0(1, "OmniDual"),
				});
			}

			/// <summary>
			/// Private, so a third measurement mode can only be added in the static constructor
			/// above.
			/// </summary>
			private OmniModeForMeasurementStep_11_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class RecommendedAcpBasedMicDelayStep_11_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1 for the mic delay set.
			/// </summary>
			public static readonly RecommendedAcpBasedMicDelayStep_11_0 UnknownStepValue;
			public static explicit operator RecommendedAcpBasedMicDelayStep_11_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator RecommendedAcpBasedMicDelayStep_11_0(String name) { return Steps.GetStepByName(name); }
			/// <summary>
			/// The delay appears only in the label; the ids are list positions 0 and 1, so
			/// (RecommendedAcpBasedMicDelayStep_11_0)6 asks for id 6, not for the 6ms entry, which
			/// is id 0.
			/// </summary>
			public static readonly RecommendedAcpBasedMicDelayStep_11_0 _6ms;
			public static readonly RecommendedAcpBasedMicDelayStep_11_0 _8ms;
			/// <summary>
			/// Automatic has id 2 and the lower-case label "automatic", which is the text a name
			/// cast must use.
			/// </summary>
			public static readonly RecommendedAcpBasedMicDelayStep_11_0 Automatic;
			public static readonly Steps<RecommendedAcpBasedMicDelayStep_11_0> Steps;
			
			static RecommendedAcpBasedMicDelayStep_11_0() {
				UnknownStepValue = new RecommendedAcpBasedMicDelayStep_11_0(-1,"UnknownStepValue - MicMode 11.0 - RecommendedAcpBasedMicDelay");
				Steps = new Steps<RecommendedAcpBasedMicDelayStep_11_0>(UnknownStepValue, new RecommendedAcpBasedMicDelayStep_11_0[] {
					_6ms = new RecommendedAcpBasedMicDelayStep_11_0(0, "6ms"),
					_8ms = new RecommendedAcpBasedMicDelayStep_11_0(1, "8ms"),
					Automatic = new RecommendedAcpBasedMicDelayStep_11_0(2, "automatic"),
				});
			}

			/// <summary>
			/// Private constructor; the delay choices are limited to those built in the static
			/// constructor.
			/// </summary>
			private RecommendedAcpBasedMicDelayStep_11_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class ServiceMicModeStep_11_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1 for the service mic mode set.
			/// </summary>
			public static readonly ServiceMicModeStep_11_0 UnknownStepValue;
			public static explicit operator ServiceMicModeStep_11_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator ServiceMicModeStep_11_0(String name) { return Steps.GetStepByName(name); }
			/// <summary>
			/// Nine modes with ids 0 to 8 whose labels equal their field names, so a name cast uses
			/// the same text, e.g. "TestDirHP" for id 3.
			/// </summary>
			public static readonly ServiceMicModeStep_11_0 Omni;
			public static readonly ServiceMicModeStep_11_0 CalOmniF;
			public static readonly ServiceMicModeStep_11_0 CalOmniR;
			public static readonly ServiceMicModeStep_11_0 TestDirHP;
			public static readonly ServiceMicModeStep_11_0 TestDirFlat;
			public static readonly ServiceMicModeStep_11_0 TestAntiCard;
			public static readonly ServiceMicModeStep_11_0 TestBinEightDirStatic;
			public static readonly ServiceMicModeStep_11_0 TestBinEightOmniSingle;
			public static readonly ServiceMicModeStep_11_0 TestWlaNoiser;
			/// <summary>
			/// Holds all nine modes plus the sentinel and backs both cast operators.
			/// </summary>
			public static readonly Steps<ServiceMicModeStep_11_0> Steps;
			
			static ServiceMicModeStep_11_0() {
				UnknownStepValue = new ServiceMicModeStep_11_0(-1,"UnknownStepValue - MicMode 11.0 - ServiceMicMode");
				Steps = new Steps<ServiceMicModeStep_11_0>(UnknownStepValue, new ServiceMicModeStep_11_0[] {
					Omni = new ServiceMicModeStep_11_0(0, "Omni"),
					CalOmniF = new ServiceMicModeStep_11_0(1, "CalOmniF"),
					CalOmniR = new ServiceMicModeStep_11_0(2, "CalOmniR"),
					TestDirHP = new ServiceMicModeStep_11_0(3, "TestDirHP"),
					TestDirFlat = new ServiceMicModeStep_11_0(4, "TestDirFlat"),
					TestAntiCard = new ServiceMicModeStep_11_0(5, "TestAntiCard"),
					TestBinEightDirStatic = new ServiceMicModeStep_11_0(6, "TestBinEightDirStatic"),
					TestBinEightOmniSingle = new ServiceMicModeStep_11_0(7, "TestBinEightOmniSingle"),
					TestWlaNoiser = new ServiceMicModeStep_11_0(8, "TestWlaNoiser"),
				});
			}

			/// <summary>
			/// Private constructor; the mode list is closed to outside code.
			/// </summary>
			private ServiceMicModeStep_11_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class SignalSourceStep_11_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1 for the signal source set.
			/// </summary>
			public static readonly SignalSourceStep_11_0 UnknownStepValue;
			public static explicit operator SignalSourceStep_11_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator SignalSourceStep_11_0(String name) { return Steps.GetStepByName(name); }
			/// <summary>
			/// NoSource holds id 0, so an id of 0 asks for the no-source entry; Mic is id 1, TCoil
			/// 2 and Wla 3.
			/// </summary>
			public static readonly SignalSourceStep_11_0 NoSource;
			public static readonly SignalSourceStep_11_0 Mic;
			public static readonly SignalSourceStep_11_0 TCoil;
			public static readonly SignalSourceStep_11_0 Wla;
			public static readonly Steps<SignalSourceStep_11_0> Steps;
			
			static SignalSourceStep_11_0() {
				UnknownStepValue = new SignalSourceStep_11_0(-1,"UnknownStepValue - MicMode 11.0 - SignalSource");
				Steps = new Steps<SignalSourceStep_11_0>(UnknownStepValue, new SignalSourceStep_11_0[] {
					NoSource = new SignalSourceStep_11_0(0, "NoSource"),
					Mic = new SignalSourceStep_11_0(1, "Mic"),
					TCoil = new SignalSourceStep_11_0(2, "TCoil"),
					Wla = new SignalSourceStep_11_0(3, "Wla"),
				});
			}

			/// <summary>
			/// Private constructor; the four sources and the sentinel are created in the static
			/// constructor.
			/// </summary>
			private SignalSourceStep_11_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class SlkNotAvailableStep_11_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1 for this availability flag.
			/// </summary>
			public static readonly SlkNotAvailableStep_11_0 UnknownStepValue;
			public static explicit operator SlkNotAvailableStep_11_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator SlkNotAvailableStep_11_0(String name) { return Steps.GetStepByName(name); }
			/// <summary>
			/// Same ids and labels as NfcNotAvailableStep_11_0, but a separate type, so a value
			/// from the NFC set cannot be assigned here.
			/// </summary>
			public static readonly SlkNotAvailableStep_11_0 Feature_available;
			public static readonly SlkNotAvailableStep_11_0 Feature_not_available;
			public static readonly Steps<SlkNotAvailableStep_11_0> Steps;
			
			static SlkNotAvailableStep_11_0() {
				UnknownStepValue = new SlkNotAvailableStep_11_0(-1,"UnknownStepValue - MicMode 11.0 - SlkNotAvailable");
				Steps = new Steps<SlkNotAvailableStep_11_0>(UnknownStepValue, new SlkNotAvailableStep_11_0[] {
					Feature_available = new SlkNotAvailableStep_11_0(0, "feature available"),
					Feature_not_available = new SlkNotAvailableStep_11_0(1, "feature not available"),
				});
			}

			/// <summary>
			/// Private constructor; the two states and the sentinel come from the static
			/// constructor.
			/// </summary>
			private SlkNotAvailableStep_11_0(int id, String name) : base(id, name) {}
		}
		
		/// <summary>
		/// Collection of steps
		/// </summary>
		public sealed class SpatialOmniConfigStep_11_0 : Step
		{
			/// <summary>
			/// Sentinel with id -1 for the spatial omni configuration set.
			/// </summary>
			public static readonly SpatialOmniConfigStep_11_0 UnknownStepValue;
			public static explicit operator SpatialOmniConfigStep_11_0(int id) {return Steps.GetStepByID(id); }
			public static explicit operator SpatialOmniConfigStep_11_0(String name) { return Steps.GetStepByName(name); }
			/// <summary>
			/// Basic is id 0 and Full id 1; name casts use the lower-case labels "basic" and
			/// "full".
			/// </summary>
			public static readonly SpatialOmniConfigStep_11_0 Basic;
			public static readonly SpatialOmniConfigStep_11_0 Full;
			public static readonly Steps<SpatialOmniConfigStep_11_0> Steps;
			
			static SpatialOmniConfigStep_11_0() {
				UnknownStepValue = new SpatialOmniConfigStep_11_0(-1,"UnknownStepValue - MicMode 11.0 - SpatialOmniConfig");
				Steps = new Steps<SpatialOmniConfigStep_11_0>(UnknownStepValue, new SpatialOmniConfigStep_11_0[] {
					Basic = new SpatialOmniConfigStep_11_0(0, "basic"),
					Full = new SpatialOmniConfigStep_11_0(1, "full"),
				});
			}

			/// <summary>
			/// Private constructor; only the static constructor builds these values.
			/// </summary>
			private SpatialOmniConfigStep_11_0(int id, String name) : base(id, name) {}
		}
	}
}
