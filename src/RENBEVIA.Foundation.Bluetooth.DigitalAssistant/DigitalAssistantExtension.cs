/*
 * Reads and writes one hearing system's assistant settings per side over FAPI. Every public call
 * goes through ReadAsync or WriteAsync into SendAsync, which first checks that the side offers the
 * DigitalAssistant contract at major version 1 or above. It then builds one request with the
 * caller's lambda, sends it and returns that same request. Reads wrap it in a setting viewer and
 * unpack each parameter through Values, which throws on any per-parameter error. Only
 * IsAvailableAsync answers false instead of throwing when the side lacks the service.
 */
using Component.DigitalAssistant.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Fapi = FapiAccessLayer.ProductFapiService.DigitalAssistant;

namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant;

/// <summary>
/// The assistant feature of one hearing system over the sides' DigitalAssistant FAPI service: every call is one request
/// to the side, and a side without the service (major version 1 or higher) supports no assistant.
/// </summary>
internal class DigitalAssistantExtension : IDigitalAssistantExtension
{
    private readonly IHearingSystem _hearingSystem;
    private readonly IFapiRequestGeneratorFactory _fapiRequestGeneratorFactory;
    private readonly IFapiSettingViewerFactory _fapiSettingsViewerFactory;
    private readonly ILogger<DigitalAssistantExtension> _logger;

    public DigitalAssistantExtension(IHearingSystem hearingSystem, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
        IFapiSettingViewerFactory fapiSettingsViewerFactory, ILoggerFactory factory)
    {
        _hearingSystem = hearingSystem;
        _fapiRequestGeneratorFactory = fapiRequestGeneratorFactory;
        _fapiSettingsViewerFactory = fapiSettingsViewerFactory;
        _logger = factory.CreateLogger<DigitalAssistantExtension>();
    }

    /// <summary>
    /// Checks support itself so an unsupported side gives false rather than the
    /// OperationNotSupportedException from SendAsync; the read below checks support once more.
    /// </summary>
    public async Task<bool> IsAvailableAsync(Side side, CancellationToken cancellationToken)
    {
        if (!await IsSupportedAsync(side, cancellationToken))
        {
            return false;
        }

        var response = await ReadAsync(side, c => c.GetDigitalAssistantAvailable(), cancellationToken);
        // Only the value 1 counts as available; 0, 2 or an empty answer all give false.
        return Value(response.DigitalAssistantAvailable) == 1;
    }

