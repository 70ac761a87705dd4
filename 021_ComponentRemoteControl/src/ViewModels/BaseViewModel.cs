/*
 * Base class for the view models, holding the logger, hearing system provider and program service
 * passed in by subclasses. It wraps Bluetooth event registration and unregistration so that an
 * InvalidHearingSystemException is logged and swallowed instead of propagating to the caller.
 */
using System;
using AsyncAwaitBestPractices.MVVM;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

namespace Component.RemoteControl.ViewModels
{
    class BaseViewModel : BindableBase
    {
        protected ILogger Logger { get; }
        protected IHearingSystemProvider HearingSystemProvider { get; }
        protected IProgramService ProgramService { get; }
        /// <summary>
        /// Read through the provider on every access, so it reflects the provider's current hearing
        /// system and may be null.
        /// </summary>
        protected IHearingSystem? BleHearingSystem => HearingSystemProvider.BleHearingSystem;

        protected BaseViewModel(IHearingSystemProvider hearingSystemProvider, IProgramService programService, ILogger logger)
        {
            HearingSystemProvider = hearingSystemProvider;
            ProgramService = programService;
            Logger = logger;
        }

        /// <summary>
        /// Only InvalidHearingSystemException is caught, and any other exception from the callback
        /// propagates to the caller.
        /// </summary>
        protected void SafeRegisterBluetoothEvents(Action register)
        {
            try
            {
                register();
            }
            catch (InvalidHearingSystemException e)
            {
                Logger.LogError(e, "Unable to register bluetooth events");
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
                Logger.LogError(e, "Unable to unregister bluetooth events");
            }
        }
    }
}
