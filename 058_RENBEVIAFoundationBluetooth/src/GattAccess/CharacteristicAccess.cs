/*
 * Performs reads, writes and notification subscription on GATT characteristics of a device,
 * resolving each descriptor to its native characteristic through the injected provider. Each
 * operation first checks cancellation, the connection and the characteristic's capability, then
 * acquires GattSemaphore for device.Id and releases it in finally. Read, start-updates and write
 * race the native call against a TaskCompletionSource registered with the caller's token and
 * Timeout. A timeout disconnects the device before the exception is rethrown, and plugin
 * exceptions are rethrown as OperationFailedException carrying only their message.
 */
using System.Runtime.CompilerServices;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.TaskExtension;
using EventArgs = System.EventArgs;
using CH = RENBEVIA.Plugin.BLE.Abstractions.Contracts.ICharacteristic;
using EX = RENBEVIA.Plugin.BLE.Abstractions.Exceptions;
using Log = RENBEVIA.Foundation.Logger.Log;
using LogChannels = RENBEVIA.Foundation.Logger.LogChannels;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess;

internal class CharacteristicAccess : ICharacteristicAccess
{
    private readonly INativeCharacteristicProvider _nativeCharacteristicProvider;
    private readonly ITaskHelper _taskHelper;

    /// <summary>
    /// Passed to RegisterCancellation by read, start-updates and write; StopUpdatesAsync does not
    /// use it. Each instance can be given its own value.
    /// </summary>
    internal int Timeout { get; set; } = 21000;

    public CharacteristicAccess(ITaskHelper taskHelper, INativeCharacteristicProvider nativeCharacteristicProvider)
    {
        _taskHelper = taskHelper;
        _nativeCharacteristicProvider = nativeCharacteristicProvider;
    }

    /// <summary>
    /// Delegates straight to the provider, so each operation below resolves the native
    /// characteristic again before checking its capabilities.
    /// </summary>
    public Task<CH> GetCharacteristicAsync(IBleCharacteristic characteristic,
        IDevice device,
        CancellationToken cancellationToken)
    {
        return _nativeCharacteristicProvider.GetCharacteristicAsync(characteristic, device, cancellationToken);
    }

    public async Task<ReadResult> ReadAsync(IDevice device,
        IBleCharacteristic characteristic,
        CancellationToken cancellationToken,
        [CallerMemberName] string memberName = "")
    {
        // Stays null until the registrations are made inside try, so finally may hand null to
        // DisposeRegistrations when an earlier step throws.
        IList<CancellationTokenRegistration>? registrations = null;
        // Cancellation, connection and CanRead are checked before the semaphore is taken, so these
        // failures never reach finally and release nothing.
        cancellationToken.ThrowIfCancellationRequested();
        Throw.NotConnected(device);

        var nativeCharacteristic = await GetCharacteristicAsync(characteristic, device, cancellationToken);
        if (!nativeCharacteristic.CanRead)
        {
            throw new CharacteristicNotSupportingOperationException();
        }

        // From here the semaphore is held; finally releases it on every exit, including the early
        // return for an empty PartnerId read.
        await GattSemaphore.WaitAsync(device.Id, cancellationToken, nameof(ReadAsync));
        try
        {
            Log.Message(
                $"Reading [{characteristic.Description}] called from {memberName}; ID = {nativeCharacteristic.Id}",
                device.ToString());
            // Not completed by this method itself; it is handed to RegisterCancellation with the
            // token and Timeout, so WhenAny can stop waiting before the native read finishes.
            var tcs = new TaskCompletionSource<byte[]?>();
            registrations = _taskHelper.RegisterCancellation(tcs,
                cancellationToken,
                Timeout,
                name: $"Reading [{characteristic.Description}]");

            // When the native read finishes first, its bytes become data.
            var data =
                await _taskHelper.WhenAny(nativeCharacteristic.ReadAsync(cancellationToken), tcs);
            // Null and zero-length data are treated alike. PartnerId is exempt and returns a
            // ReadResult with an empty array. Any other characteristic throws
            // ValueIsInvalidException, which the general catch below logs and rethrows.
            if (data?.Length is null or 0)
            {
                if (characteristic.Description == GattServices.HiService.PartnerId.Characteristic.Description)
                {
                    return new ReadResult(nativeCharacteristic.Id, []);
                }

                throw new ValueIsInvalidException($"[{characteristic.Description}]", data);
            }

            Log.Message(
                $"Value of [{characteristic.Description}] is: ({data.Length}) {BitConverter.ToString(data)}; ID = {nativeCharacteristic.Id}",
                device.ToString());

            return new ReadResult(nativeCharacteristic.Id, data);
        }
        catch (OperationExceededTimeoutException exception)
        {
            // After a timeout the connection is checked again, then the device is disconnected
            // with CancellationToken.None so a cancelled caller token cannot abort the disconnect,
            // and the original exception is rethrown.
            Log.Message($"[CA]{exception.Message}", device.ToString());
            Throw.NotConnected(device);
 
            await device.DisconnectAsync(CancellationToken.None);
            throw;
        }
        catch (EX.PluginBleException exception)
        {
            // Plugin failures are logged and checked against the connection, then rethrown as
            // OperationFailedException built from the message alone.
            Log.Message(exception.Message, device.ToString());
            Throw.NotConnected(device);
            throw new OperationFailedException(exception.Message);
        }
        catch (Exception exception)
        {
            // Every other exception, including the ValueIsInvalidException thrown above, is logged
            // and rethrown unchanged after the connection check.
            Log.Message(exception.Message, device.ToString());
            Throw.NotConnected(device);
            throw;
        }
        finally
        {
            // Reached only after the semaphore was acquired, because every earlier failure happens
            // outside try.
            GattSemaphore.Release(device.Id, nameof(ReadAsync));
            _taskHelper.DisposeRegistrations(registrations);
        }
    }

