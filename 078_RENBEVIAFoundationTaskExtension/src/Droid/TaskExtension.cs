/*
 * Initializes the Android task extension once, setting the shared basic locator first, then the
 * Android logger, then the task extension base, all from the same collection and locator.
 */
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.TaskExtension.Internals;

namespace RENBEVIA.Foundation.TaskExtension.Droid
{
    /// <summary>
    /// Android entry point, called by LifeCycle, ActivityDetection and Bluetooth; repeat calls are
    /// ignored.
    /// </summary>
    public static class TaskExtension
    {
        private static bool _initialized;

        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            if (_initialized)
            {
                return;
            }

            BasicLocator.Initialize(basicLocator);
            RENBEVIA.Foundation.Logger.Droid.Logger.Init(serviceCollection, basicLocator);
            TaskExtensionBase.Init(serviceCollection, basicLocator);

            // Set only after all three steps return, so if one throws, the next call runs the
            // whole sequence again.
            _initialized = true;
        }
    }
}
