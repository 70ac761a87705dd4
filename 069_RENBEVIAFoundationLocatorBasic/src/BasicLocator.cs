/*
 * Holds one process-wide IBasicLocator in a static field, and Initialize replaces it through the
 * protected CurrentBasic setter. When a different non-null locator is set, the callbacks that the
 * previous locator holds for initialization are registered on the new one before the field
 * changes, so listeners added early carry over. Setting the same instance again does nothing.
 */
using System.Linq;

namespace RENBEVIA.Foundation.Locator.Basic
{
    public class BasicLocator
    {
        #region Fields

        private static IBasicLocator _currentBasic;

        #endregion

        #region Properties

        public static IBasicLocator CurrentBasic
        {
            get { return _currentBasic; }
            protected set
            {
                if (ReferenceEquals(value, _currentBasic)) return;

                // Setting null clears the current locator without migrating anything.
                if (value != null)
                    MigrateOnInitializedListener(value);

                _currentBasic = value;
            }
        }

        #endregion

        #region Constructors

        protected BasicLocator()
        {
        }

        #endregion

        #region Public Methods

        public static void Initialize(IBasicLocator basicLocator)
        {
            CurrentBasic = basicLocator;
        }

        #endregion

        #region Private Methods

        private static void MigrateOnInitializedListener(IBasicLocator newLocator)
        {
            var listener = _currentBasic?.GetAllOnInitializedListener();
            if (listener == null)
                return;

            // ToList takes a snapshot of the old locator's listeners before any are re-registered.
            foreach (var basicLocatorIsInitializedCallback in listener.ToList())
            {
                newLocator.RegisterOnLocatorIsInitialized(basicLocatorIsInitializedCallback);
            }
        }

        #endregion
    }
}
