namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands
{
    using FapiProtocol.Core.Contracts;
    using FapiAccessLayer;
    using FapiAccessLayer.Abstractions;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    /// <summary>
    /// Base class for all fapi commands.
    /// </summary>
    /// <typeparam name="T">Type of deserialized value.</typeparam>
    internal abstract class FapiCommandBase<T>
    {
        private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
        private readonly IFapiSettingViewerFactory _fapiSettingsViewerFactory;

        /// <summary>
        /// Outgoing fapi request.
        /// </summary>
        protected FapiRequest FapiRequest;

        protected FapiCommandBase(IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
            IFapiSettingViewerFactory fapiSettingsViewerFactory)
        {
            _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
            _fapiSettingsViewerFactory = fapiSettingsViewerFactory;
        }

        /// <summary>
        /// Deserializes the fapi response.
        /// </summary>
        /// <returns>The generic data.</returns>
        public abstract T Deserialize();

        /// <summary>
        /// Gets the fapi request to request the information from the hearing system.
        /// </summary>
        /// <returns>The fapi command including the effective parameters.</returns>
        public virtual FapiRequest GetFapiRequest()
        {
            // The request is built once and cached. Deserialize calls this again through
            // GetFapiSettingsViewer, and the viewer must parse against the same request object
            // that was written.
            FapiRequest = FapiRequest ?? InitFapiRequest();
            return FapiRequest;
        }

        /// <summary>
        /// Initializes the fapi request.
        /// </summary>
        /// <returns>The outgoing fapi command.</returns>
        protected abstract FapiRequest InitFapiRequest();

        /// <summary>
        /// Each call returns a fresh generator from the factory, so a request chain never shares
        /// state with an earlier one.
        /// </summary>
        protected IFapiRequestGenerator CreateFapiCommunication() =>
            _fapiRequestGeneratorFactory.Create();

        /// <summary>
        /// This may build the request if it has not been built yet, so calling Deserialize before
        /// GetFapiRequest still yields a viewer.
        /// </summary>
        protected IFapiSettingViewer GetFapiSettingsViewer() =>
            _fapiSettingsViewerFactory.Create(GetFapiRequest());
    }
}
