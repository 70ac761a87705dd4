/*
 * Contract for conversion in both directions; the Build methods return nothing, and callers read
 * the outcome from QrCodeConfiguration.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
   public interface IQrCodeConfigurationBuilder
   {
      void BuildQrStringFromConfigData(IList<AppSmartRelayConfigDto> configDtoList);
      void BuildConfigDataFromQrString(List<string> qrCompatibleString);
      QrCodeConfiguration QrCodeConfiguration { get; }
   }
}
