using System.Collections.ObjectModel;

namespace RENBEVIA.Foundation.MetaInformation
{
    /// <summary>
    /// The collection is observable so views bound to it update as components register.
    /// </summary>
    public interface IMetaInformationManager
    {
        #region Public Properties

        /// <summary>
        /// Holds at most one entry per component name.
        /// </summary>
        ObservableCollection<MetaInformationData> MetaInformation { get; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Register the meta information from the current view model.
        /// </summary>
        void RegisterInformation(MetaInformationData metaInformationToRegister);

        #endregion Public Methods
    }
}
