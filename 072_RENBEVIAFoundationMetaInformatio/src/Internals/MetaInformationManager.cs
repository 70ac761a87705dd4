/*
 * Collects component meta information in an observable collection created once in the constructor,
 * so observers are notified of each addition. Registration adds an entry only when no stored entry
 * has the same component name.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace RENBEVIA.Foundation.MetaInformation.Internals
{
    internal class MetaInformationManager : IMetaInformationManager
    {
        #region Public Constructors

        public MetaInformationManager()
        {
            MetaInformation = new ObservableCollection<MetaInformationData>();
        }

        #endregion Public Constructors

        #region Public Properties

        public ObservableCollection<MetaInformationData> MetaInformation { get; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Register the meta information from the current view model.
        /// </summary>
        public void RegisterInformation(MetaInformationData metaInformationToRegister)
        {
            // A repeat name with a different version is dropped without notice, so the first
            // registered version stays.
            if (MetaInformation.Any(item => item.ComponentName.Equals(metaInformationToRegister.ComponentName))) return;

            MetaInformation.Add(metaInformationToRegister);
        }

        #endregion Public Methods
    }
}
