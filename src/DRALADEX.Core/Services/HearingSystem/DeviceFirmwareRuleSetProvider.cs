/*
 * DeviceFirmwareRuleSetProvider implements IDeviceFirmwareRuleSetProvider and keeps no fields or
 * state.
 */
namespace DRALADEX.Core.Services.HearingSystem
{
    public class DeviceFirmwareRuleSetProvider : IDeviceFirmwareRuleSetProvider
    {
    }
}
