/*
 * Keeps one DataLoggerExtension per hearing system and forgets it when that system reports it is
 * unselected. GetExtension and the selection handler both lock the Extensions dictionary. A system
 * is subscribed to SelectionStatusChanged only when its entry is created, and the handler removes
 * the entry and the subscription together.
 */
using FapiProtocol.Core.Contracts;
using System.Collections.Generic;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.DataCollection.Abstractions.Contracts;
using RENBEVIA.Foundation.DataCollection.Requests;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.DataCollection;

public class DataLoggerExtensionFactory: IExtensionFactory<IDataLoggerExtension>
{
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    private readonly IFapiSettingViewerFactory _fapiSettingsViewerFactory;
    private readonly IDataLoggerRequest _dataLoggingRequest;

    /// <summary>
    /// Keyed by hearing system instance. Locked on itself, so a deselection on another thread
    /// does not change it during a lookup or insert.
    /// </summary>
    public readonly Dictionary<IHearingSystem, IDataLoggerExtension> Extensions =
        new Dictionary<IHearingSystem, IDataLoggerExtension>();

    public DataLoggerExtensionFactory(
        IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
        IFapiSettingViewerFactory fapiSettingsViewerFactory,
        IDataLoggerRequest dataLoggingRequest)
    {
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingsViewerFactory = fapiSettingsViewerFactory;
        _dataLoggingRequest = dataLoggingRequest;
    }


    /// <summary>
    /// A repeat call for the same system returns the cached extension. A miss creates the
    /// extension, subscribes to selection changes and stores it. After an unselection, the next
    /// call builds a fresh extension.
    /// </summary>
    public IDataLoggerExtension GetExtension(IHearingSystem hearingSystem, params Object[] arguments)
    {
        lock (Extensions)
        {
            if (Extensions.ContainsKey(hearingSystem)) return Extensions[hearingSystem];


            var newExtension = new DataLoggerExtension(
                hearingSystem,
                _fapiRequestGeneratorFactory,
                _fapiSettingsViewerFactory,
                _dataLoggingRequest);
            hearingSystem.SelectionStatusChanged += HearingSystemSelectionStatusChanged;

            Extensions.Add(hearingSystem, newExtension);

            return newExtension;
        }
    }


    private void HearingSystemSelectionStatusChanged(object sender, SelectionStatus e)
    {
        // Only the Unselected status evicts. Other statuses, or a sender that is not an
        // IHearingSystem, leave the cache unchanged.
        if (e == SelectionStatus.Unselected)
        {
            IHearingSystem? hearingSystem = sender as IHearingSystem;
            if (hearingSystem != null)
            {
                lock (Extensions)
                {
                    this.Extensions.Remove(hearingSystem);
                    // Unsubscribing here keeps one handler per cached system, so re-adding the
                    // system later does not stack a second subscription.
                    hearingSystem.SelectionStatusChanged -= HearingSystemSelectionStatusChanged;
                }
            }
           
        }
    }


}
