/*
 * Converts configuration lists to QR text and back by creating a new D9QrCodeConfigurationBuilder
 * for each call and reading its result property, so no state carries over between calls.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System.Collections.Generic;
using System.Linq;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
   public sealed class QrCodeConfigManager : IQrCodeConfigManager
   {
      IQrCodeConfigurationBuilder _qrcodeConfigurationBuilder;

      public string TransformConfigDataToQrString(IList<AppSmartRelayConfigDto> configDtoList)
      {
         // Null or empty input returns an empty string without creating a builder.
         if (configDtoList is null || configDtoList.Count == 0)
         {
            return string.Empty;
         }

         CreateBuilder();

         if (_qrcodeConfigurationBuilder is null)
         {
            return null;
         }

         _qrcodeConfigurationBuilder.BuildQrStringFromConfigData(configDtoList);

         return _qrcodeConfigurationBuilder.QrCodeConfiguration.QrCodeData;
      }

      public IList<AppSmartRelayConfigDto> TransformStringToAppConfig(string qrCompatibleString)
      {
         // Expects a non-null string; the split keeps the trailing empty entry that the builder's
         // count check expects.
         var configurationInfo = qrCompatibleString.Split(';').ToList();

         CreateBuilder();
         _qrcodeConfigurationBuilder.BuildConfigDataFromQrString(configurationInfo);

         return _qrcodeConfigurationBuilder.QrCodeConfiguration.ConfigurationData;
      }

      private void CreateBuilder()
      {
         _qrcodeConfigurationBuilder = new D9QrCodeConfigurationBuilder();
      }
   }
}
