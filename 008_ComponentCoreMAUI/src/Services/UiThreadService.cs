using System.Diagnostics.CodeAnalysis;
using Component.Contracts;
using Microsoft.Maui.ApplicationModel;

namespace Component.Core.MAUI.Services;

/// <inheritdoc />
[ExcludeFromCodeCoverage(Justification = "This is only a wrapper around stable framework functionality")]
public class UiThreadService : IUiThreadService
{
    /// <inheritdoc />
    public Task ExecuteOnUiThread(Action action) =>
        MainThread.InvokeOnMainThreadAsync(() => action());
}
