/*
 * Result holder for the builder: encoded text in one property, decoded configurations in the
 * other.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
   public class QrCodeConfiguration
   {
      public string QrCodeData { get; set; }
      public IList<AppSmartRelayConfigDto> ConfigurationData { get; set; }
   }
}
