/*
 * IDeviceFirmwareRuleSetProvider is the contract DeviceFirmwareRuleSetProvider implements; it
 * declares no members.
 */
namespace DRALADEX.Core.Services.HearingSystem
{
    public interface IDeviceFirmwareRuleSetProvider
    {
    }
}
