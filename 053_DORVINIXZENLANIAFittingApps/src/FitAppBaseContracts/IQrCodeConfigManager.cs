/*
 * Contract for converting configuration lists to QR text and back; QrCodeConfigManager implements
 * it with one builder per call.
 */
using System.Collections.Generic;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public interface IQrCodeConfigManager
    {
        string TransformConfigDataToQrString(IList<AppSmartRelayConfigDto> configDtoList);
        IList<AppSmartRelayConfigDto> TransformStringToAppConfig(string qrCompatibleString);
    }
}
