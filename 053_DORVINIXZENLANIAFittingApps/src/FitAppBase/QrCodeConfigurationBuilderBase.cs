/*
 * Helpers shared by the QR builders: the six-slot limit, a checksum over selected header values,
 * and encoding and decoding of the 12-field slot. CreateQrStringFromSlotConfig and
 * CreateProgramSlotConfigDto must use the same field order, and CreateEmptySlotInformation
 * supplies the padding slot.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
   public abstract class QrCodeConfigurationBuilderBase
   {
      protected const int MaxNumberSlots = 6;

      /// <summary>
      /// A plain int sum of 15 values, including the Checksum field itself; for example, Checksum
      /// 10, AppType 2, MinorVersion 1, MajorVersion 3, BrandNeutral true and the rest 0 give 17.
      /// Slots, HiName and the other flags are not included.
      /// </summary>
      protected int CalcChecksum(AppSmartRelayConfigDto configDto)
      {
         return configDto.Checksum +
                configDto.AppType +
                configDto.MinorVersion +
                configDto.MajorVersion +
                configDto.RegCount +
                configDto.BrandCode +
                (configDto.BrandNeutral ? 1 : 0) +
                configDto.FirmwareMajorVersion +
                configDto.FirmwareMinorVersion +
                configDto.NumberActivePrograms +
                configDto.MaximumIntelliZoomPosition +
                configDto.IntelliZoomDefaultPosition +
                configDto.VolumeControlSize +
                configDto.SoundControlSize +
                configDto.TinnitusMaskerVolumeControl;
      }

      /// <summary>
      /// Reads entries 0–11 of the list in the order written by CreateQrStringFromSlotConfig, with
      /// nonzero values becoming true; CrosVcAvailable and EqualizerEnabled are not in the slot
      /// text and stay false.
      /// </summary>
      protected ProgramSlotConfigDto CreateProgramSlotConfigDto(IList<string> configList)
      {
         var programSlot = new ProgramSlotConfigDto
         {
            ProgramSelectableByUser = System.Convert.ToBoolean(System.Convert.ToInt32(configList[0])),
            CrosActive = System.Convert.ToBoolean(System.Convert.ToInt32(configList[1])),
            ExternalAudio = System.Convert.ToBoolean(System.Convert.ToInt32(configList[2])),
            VolumeControlAvailable = System.Convert.ToBoolean(System.Convert.ToInt32(configList[3])),
            SoundControlAvailable = System.Convert.ToBoolean(System.Convert.ToInt32(configList[4])),
            CodingHpNames = System.Convert.ToInt32(configList[5]),
            BluetoothPhone = System.Convert.ToBoolean(System.Convert.ToInt32(configList[6])),
            ScShapeParameter = System.Convert.ToInt32(configList[7]),
            TinitusMasker = System.Convert.ToBoolean(System.Convert.ToInt32(configList[8])),
            AudioshoeOperation = System.Convert.ToBoolean(System.Convert.ToInt32(configList[9])),
            TelecoilOperation = System.Convert.ToBoolean(System.Convert.ToInt32(configList[10])),
            RcuOperation = System.Convert.ToBoolean(System.Convert.ToInt32(configList[11]))
         };
         return programSlot;
      }

      protected string CreateQrStringFromSlotConfig(ProgramSlotConfigDto prgCfg)
      {
         // Always yields twelve ';'-terminated fields; for example, ProgramSelectableByUser true
         // and CodingHpNames 3 with everything else off give "1;0;0;0;0;3;0;0;0;0;0;0;".
         return (prgCfg.ProgramSelectableByUser ? "1" : "0") + ";" +
                (prgCfg.CrosActive ? "1" : "0") + ";" +
                (prgCfg.ExternalAudio ? "1" : "0") + ";" +
                (prgCfg.VolumeControlAvailable ? "1" : "0") + ";" +
                (prgCfg.SoundControlAvailable ? "1" : "0") + ";" +
                prgCfg.CodingHpNames + ";" +
                (prgCfg.BluetoothPhone ? "1" : "0") + ";" +
                prgCfg.ScShapeParameter + ";" +
                (prgCfg.TinitusMasker ? "1" : "0") + ";" +
                (prgCfg.AudioshoeOperation ? "1" : "0") + ";" +
                (prgCfg.TelecoilOperation ? "1" : "0") + ";" +
                (prgCfg.RcuOperation ? "1" : "0") + ";";
      }

      /// <summary>
      /// Every value is false or 0, so it encodes as twelve "0" fields and decodes back to the same
      /// values.
      /// </summary>
      protected ProgramSlotConfigDto CreateEmptySlotInformation()
      {
         var programSlot = new ProgramSlotConfigDto
         {
            ProgramSelectableByUser = false,
            CrosActive = false,
            ExternalAudio = false,
            VolumeControlAvailable = false,
            SoundControlAvailable = false,
            CodingHpNames = 0,
            BluetoothPhone = false,
            ScShapeParameter = 0,
            TinitusMasker = false,
            AudioshoeOperation = false,
            TelecoilOperation = false,
            RcuOperation = false
         };
         return programSlot;
      }
   }
}
