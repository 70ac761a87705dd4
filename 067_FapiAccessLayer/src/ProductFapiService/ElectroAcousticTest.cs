/*
 * Extends the configuration-layer ElectroAcousticTest class with a service descriptor and a nested
 * set of parameter handles. The static Service field joins the name "ElectroAcousticTest", the
 * number 213 and version 11.0 in one FapiServiceVersion, built once when the type is initialized
 * and shared by all callers. The nested Parameters_2_0 class declares 126 static FapiParameter
 * fields and is marked obsolete, so code that refers to it gets a warning at build time. Apart
 * from the empty constructor, every member declared here is static, so instances hold no state of
 * their own from this class.
 */
using System;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
	{
		/// <summary>
		/// The constructor takes no parameters and has an empty body, so creating an instance does
		/// only what the base class's parameterless constructor does.
		/// </summary>
		public ElectroAcousticTest()
		{
		}

		/// <summary>
		/// This is a static readonly field with an initializer, so one instance is created during
		/// type initialization and the reference cannot be reassigned afterwards. The name string
		/// repeats the class name, and 213 and 11.0 are passed to the constructor unchanged.
		/// </summary>
		public static readonly FapiServiceVersion Service = new("ElectroAcousticTest", 213, new Version("11.0"));

		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static partial class Parameters_2_0
		{
			/// <summary>
			/// The enclosing class has ObsoleteAttribute with a message and no error flag, so
			/// references to it still compile and only warn. None of these fields has an
			/// initializer. Because they are readonly, a value can come only from a static
			/// constructor of this class, and each field stays null if no such constructor assigns
			/// it.
			/// </summary>
			public static readonly FapiParameter AcceptableBer;
			public static readonly FapiParameter ActiveFogFrequencyShaping;
			public static readonly FapiParameter AgcoLowfreqFrequency;
			public static readonly FapiParameter AgcoLowfreqThreshold;
			public static readonly FapiParameter AgcoReserve;
			public static readonly FapiParameter AmixerDirUpper;
			public static readonly FapiParameter AmixerStatDir;
			public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut;
			/// <summary>
			/// The Mic biquad group and the Tcoil group further down have the same eight suffixes
			/// (A1, A2, B0, B1, B2, GlobalEnable, ScalingIn, ScalingOut), so the two sets match
			/// name for name.
			/// </summary>
			public static readonly FapiParameter BiquadMicA1;
			public static readonly FapiParameter BiquadMicA2;
			public static readonly FapiParameter BiquadMicB0;
			public static readonly FapiParameter BiquadMicB1;
			public static readonly FapiParameter BiquadMicB2;
			public static readonly FapiParameter BiquadMicGlobalEnable;
			public static readonly FapiParameter BiquadMicScalingIn;
			public static readonly FapiParameter BiquadMicScalingOut;
			public static readonly FapiParameter BiquadTcoilA1;
			public static readonly FapiParameter BiquadTcoilA2;
			public static readonly FapiParameter BiquadTcoilB0;
			public static readonly FapiParameter BiquadTcoilB1;
			public static readonly FapiParameter BiquadTcoilB2;
			public static readonly FapiParameter BiquadTcoilGlobalEnable;
			public static readonly FapiParameter BiquadTcoilScalingIn;
			public static readonly FapiParameter BiquadTcoilScalingOut;
			public static readonly FapiParameter BroadbandGain;
			public static readonly FapiParameter BroadbandMpoMode;
			public static readonly FapiParameter BwncNotAvailable;
			public static readonly FapiParameter DeviceAcousticTestConfiguration;
			public static readonly FapiParameter DirectionalCheckboxState;
			/// <summary>
			/// Front and rear coefficients each come as a triple numbered 1 to 3, and a single
			/// FbcCoefficientScaling handle follows them.
			/// </summary>
			public static readonly FapiParameter FbcCoefficientFront1;
			public static readonly FapiParameter FbcCoefficientFront2;
			public static readonly FapiParameter FbcCoefficientFront3;
			public static readonly FapiParameter FbcCoefficientRear1;
			public static readonly FapiParameter FbcCoefficientRear2;
			public static readonly FapiParameter FbcCoefficientRear3;
			public static readonly FapiParameter FbcCoefficientScaling;
			public static readonly FapiParameter FelixWirelessFrTrimOffset;
			public static readonly FapiParameter FmmLimitLower;
			public static readonly FapiParameter FmmLimitUpper;
			public static readonly FapiParameter FmmMismatchFactor;
			public static readonly FapiParameter FogFrequencyShapingIndex;
			public static readonly FapiParameter FogFrequencyShapingSet1Dir;
			public static readonly FapiParameter FogFrequencyShapingSet1Omni;
			public static readonly FapiParameter FogFrequencyShapingSet1Tcoil;
			public static readonly FapiParameter Gain;
			public static readonly FapiParameter GainBandsAuxTcoil;
			public static readonly FapiParameter GainBandsMicModeDual;
			public static readonly FapiParameter GainBandsMicModeSingle;
			public static readonly FapiParameter GpioPinConfiguration;
			public static readonly FapiParameter InputMode;
			public static readonly FapiParameter InputModeCurveMapping;
			public static readonly FapiParameter InputTrimLevelmeter;
			public static readonly FapiParameter IsRfAvailable;
			public static readonly FapiParameter IsWlsTrimmed;
			public static readonly FapiParameter MasterGain;
			public static readonly FapiParameter MauTrimStatus;
			public static readonly FapiParameter MicCalOffset;
			public static readonly FapiParameter MicConnection;
			public static readonly FapiParameter MicFelixGainPreAmpOut;
			public static readonly FapiParameter MicFrequencyCompensationOffset;
			public static readonly FapiParameter MicMode;
			public static readonly FapiParameter MicNfcMaxchannel;
			public static readonly FapiParameter MicPrimary;
			public static readonly FapiParameter MicrophoneDistanceIndex;
			/// <summary>
			/// The axis values are split into three separate handles, X, Y and Z, with
			/// MotionSensorAvailable after them.
			/// </summary>
			public static readonly FapiParameter MotionSensorAccelerationX;
			public static readonly FapiParameter MotionSensorAccelerationY;
			public static readonly FapiParameter MotionSensorAccelerationZ;
			public static readonly FapiParameter MotionSensorAvailable;
			public static readonly FapiParameter NfcNotAvailable;
			public static readonly FapiParameter NumberOfActiveGainChannels;
			public static readonly FapiParameter NumberOfActiveMicrophones;
			public static readonly FapiParameter OlgFinished;
			public static readonly FapiParameter OmniModeForMeasurement;
			public static readonly FapiParameter PauAmpLevF;
			public static readonly FapiParameter PauAmpLevR;
			public static readonly FapiParameter PauAmpTrimStatus;
			public static readonly FapiParameter PauMicLevF;
			public static readonly FapiParameter PauMicLevR;
			public static readonly FapiParameter PauMicTrimStatus;
			public static readonly FapiParameter PhaseInversionAtOutput;
			public static readonly FapiParameter PhysicalGains;
			public static readonly FapiParameter ResonanceCircuitQuality;
			public static readonly FapiParameter RfAvailable;
			public static readonly FapiParameter RfBootState;
			public static readonly FapiParameter RfDeviceNameString;
			public static readonly FapiParameter RfHiIdOverride;
			/// <summary>
			/// The MAC address is split into two handles, High and Low, not held in a single field.
			/// </summary>
			public static readonly FapiParameter RfMacAddressHigh;
			public static readonly FapiParameter RfMacAddressLow;
			public static readonly FapiParameter RfManufacturerString;
			public static readonly FapiParameter RfModelNumberString;
			public static readonly FapiParameter RfOperatingMode;
			public static readonly FapiParameter RfPartnerId;
			public static readonly FapiParameter RfProductionTestOutput;
			public static readonly FapiParameter RfProductionTestStatus;
			public static readonly FapiParameter RockerSwitchEndlessTrimmerDirection;
			public static readonly FapiParameter SignalSource;
			public static readonly FapiParameter SlkNotAvailable;
			public static readonly FapiParameter SyncPulseTreshold;
			/// <summary>
			/// The list is sorted alphabetically without regard to case. For example,
			/// TCoilConnected comes before TcoilFelixCurrBooster because "connected" sorts before
			/// "felix", and TCoilFelixGainPreAmpIn follows TcoilFelixGainBooster. A new handle
			/// should go at its sorted place, and references must match each name's casing exactly.
			/// </summary>
			public static readonly FapiParameter TCoilConnected;
			public static readonly FapiParameter TcoilFelixCurrBooster;
			public static readonly FapiParameter TcoilFelixGainBooster;
			public static readonly FapiParameter TCoilFelixGainPreAmpIn;
			public static readonly FapiParameter TCoilType;
			public static readonly FapiParameter TinnitusFrequencyShapingSet1;
			public static readonly FapiParameter TinnitusVcBinauralSynchronization;
			public static readonly FapiParameter TrimMagnitudeMatchingMic;
			public static readonly FapiParameter TrimMicSensitivity;
			public static readonly FapiParameter TrimPhaseMatchingAmp;
			public static readonly FapiParameter TrimPhaseMatchingMic;
			public static readonly FapiParameter TrimReceiverEfficiency;
			public static readonly FapiParameter TrimTCoilSensitivity;
			public static readonly FapiParameter UsedNumberOfActiveGainChannels;
			/// <summary>
			/// There are four user configuration pin handles, numbered 1 to 4, with one field per
			/// pin.
			/// </summary>
			public static readonly FapiParameter UserConfigurationPin1;
			public static readonly FapiParameter UserConfigurationPin2;
			public static readonly FapiParameter UserConfigurationPin3;
			public static readonly FapiParameter UserConfigurationPin4;
			public static readonly FapiParameter VcBinauralSynchronization;
			public static readonly FapiParameter VmicVcoilVoltage;
			public static readonly FapiParameter WirelessEnable;
			public static readonly FapiParameter WirelessMiSyncState;
			public static readonly FapiParameter WirelessMiTrimSuccess;
			public static readonly FapiParameter WirelessProgrammingMiEnable;
			public static readonly FapiParameter WlsAudioTransmissionScheme;
			public static readonly FapiParameter WlsBinauralSyncAvailable;
			public static readonly FapiParameter WlsBinauralSyncEnable;
			public static readonly FapiParameter WlsTestMode;
		}
	}
}
