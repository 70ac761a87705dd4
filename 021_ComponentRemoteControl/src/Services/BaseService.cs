/*
 * Gives the remote-control services a logger, the hearing system provider and shortcuts to its
 * current acoustic and Bluetooth hearing systems. It also offers wrappers that run event
 * subscription and unsubscription and log an InvalidHearingSystemException instead of letting it
 * escape.
 */
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using ModeLimitations = RENBEVIA.Foundation.Bluetooth.Abstractions.Models.ModeLimitations;
using System;
using Component.RemoteControl.Contracts.Internals;

namespace Component.RemoteControl.Services;

internal class BaseService
{
    protected ILogger Logger { get; }
    protected IHearingSystemProvider HearingSystemProvider { get; }
    /// <summary>
    /// Read from the provider on every access, so a replaced hearing system is picked up without
    /// being stored here.
    /// </summary>
    protected RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem ArcHearingSystem => HearingSystemProvider.ArcHearingSystem;
    protected RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem BleHearingSystem => HearingSystemProvider.BleHearingSystem;

    protected BaseService(IHearingSystemProvider hearingSystemProvider, ILogger logger)
    {
        HearingSystemProvider = hearingSystemProvider;
        Logger = logger;
    }

    /// <summary>
    /// Exception types other than InvalidHearingSystemException still reach the caller.
    /// </summary>
    protected void SafeRegisterBluetoothEvents(Action register)
    {
        try
        {
            register();
        }
        catch (InvalidHearingSystemException e)
        {
            Logger.LogError(e,"Unable to register bluetooth events");
        }
    }

    protected void SafeUnregisterBluetoothEvents(Action unregister)
    {
        try
        {
            unregister();
        }
        catch (InvalidHearingSystemException e)
        {
            Logger.LogError(e,"Unable to unregister bluetooth events");
        }
    }
}
