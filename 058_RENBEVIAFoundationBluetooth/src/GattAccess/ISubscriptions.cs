/*
 * Declares listener management per characteristic. Listeners are CharacteristicEventArgs handlers
 * that are subscribed and unsubscribed with a bool result. Listeners can also be invoked with
 * given args, subscriptions restored asynchronously, and state cleaned up.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    internal interface ISubscriptions
    {
        void CleanUp();

        void InvokeListeners(CharacteristicEventArgs args);

        /// <summary>
        /// As in ICharacteristicAccess, the compiler fills memberName through CallerMemberName in
        /// both subscription calls.
        /// </summary>
        Task<bool> SubscribeAsync(IBleCharacteristic characteristic, System.EventHandler<CharacteristicEventArgs> listener, CancellationToken cancellationToken, [CallerMemberName] string memberName = "");

        Task<bool> UnsubscribeAsync(IBleCharacteristic characteristic, System.EventHandler<CharacteristicEventArgs> listener, CancellationToken cancellationToken, [CallerMemberName] string memberName = "");

        Task RestoreSubscriptionsAsync(CancellationToken cancellationToken);
    }
}