    public async Task<UpdatesResult> StartUpdatesAsync(IDevice device,
        IBleCharacteristic characteristic,
        EventHandler<Plugin.BLE.Abstractions.EventArgs.CharacteristicUpdatedEventArgs> handler,
        CancellationToken cancellationToken)
    {
        IList<CancellationTokenRegistration>? registrations = null;
        cancellationToken.ThrowIfCancellationRequested();
        Throw.NotConnected(device);
        var ch = await GetCharacteristicAsync(characteristic, device, cancellationToken);
        if (!ch.CanUpdate)
        {
            throw new CharacteristicNotSupportingOperationException();
        }

        await GattSemaphore.WaitAsync(device.Id, cancellationToken, nameof(StartUpdatesAsync));
        try
        {
            var tcs = new TaskCompletionSource<bool>();
            registrations = _taskHelper.RegisterCancellation(tcs,
                cancellationToken,
                Timeout,
                name: $"Starting Updates for [{characteristic.Description}]");

            Log.Message($"Starting Updates for [{characteristic.Description}] ID = {ch.Id}",
                device.ToString());

            // The native call's result is discarded; finishing this await without an exception is
            // what counts as success.
            await _taskHelper.WhenAny(ch.StartUpdatesAsync(), tcs);


            // The connection is checked again after notifications start and before the handler is
            // attached.
            Throw.NotConnected(device);
            // Removing before adding keeps a single subscription of handler when StartUpdatesAsync
            // is called again for the same characteristic.
            ch.ValueUpdated -= handler;
            ch.ValueUpdated += handler;

            Log.Message($"Started Updates for [{characteristic.Description}] ID = {ch.Id}.",
                device.ToString());

            return new UpdatesResult(true, ch);
        }
        catch (OperationExceededTimeoutException exception)
        {
            Log.Message($"[CA]{exception.Message}", device.ToString());
            Throw.NotConnected(device);

            await device.DisconnectAsync(CancellationToken.None);
            throw;
        }
        catch (HearingAidNotConnectedException)
        {
            // Rethrown as is, skipping the logging and the connection check that the general catch
            // below would add.
            throw;
        }
        catch (EX.PluginBleException exception)
        {
            Log.Message(exception.Message, device.ToString());
            Throw.NotConnected(device);
            throw new OperationFailedException(exception.Message);
        }
        catch (Exception exception)
        {
            Log.Message(exception.Message, device.ToString());
            Throw.NotConnected(device);
            throw;
        }
        finally
        {
            GattSemaphore.Release(device.Id, nameof(StartUpdatesAsync));
            _taskHelper.DisposeRegistrations(registrations);
        }
    }

