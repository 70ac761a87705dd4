/*
 * Lists the hearing system's programs, marks the one currently active on the master side, and
 * switches program when another row is tapped. An edit mode lets the user rename programs. A save
 * copies the edited names into each program, pushes changed programs to the program service, and
 * reports the number of renames to analytics. Showing the page rebuilds the list in the
 * background. Leaving it ends edit mode without saving, and the next rebuild discards unsaved
 * text.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using AsyncAwaitBestPractices;
using Component.Command;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers.Analytics;
using Component.RemoteControl.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.ViewModels;

internal class ProgramListingViewModel : BaseViewModel, INavigable, INavigableTo, INavigableFrom
{
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly INavigationService _navigationService;

    /// <summary>
    /// Set only by Setup; used to ignore taps on the current program and to decide which row gets
    /// focus during editing.
    /// </summary>
    private ProgramListModel? _selectedProgram;
    private bool _isEditingPrograms;
    /// <summary>
    /// Cleared for the duration of a program switch and restored in its finally block.
    /// </summary>
    private bool _isPageEnabled = true;
    private ObservableCollection<ProgramListModel> _programs = null!;

    public ICommand EditProgramsCommand { get; private set; } = null!;
    public IAsyncCommand<ProgramListModel> ProgramChangedCommand { get; private set; } = null!;
    public ICommand SaveProgramsCommand { get; private set; } = null!;
    public ICommand<ProgramListModel> RevertProgramNameCommand { get; private set; } = null!;

    public bool IsEditingPrograms
    {
        get => _isEditingPrograms;
        set => Set(ref _isEditingPrograms, value);
    }

    public bool IsPageEnabled
    {
        get => _isPageEnabled;
        set => Set(ref _isPageEnabled, value);
    }

    public ObservableCollection<ProgramListModel> Programs
    {
        get => _programs;
        set => Set(ref _programs, value);
    }

    public ProgramListingViewModel(IHearingSystemProvider hearingSystemProvider, ILogger<ProgramListingViewModel> logger, IProgramService programService, IFeatureTrackingService featureTrackingService, INavigationService navigationService) : base(hearingSystemProvider, programService, logger)
    {
        _featureTrackingService = featureTrackingService;
        _navigationService = navigationService;
        InitializeCommands();
    }

    public Task OnNavigatedTo(INavigationParameters parameters)
    {
        // Setup is not awaited, so navigation completes at once and the list fills in once the
        // device read finishes. SafeFireAndForget does not rethrow its exceptions to this caller.
        Setup().SafeFireAndForget();
        return Task.CompletedTask;
    }

    public Task OnNavigatedFrom(INavigationParameters parameters)
    {
        if (IsEditingPrograms)
        {
            // Only focus and mode are reset here. Typed names stay in EditableProgramName until
            // Setup overwrites them from UserDefinedProgramName.
            StopEditingPrograms();
        }
        return Task.CompletedTask;
    }

    private void StopEditingPrograms()
    {
        IsEditingPrograms = false;
        ResetFocus();
    }

    private async Task SelectedProgramChanged(ProgramId programId)
    {
        // The finally block re-enables the page and goes back even if the write returns false or
        // throws. The switch is tracked only on success.
        IsPageEnabled = false;
        try
        {
            if (await WriteProgram(programId))
            {
                TrackingEventData(AnalyticsConstants.EventTypeRCChange, AnalyticsConstants.EventTypeProgramSwitch, programId.ToString());
            }
        }
        finally
        {
            IsPageEnabled = true;
            await _navigationService.GoBackAsync();
        }
    }

    private Task<bool> WriteProgram(ProgramId programId)
    {
        return ProgramService.WriteAsync(programId);
    }

    private async Task Setup()
    {
        var programId = await GetProgramId();
        // A new collection is built from the service's current programs on every visit, replacing
        // the previous one.
        Programs = new ObservableCollection<ProgramListModel>(ProgramService.Programs);

        foreach (var item in Programs)
        {
            // Edit text starts from the stored user name, which drops any unsaved edits from an
            // earlier visit.
            item.EditableProgramName = item.UserDefinedProgramName;
            // Both sides are cast to byte? so the program id and the model's raw id are compared
            // by numeric value.
            item.IsSelected = (byte?)programId == (byte?)item.Program.ProgramID;

            if (item.IsSelected)
            {
                _selectedProgram = item;
            }
        }
    }

    private async Task<ProgramId> GetProgramId()
    {
        // Returned when the read throws AppBaseException, so the list still shows. Other
        // exceptions pass on to Setup.
        var programId = ProgramId.ProgramIdNone;
        try
        {
            programId = await ProgramService.GetCurrentProgramIdAsync(HearingSystemProvider.MasterSide);
        }
        catch (AppBaseException ex)
        {
            Logger.LogError(ex, "AppBaseException - GetProgramId()");
        }
        return programId;
    }

    private void InitializeCommands()
    {
        EditProgramsCommand = new Command.Command(OnEditIconClicked);
        SaveProgramsCommand = new Command.Command(OnSaveIconClicked);
        ProgramChangedCommand = new AsyncCommand<ProgramListModel>(ProgramChangedClicked);
        RevertProgramNameCommand = new Command.Command<ProgramListModel>(OnRevertIconClicked);
    }

    private static void OnRevertIconClicked(ProgramListModel? currentProgram)
    {
        // Restores ProgramName, not the user-defined name, and asks the view to focus this row
        // again.
        currentProgram.EditableProgramName = currentProgram.ProgramName;
        currentProgram.ShouldFocusProgram = true;
    }

    private void OnEditIconClicked(object sender)
    {
        // With no programs loaded, edit mode is not entered and nothing is tracked.
        if (Programs is null || !Programs.Any())
        {
            return;
        }

        IsEditingPrograms = true;
        // Focus starts on the first row.
        Programs[0].ShouldFocusProgram = true;
        TrackingEventData(AnalyticsConstants.EventTypeAppSetup, AnalyticsConstants.EventTypeProgramNamesEditMode, IsEditingPrograms.ToString(CultureInfo.InvariantCulture));
    }

    private void OnSaveIconClicked(object sender)
    {
        StopEditingPrograms();
        SaveEditedProgramNames();
    }

    private async Task ProgramChangedClicked(ProgramListModel programListModel)
    {
        // Tapping the already selected program does nothing, in either mode; nor does the cleared
        // selection that the list view sets after each tap.
        if (_selectedProgram == programListModel || programListModel is null)
        {
            return;
        }

        if (IsEditingPrograms)
        {
            SetSelectedProgramForEditing();
            return;
        }

        await SelectedProgramChanged((ProgramId) programListModel.Program.ProgramID);
    }

    private void SaveEditedProgramNames()
    {
        var programNamesModifiedSuccessfully = 0;

        // Example: with three programs where one is renamed, one is cleared to spaces and one is
        // untouched, only the renamed one is pushed to the service and the count sent is 1.
        foreach (var item in Programs)
        {
            // Blank or whitespace names are not saved; the row reverts to its stored user name.
            if (string.IsNullOrWhiteSpace(item.EditableProgramName))
            {
                item.EditableProgramName = string.Empty; // required to Refresh Entry-Control.
                item.EditableProgramName = item.UserDefinedProgramName;
                continue;
            }

            // Unchanged names are skipped, so UpdatePrograms is called only for real renames.
            if (item.EditableProgramName != item.UserDefinedProgramName)
            {
                item.UserDefinedProgramName = item.EditableProgramName;
                ProgramService.UpdatePrograms(item.Program);
                programNamesModifiedSuccessfully++;
            }
        }
        TrackingEventData(AnalyticsConstants.EventTypeAppSetup, "NumberOfProgramNamesModified", programNamesModifiedSuccessfully.ToString(CultureInfo.InvariantCulture));
    }

    private void SetSelectedProgramForEditing()
    {
        // Focus is cleared on every row, then placed on the program marked as current rather than
        // on the tapped row.
        ResetFocus();
        if (_selectedProgram != null)
        {
            _selectedProgram.ShouldFocusProgram = true;
        }
    }

    private void ResetFocus()
    {
        foreach (var item in Programs)
        {
            item.ShouldFocusProgram = false;
        }
    }

    private void TrackingEventData(string eventType, string eventName, string value)
    {
        // Each event carries one name/value pair under the given event type, sent in the general
        // tracking context.
        var eventData = new DataTrackingEvent(eventType);
        eventData.Add(eventName, value);
        _featureTrackingService.TrackEvent(DataTrackingContext.General, eventData);
    }
}
