/*
 * Sends every stored event in one pass. It sets the functions key, reads all stored items, builds
 * one HITelemetryData from configuration, and posts one batch per distinct address through
 * IDataSender, stopping at the first reply that is not 201. After full success it starts
 * DeleteAllAsync and returns true; otherwise it logs DeferredSendFailed, returns false and leaves
 * storage as it is. Log events from the data sender are forwarded.
 */
using System.Linq;
using System.Net;
using Component.Contracts;
using Component.DataCollection.Extensions;
using Component.DataCollection.Models;

namespace Component.DataCollection.Services;

public sealed class DeferredDataSender : IDeferredDataSender, ILogEvents, IDisposable
{
    /// <summary>
    /// Per instance, so with transient registration, separate instances don't share it.
    /// </summary>
    private readonly object _processingLock = new();
    private readonly IStorageService _storage;
    private readonly IDataSender _dataSender;
    private readonly IConfigurationService _configurationService;

    public event Action<string> OnLogDebug;
    public event Action<string> OnLogError;

    public DeferredDataSender(IStorageService storage, IDataSender dataSender, IConfigurationService configurationService)
    {
        _storage = storage;
        _dataSender = dataSender;
        _configurationService = configurationService;

        _dataSender.OnLogDebug += LogDebug;
        _dataSender.OnLogError += LogError;
    }

    public async Task<bool> SendDeferredDataAsync()
    {
        // Set on the data sender before every pass; a blank key leaves the header off.
        _dataSender.XFunctionsKey = await GetXFunctionsKeyAsync();

        var data = await _storage.GetAllAsync();
        return await SendDeferredDataAsync(data);
    }

    private async Task<bool> SendDeferredDataAsync(IEnumerable<IStorageData> data)
    {
        // HITelemetryData throws ArgumentException if any of its five settings is blank; the
        // exception propagates before anything is sent.
        var telemetryData = await GetHITelemetryDataAsync();

        // The body is synchronous, because Send blocks, so it can sit inside a lock, which cannot
        // contain await; Task.Run keeps that blocking off the caller's thread.
        return await Task.Run(() =>
        {
            lock (_processingLock)
            {
                // Fallback result: with no stored items no group runs, so the pass returns false
                // and logs the error.
                var response = new HttpResponseMessage(HttpStatusCode.BadRequest);
                response.SetStringContent("Message could not be sent for unknown reason."
                        .AsError(ErrorCode.Unknown, response));
                if (telemetryData != null)
                {
                    // One envelope serves every group; only Payload changes, and TimeStamp is set
                    // once per pass.
                    telemetryData.TimeStamp = DateTime.UtcNow;
                    // Stored events go as one batch per distinct address.
                    var addressGroups = data.GroupBy(x => x.Address);
                    LogDebug($"Start sending deferred data...");
                    foreach (var group in addressGroups)
                    {
                        // Example: items for A, B, A give two posts, A with 2 payloads and B with
                        // 1; GroupBy keeps the order of first appearance.
                        telemetryData.Payload = group.Select(x => x.Payload).ToList();
                        response = _dataSender.Send(group.Key, telemetryData);
                        if (response.StatusCode != HttpStatusCode.Created)
                        {
                            // Later groups are not sent, and earlier groups stay stored because
                            // deletion needs full success, so they are posted again on the next
                            // pass.
                            break;
                        }
                    }
                    LogDebug($"Sending deferred data finished...");
                }

                if (response.StatusCode != HttpStatusCode.Created)
                {
                    // The content holds the AsError text that DataSender set.
                    var negativeResponse = response.Content.ReadAsStringAsync().Result;
                    var content = $"Deferred data could not be sent and is still pending: {negativeResponse}"
                                  .AsError(ErrorCode.DeferredSendFailed, response);
                    LogError(content);
                    return false;
                }

                // Deletion is not awaited: the storage's lock runs it before any later write or
                // read, and the tracking service, through which every batch is sent, stores no event
                // between a batch's read and this delete.
                _ = _storage.DeleteAllAsync();
                return true;
            }
        });
    }

    private Task<string> GetXFunctionsKeyAsync()
    {
        return _configurationService.GetConfiguration(DataCollectionConfigurationKeys.HttpFunctionsKey);
    }

    private async Task<HITelemetryData> GetHITelemetryDataAsync()
    {
        var taltalinDocumentType = await _configurationService.GetConfiguration(DataCollectionConfigurationKeys.DocumentType);
        var productSource = await _configurationService.GetConfiguration(DataCollectionConfigurationKeys.ProductSource);
        var clientId = await _configurationService.GetConfiguration(DataCollectionConfigurationKeys.ClientId);
        var productSourceVersion = await _configurationService.GetConfiguration(DataCollectionConfigurationKeys.ProductSourceVersion);
        var organizationId = await _configurationService.GetConfiguration(DataCollectionConfigurationKeys.OrganizationId);
        return new HITelemetryData(taltalinDocumentType, productSource, clientId, productSourceVersion, organizationId);
    }

    private void LogError(string message)
    {
        OnLogError?.Invoke(message);
    }

    private void LogDebug(string message)
    {
    }

    public void Dispose()
    {
        _dataSender.OnLogDebug -= LogDebug;
        _dataSender.OnLogError -= LogError;
    }
}
