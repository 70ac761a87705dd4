using CommunityToolkit.Mvvm.ComponentModel;

namespace Component.Wellbeing.Data.Processing.ViewModels.DebugPages;

/// <summary>
/// Shows the master aid's logged activity, what the stored fit packets hold of it and what they
/// missed.
/// </summary>
public partial class LongTermActivityDebugPageViewModel : ObservableObject
{
    private readonly LongTermActivityService _longTermActivityService;

    [ObservableProperty] private MissingLongTermActivity missingLongTermActivity;
    [ObservableProperty] private LongTermActivity catchedUpLongTermActivity;
    [ObservableProperty] private LongTermActivity totalLongTermActivity;

    public LongTermActivityDebugPageViewModel(LongTermActivityService longTermActivityService)
    {
        _longTermActivityService = longTermActivityService;
    }

    public async Task Initialize()
    {
        if (await _longTermActivityService.GetAsync() is { } activity)
        {
            (TotalLongTermActivity, CatchedUpLongTermActivity, MissingLongTermActivity) = activity;
        }
    }
}