    public async Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken)
    {
        // Unlike IsAvailableAsync, an unsupported side throws here, as it does in every other
        // public method.
        var response = await ReadAsync(side, c => c.GetDigitalAssistantEnable(), cancellationToken);
        return Value(response.DigitalAssistantEnable) == 1;
    }

    public async Task<Guid> GetIdAsync(Side side, CancellationToken cancellationToken)
    {
        var response = await ReadAsync(side, c => c.GetDigitalAssistantId(), cancellationToken);
        return Id(response);
    }

    public async Task<HiTypeInformation> GetHiTypeAsync(Side side, CancellationToken cancellationToken)
    {
        var response = await ReadAsync(side, c => c.GetIdentifiedCompanyCode(), cancellationToken);
        // The raw uint is cast to int, so values above int.MaxValue become negative.
        return new HiTypeInformation { IdentifiedCompanyCode = (int)Value(response.IdentifiedCompanyCode) };
    }

    public async Task<bool> WasChangedAsync(Side side, CancellationToken cancellationToken)
    {
        // Always writes true. The result says whether the sent request holds no error code, while
        // a failed transfer throws from SendAsync instead of returning false.
        var request = await WriteAsync(side, c => c.SetDigitalAssistantWasChanged(true), cancellationToken);
        return request.GetErrorCode() == null;
    }

    public async Task<bool> ResetUserConfigurableFeatureAsync(Side side, CancellationToken cancellationToken)
    {
        var request = await WriteAsync(side, c => c.SendResetUserConfigurableFeaturesCommand(), cancellationToken);
        return request.GetErrorCode() == null;
    }

    /// <summary>
    /// Writes the settings that are given, in the fitting; the strengths are the device's step numbers. True when the side
    /// took every one.
    /// </summary>
    public async Task<bool> SetActorSettingsAsync(ActorSettings actorSettings, Side side, CancellationToken cancellationToken)
    {
        // Flattens to twelve slots in a fixed order: gain Relax, Challenging, Music, Car, then CR1
        // in that order, then CR2; e.g. CR1 Music is slot 6. A null offset group adds four null
        // slots, which the loop skips.
        var offsets = Offsets(actorSettings.CBFS_GainOffsets).Concat(Offsets(actorSettings.CBFS_CR1Offsets))
            .Concat(Offsets(actorSettings.CBFS_CR2Offsets)).ToList();
        var request = await WriteAsync(side, c =>
        {
            // Only strengths that are given are written. The text must parse as a uint, and a
            // parse failure throws inside the request builder before anything is sent.
            if (actorSettings.OwnVoiceStrength != null) c.SetOwnVoiceStrength(uint.Parse(actorSettings.OwnVoiceStrength));
            if (actorSettings.NaturalFocusStrength != null) c.SetNaturalFocusStrength(uint.Parse(actorSettings.NaturalFocusStrength));
            for (var i = 0; i < offsets.Count; i++)
            {
                if (offsets[i] != null)
                {
                    // Sends bands 1 to Fapi.CbfsBands in order and fills any band the table lacks
                    // with 0; e.g. a table holding only band 2 sends 0, its value, then zeros.
                    c.SetCbfsOffsets((uint)i, Enumerable.Range(1, (int)Fapi.CbfsBands).Select(band => offsets[i].TryGetValue((ClassBasedFrequencyOffsetBands)band, out var offset) ? offset : 0.0));
                }
            }

            return c;
        }, cancellationToken);
        // Any error code on the request, even for a single setting, makes the whole write count as
        // not accepted.
        var accepted = request.GetErrorCode() == null;
        _logger.LogInformation($"Actor settings written: {accepted}.", _hearingSystem.ToString(side));
        return accepted;
    }

    public async Task<StreamingStatus> GetStreamingStatusAsync(Side side, CancellationToken cancellationToken)
    {
        // One request carries all four reads; a per-parameter error on any of them makes Values
        // throw OperationFailedException.
        var response = await ReadAsync(side, c => c.GetActiveStreamedSource().GetLastStreamedSource().GetTimeSinceLastStreaming().GetSbssEnable(), cancellationToken);
        return new StreamingStatus
        {
            StreamingSource = (ActiveStreamedSource)Value(response.ActiveStreamedSource),
            LastStreamingSource = (ActiveStreamedSource)Value(response.LastStreamedSource),
            TimeSinceLastStreaming = (int)Value(response.TimeSinceLastStreaming),
            IsSbssEnabled = Value(response.SbssEnable) == 1
        };
    }

    /// <summary>The assistant's state and the user settings it may change, as the side holds them.</summary>
    public async Task<DigitalAssistantContextInformationDto> GetContextInformationAsync(Side side, int programIndex = 0, CancellationToken cancellationToken = default)
    {
        var response = await ReadAsync(side, c =>
        {
            c.GetDigitalAssistantAvailable().GetDigitalAssistantId().GetDigitalAssistantWasChanged().GetOwnVoiceStrength()
                .GetNaturalFocusStrength().GetSbssEnable().GetActiveStreamedSource();
            // Slots 0 to 11 follow the order in which SetActorSettingsAsync writes them, so
            // bands[4] is CR1 Relax.
            for (uint i = 0; i < 12; i++) c.GetCbfsOffsets(i);
            return c;
        }, cancellationToken);
        // If any slot answered with an error, Values throws here, so no partly filled DTO is
        // returned.
        var bands = Enumerable.Range(0, 12).Select(i => Bands(response.CbfsOffsets((uint)i))).ToList();
        return new DigitalAssistantContextInformationDto
        {
            IsDigitalAssistantAvailable = Value(response.DigitalAssistantAvailable) == 1,
            DigitalAssistantId = Id(response),
            DigitalAssistantWasChanged = Value(response.DigitalAssistantWasChanged) == 1,
            OwnVoiceStrength = Value(response.OwnVoiceStrength).ToString(),
            NaturalFocusStrength = Value(response.NaturalFocusStrength).ToString(),
            SbssEnable = Value(response.SbssEnable) == 1,
            SignalRoutingSbssActiveStreamedSource = (ActiveStreamedSource)Value(response.ActiveStreamedSource),
            CbfsGainOffsetsRelax = bands[0], CbfsGainOffsetsChallenging = bands[1], CbfsGainOffsetsMusic = bands[2], CbfsGainOffsetsCar = bands[3],
            CbfsCr1OffsetsRelax = bands[4], CbfsCr1OffsetsChallenging = bands[5], CbfsCr1OffsetsMusic = bands[6], CbfsCr1OffsetsCar = bands[7],
            CbfsCr2OffsetsRelax = bands[8], CbfsCr2OffsetsChallenging = bands[9], CbfsCr2OffsetsMusic = bands[10], CbfsCr2OffsetsCar = bands[11]
        };
    }

    /// <summary>
    /// Answers whether the side offers FAPI and a DigitalAssistant contract with major version 1 or
    /// higher, logging each false case. It asks the side for its contracts on every call.
    /// </summary>
    private async Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        if (!_hearingSystem.Fapi().IsSupported(side))
        {
            _logger.LogInformation("Does not support FAPI - hence cannot support the digital assistant.", _hearingSystem.ToString(side));
            return false;
        }

        var contracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
        // Null when the side returns no contract list or none with this service's id.
        var version = contracts?.FirstOrDefault(c => c.Id == Fapi.Service.Id)?.Version;
        // Example: a version of 0.9 or a missing contract gives false; 1.0 and 2.3 pass.
        if (version == null || version.Major < 1)
        {
            _logger.LogWarning($"Digital Assistant Contract is missing or not valid: {version}.", _hearingSystem.ToString(side));
            return false;
        }

        return true;
    }

    /// <summary>
    /// Builds a read-only request, sends it through SendAsync, then hands the returned request to
    /// the viewer factory to read the side's answers for this service.
    /// </summary>
    private async Task<Fapi.SettingViewer_1_0> ReadAsync(Side side, Func<Fapi.Communication_1_0, Fapi.Communication_1_0> request, CancellationToken cancellationToken) =>
        _fapiSettingsViewerFactory.Create(await SendAsync(side, _fapiRequestGeneratorFactory.Create().AsReadOnlySetting(), request, cancellationToken))
            .SelectService<Fapi.SettingViewer_1_0>();

    /// <summary>A write or command in the fitting; the request holds the side's error codes.</summary>
    private Task<FapiRequest> WriteAsync(Side side, Func<Fapi.Communication_1_0, Fapi.Communication_1_0> request, CancellationToken cancellationToken) =>
        SendAsync(side, _fapiRequestGeneratorFactory.Create().AsPermanentSetting(), request, cancellationToken);

    /// <summary>
    /// Every call takes this path: support check, build with the caller's lambda on the service's
    /// Communication_1_0, serialize, send. A false from WriteDataAsync becomes
    /// OperationFailedException, so a request is returned only after a completed transfer.
    /// </summary>
    private async Task<FapiRequest> SendAsync(Side side, IFapiRequestGenerator generator,
        Func<Fapi.Communication_1_0, Fapi.Communication_1_0> build, CancellationToken cancellationToken)
    {
        if (!await IsSupportedAsync(side, cancellationToken))
        {
            throw new OperationNotSupportedException("The hearing instrument has no digital assistant.");
        }

        // The serialized request object itself is what gets sent and returned, so callers read
        // error codes or responses from it.
        var request = build(generator.SelectService<Fapi.Communication_1_0>()).SerializeFapiCommunicationRequest();
        if (!await _hearingSystem.Fapi().WriteDataAsync(side, request, cancellationToken))
        {
            _logger.LogWarning("Digital Assistant request failed.", _hearingSystem.ToString(side));
            throw new OperationFailedException("Digital Assistant request failed.");
        }

        return request;
    }

    /// <summary>
    /// Each returned value is cast to one byte, keeping its low 8 bits, e.g. 0x1A3 becomes 0xA3;
    /// the Guid constructor needs exactly 16 bytes and throws ArgumentException otherwise.
    /// </summary>
    private static Guid Id(Fapi.SettingViewer_1_0 response) => new(Values(response.DigitalAssistantId).Select(b => (byte)b).ToArray());

    /// <summary>
    /// The value at position i becomes band i+1, so the first value is band 1; ToNumber converts
    /// each raw uint and the result is cast to int.
    /// </summary>
    private static IDictionary<ClassBasedFrequencyBands, int> Bands(FapiRequestParameterAccessor offsets) =>
        Values(offsets).Select((raw, i) => ((ClassBasedFrequencyBands)(i + 1), (int)offsets.ToNumber(raw))).ToDictionary(b => b.Item1, b => b.Item2);

    private static IEnumerable<IDictionary<ClassBasedFrequencyOffsetBands, int>> Offsets(ClassBasedFrequencyOffset offset) =>
        [offset?.Relax, offset?.Challenging, offset?.Music, offset?.Car];

    /// <summary>
    /// First response value, or 0 when the side answered with none.
    /// </summary>
    private static uint Value(FapiRequestParameterAccessor accessor) =>
        Values(accessor).FirstOrDefault();

    /// <summary>The side's answer, or OperationFailedException when it answered with an error or not at all.</summary>
    private static uint[] Values(FapiRequestParameterAccessor accessor)
    {
        // A missing entry has no error code, so it fails the check just as a non-zero code does
        // and throws with an empty code in the message.
        var entry = accessor.GetEntry(null);
        return entry?.ErrorCode == 0
            ? entry.ResponseValues
            : throw new OperationFailedException($"Parameter {accessor.ParameterID} failed with error code {entry?.ErrorCode}.");
    }
}
