/*
 * Answer reporting for each side whether a device connected, version 1; it is declared in
 * FitAppBaseShared.CloudPro rather than the contracts namespace.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace FitAppBaseShared.CloudPro
{
    public class ConnectToHearingAidsRequestAnswerDto : CloudBaseDto
    {
        public override int Version => 1;
        public bool LeftHiConnected { get; set; }
        public bool RightHiConnected { get; set; }
    }
}
