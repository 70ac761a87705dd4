/*
 * Converts between hearing-instrument configuration objects and the flat semicolon-separated text
 * used as QR content, in both directions. Each device takes exactly 98 fields: 26 header values
 * ending with a checksum, then six program slots of 12 values, with empty slots added as padding.
 * Both directions depend on the same field order and on the base class's slot helpers and
 * CalcChecksum, so a change on one side must be made on the other. Results are not returned; they
 * are stored in the QrCodeConfiguration property for the caller to read.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System;
using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
   public class D9QrCodeConfigurationBuilder : QrCodeConfigurationBuilderBase, IQrCodeConfigurationBuilder
   {
      /// <summary>
      /// 26 header fields plus 6 slots × 12 fields = 98 fields per device.
      /// </summary>
      private const int CountFieldsMonaural = 98;
      private const int CountFieldsBinaural = 196;

      #region IQrCodeConfigurationBuilder members
      /// <summary>
      /// Holds the output of the last Build call; each direction writes only its own property and
      /// leaves the other as it was.
      /// </summary>
      public QrCodeConfiguration QrCodeConfiguration { get; private set; }

      public D9QrCodeConfigurationBuilder()
      {
         QrCodeConfiguration = new QrCodeConfiguration();
      }

      public void BuildQrStringFromConfigData(IList<AppSmartRelayConfigDto> configDtoList)
      {
         // One or two configurations are accepted; an empty list runs no loop and leaves
         // QrCodeData unchanged.
         if (configDtoList.Count > 2)
         {
            throw new ArgumentException("More than 2 HI is not allowed for generating QR Code");
         }

         var qrCodeData = string.Empty;

         foreach (var appConfiguration in configDtoList)
         {
            // Stores the sum in the caller's object before it is serialized, so the input DTOs are
            // modified; it is emitted as field 25 and checked again when decoding.
            appConfiguration.QrCheckSum = CalcChecksum(appConfiguration);

            // This order fixes indices 0–25 read back in BuildConfigDataFromQrString; booleans
            // become "1" or "0", and HiName is written as is, so a ';' inside it adds a field and
            // the decoder's count check fails.
            qrCodeData +=
                  appConfiguration.Checksum + ";" +
                  appConfiguration.PricePoint + ";" +
                  appConfiguration.Platform + ";" +
                  appConfiguration.HiSide + ";" +
                  appConfiguration.AppType + ";" +
                  appConfiguration.MinorVersion + ";" +
                  appConfiguration.MajorVersion + ";" +
                  appConfiguration.RegCount + ";" +
                  appConfiguration.BrandCode + ";" +
                  (appConfiguration.BrandNeutral ? "1" : "0") + ";" +
                  appConfiguration.FirmwareMajorVersion + ";" +
                  appConfiguration.FirmwareMinorVersion + ";" +
                  (appConfiguration.SmartPairing ? "1" : "0") + ";" +
                  (appConfiguration.UseArc ? "1" : "0") + ";" +
                  (appConfiguration.Binaural ? "1" : "0") + ";" +
                  appConfiguration.NumberActivePrograms + ";" +
                  appConfiguration.MaximumIntelliZoomPosition + ";" +
                  appConfiguration.IntelliZoomDefaultPosition + ";" +
                  (appConfiguration.SideLookAvailable ? "1" : "0") + ";" +
                  (appConfiguration.IntelliLookAvailable ? "1" : "0") + ";" +
                  (appConfiguration.IntelliZoomAvailable ? "1" : "0") + ";" +
                  appConfiguration.VolumeControlSize + ";" +
                  appConfiguration.SoundControlSize + ";" +
                  appConfiguration.TinnitusMaskerVolumeControl + ";" +
                  appConfiguration.HiName + ";" +
                  appConfiguration.QrCheckSum + ";";

            // ProgramSlotConfig must be non-null, and more than six slots cannot fit the fixed
            // layout.
            if (appConfiguration.ProgramSlotConfig.Count > MaxNumberSlots)
            {
               throw new IndexOutOfRangeException("invalid program slot configuration");
            }

            foreach (var prgCfg in appConfiguration.ProgramSlotConfig)
            {
               qrCodeData += CreateQrStringFromSlotConfig(prgCfg);
            }

            // Padding keeps every device at 98 fields; for example, 4 configured slots get 2 empty
            // slots of twelve "0" fields each.
            if (appConfiguration.ProgramSlotConfig.Count < MaxNumberSlots)
            {
               var countEmptyProgramSlots = MaxNumberSlots - appConfiguration.ProgramSlotConfig.Count;

               for (var i = 0; i < countEmptyProgramSlots; i++)
               {
                  qrCodeData += CreateQrStringFromSlotConfig(CreateEmptySlotInformation());
               }
            }

            // Assigned after each device with the accumulated text, so after the loop it holds all
            // devices in list order.
            QrCodeConfiguration.QrCodeData = qrCodeData;
         }
      }

      public void BuildConfigDataFromQrString(List<string> configList)
      {
         var configurationList = new List<AppSmartRelayConfigDto>();

         int countConfigurations;

         // Every field ends with ';', so Split yields one extra empty entry, and a valid string
         // has 99 or 197 entries; any other count throws.
         switch (configList.Count)
         {
            case CountFieldsMonaural + 1: //single HI; "+1" because last string has a ";" at the end
               countConfigurations = 1;
               break;

            case CountFieldsBinaural + 1: //dual HI; "+1" because last string has a ";" at the end
               countConfigurations = 2;
               break;

            default:
               throw new IndexOutOfRangeException();
         }

         for (var i = 0; i < countConfigurations; i++)
         {
            var idx = CountFieldsMonaural * i;
            // Convert.ToInt32 throws FormatException on non-numeric text, and any nonzero number
            // decodes as true for the boolean fields.
            var appConfiguration = new AppSmartRelayConfigDto
            {
               Checksum = Convert.ToInt32(configList[idx]),
               PricePoint = Convert.ToInt32(configList[idx + 1]),
               Platform = Convert.ToInt32(configList[idx + 2]),
               HiSide = Convert.ToInt32(configList[idx + 3]),
               AppType = Convert.ToInt32(configList[idx + 4]),
               MinorVersion = Convert.ToInt32(configList[idx + 5]),
               MajorVersion = Convert.ToInt32(configList[idx + 6]),
               RegCount = Convert.ToInt32(configList[idx + 7]),
               BrandCode = Convert.ToInt32(configList[idx + 8]),
               BrandNeutral = Convert.ToBoolean(Convert.ToInt32(configList[idx + 9])),
               FirmwareMajorVersion = Convert.ToInt32(configList[idx + 10]),
               FirmwareMinorVersion = Convert.ToInt32(configList[idx + 11]),
               SmartPairing = Convert.ToBoolean(Convert.ToInt32(configList[idx + 12])),
               UseArc = Convert.ToBoolean(Convert.ToInt32(configList[idx + 13])),
               Binaural = Convert.ToBoolean(Convert.ToInt32(configList[idx + 14])),
               NumberActivePrograms = Convert.ToInt32(configList[idx + 15]),
               MaximumIntelliZoomPosition = Convert.ToInt32(configList[idx + 16]),
               IntelliZoomDefaultPosition = Convert.ToInt32(configList[idx + 17]),
               SideLookAvailable = Convert.ToBoolean(Convert.ToInt32(configList[idx + 18])),
               IntelliLookAvailable = Convert.ToBoolean(Convert.ToInt32(configList[idx + 19])),
               IntelliZoomAvailable = Convert.ToBoolean(Convert.ToInt32(configList[idx + 20])),
               VolumeControlSize = Convert.ToInt32(configList[idx + 21]),
               SoundControlSize = Convert.ToInt32(configList[idx + 22]),
               TinnitusMaskerVolumeControl = Convert.ToInt32(configList[idx + 23]),
               HiName = configList[idx + 24],
               QrCheckSum = Convert.ToInt32(configList[idx + 25]),
               ProgramSlotConfig = new List<ProgramSlotConfigDto>()
            };

            var firstProgramSlotIdx = idx + 26;

            // All six slots are read, padding included, so every decoded device has exactly six
            // ProgramSlotConfig entries.
            for (var slotCount = 0; slotCount < MaxNumberSlots; slotCount++)
            {
               // Slot k of device i starts at entry 98·i + 26 + 12·k; for example, the second
               // device's first slot covers entries 124–135.
               var programSlot = CreateProgramSlotConfigDto(configList.GetRange(firstProgramSlotIdx, 12));

               appConfiguration.ProgramSlotConfig.Add(programSlot);

               firstProgramSlotIdx += 12;
            }

            // A mismatch throws before ConfigurationData is assigned, so a decode either succeeds
            // completely or stores nothing. Fields outside the sum, such as HiName, PricePoint,
            // the availability flags and the slots, are not covered.
            if (CalcChecksum(appConfiguration) != appConfiguration.QrCheckSum)
            {
               throw new ArgumentException("Calculated Checksum does not match");
            }

            configurationList.Add(appConfiguration);
         }

         QrCodeConfiguration.ConfigurationData = configurationList;
      }
      #endregion
   }
}
