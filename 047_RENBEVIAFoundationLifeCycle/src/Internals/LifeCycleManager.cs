/*
 * Receives the observer callbacks, records whether the app is in the foreground or background,
 * logs each transition and raises AppStateChanged with the matching LifeCycleState.
 */
using System;
using RENBEVIA.Foundation.LifeCycle.Foundation.Core.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.LifeCycle.Internals
{
    internal class LifeCycleManager : ILifeCycleManager, ILifeCycleObserver
    {
        private static string Header => "[LifeCycleManager]";

        public event EventHandler<LifeCycleState> AppStateChanged;

        /// <summary>
        /// Before any callback this holds the enum default, Foreground.
        /// </summary>
        public AppState AppState { get; private set; }

        public void OnResume()
        {
            Log.Message($"{Header} App has been put back to foreground.", Header);

            // The state is set before the event is raised, so handlers already read the new
            // AppState.
            AppState = AppState.Foreground;
            AppStateChanged?.InvokeAsFireAndForget(this, LifeCycleState.Resume);
        }

        public void OnSleep()
        {
            Log.Message($"{Header} App has been put to sleep.", Header);

            AppState = AppState.Background;
            AppStateChanged?.InvokeAsFireAndForget(this, LifeCycleState.Sleep);
        }

        public void OnStart()
        {
            Log.Message($"{Header} App has been started.", Header);

            // Start and Resume both give Foreground; only the event argument tells them apart.
            AppState = AppState.Foreground;
            AppStateChanged?.InvokeAsFireAndForget(this, LifeCycleState.Start);
        }
    }
}
