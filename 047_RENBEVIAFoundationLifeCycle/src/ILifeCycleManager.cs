/*
 * Contract for the life-cycle service: observers receive platform callbacks, and managers expose
 * the resulting foreground or background state and a change event.
 */
using System;
using RENBEVIA.Foundation.LifeCycle.Foundation.Core.Models;

namespace RENBEVIA.Foundation.LifeCycle
{
    public enum AppState
    {
        Foreground,
        Background
    }

    public interface ILifeCycleManager
    {
        AppState AppState { get; }

        event EventHandler<LifeCycleState> AppStateChanged;
    }

    public interface ILifeCycleObserver
    {
        void OnResume();
        void OnSleep();
        void OnStart();
    }
}
