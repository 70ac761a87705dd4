/*
 * Gives tab views three async hooks, for arrival, departure and refresh.
 */
using System.Threading.Tasks;

namespace Component.RemoteControl.Helpers.Tab;

internal interface ITabAware
{
    public Task OnNavigatedTo();
    public Task OnNavigatedFrom();
    public Task Refresh();
}