    /// <summary>
    /// Only detaches handler under the semaphore and reports success. Unlike the other operations
    /// it registers no timeout and translates no exceptions.
    /// </summary>
    public async Task<UpdatesResult> StopUpdatesAsync(IDevice device,
        IBleCharacteristic characteristic,
        EventHandler<Plugin.BLE.Abstractions.EventArgs.CharacteristicUpdatedEventArgs>
            handler,
        CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        Throw.NotConnected(device);
        var ch = await GetCharacteristicAsync(characteristic, device, cancellationToken);
        if (!ch.CanUpdate)
        {
            throw new CharacteristicNotSupportingOperationException();
        }

        await GattSemaphore.WaitAsync(device.Id, cancellationToken, nameof(StopUpdatesAsync));
        try
        {
            Log.Message($"Removing handler for [{characteristic.Description}] ID = {ch.Id}",
                device.ToString());

            ch.ValueUpdated -= handler;

            Log.Message($"Removed handler for [{characteristic.Description}] ID = {ch.Id}.",
                device.ToString());
            return new UpdatesResult(true, ch);
        }
        finally
        {
            GattSemaphore.Release(device.Id, nameof(StopUpdatesAsync));
        }
    }

    public async Task<bool> WriteAsync(IDevice device,
        IBleCharacteristic characteristic,
        byte[] data,
        CancellationToken cancellationToken,
        [CallerMemberName] string memberName = "")
    {
        IList<CancellationTokenRegistration>? registrations = null;
        cancellationToken.ThrowIfCancellationRequested();
        Throw.NotConnected(device);
        var ch = await GetCharacteristicAsync(characteristic, device, cancellationToken);
        if (!ch.CanWrite)
        {
            throw new CharacteristicNotSupportingOperationException();
        }

        await GattSemaphore.WaitAsync(device.Id, cancellationToken, nameof(WriteAsync));
        try
        {
            Log.Message(
                $"Writing to [{characteristic.Description}]: ({data.Length}) {BitConverter.ToString(data)}  called from {memberName}; ID = {ch.Id.ToString()}.",
                device.ToString());

            var tcs = new TaskCompletionSource<bool>();
            registrations = _taskHelper.RegisterCancellation(tcs,
                cancellationToken,
                Timeout,
                name: $"Writing to [{characteristic.Description}]");

            // Returns the native write's bool when the write finishes first.
            return await _taskHelper.WhenAny(ch.WriteAsync(data, cancellationToken), tcs);
        }
        catch (OperationExceededTimeoutException exception)
        {
            Log.Message($"[CA]{exception.Message}", device.ToString());
            Throw.NotConnected(device);

            await device.DisconnectAsync(CancellationToken.None);
            throw;
        }
        catch (EX.PluginBleException exception)
        {
            // Unlike read and start-updates, plugin failures here are wrapped without logging or a
            // connection check.
            throw new OperationFailedException(exception.Message);
        }
        catch (Exception exception)
        {
            Log.Message(exception.Message, device.ToString());
            Throw.NotConnected(device);
            throw;
        }
        finally
        {
            GattSemaphore.Release(device.Id, nameof(WriteAsync));
            _taskHelper.DisposeRegistrations(registrations);
        }
    }

    /// <summary>
    /// Bytes read together with the native characteristic's Id. Data is an empty array, not null,
    /// for an empty PartnerId read.
    /// </summary>
    public class ReadResult
    {
        public byte[] Data { get; }

        public Guid Id { get; }

        public ReadResult(Guid id, byte[] data)
        {
            Id = id;
            Data = data;
        }
    }

    /// <summary>
    /// Every instance the methods above create has Success set to true; failures surface as
    /// exceptions instead.
    /// </summary>
    public class UpdatesResult
    {
        public CH Characteristic { get; }
        public bool Success { get; }

        public UpdatesResult(bool success, CH characteristic)
        {
            Success = success;
            Characteristic = characteristic;
        }
    }
}
