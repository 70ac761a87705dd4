/*
 * Coordinates the home screen's child view models held in HomeViewChildViewModels, passing
 * navigation, refresh and tab reset on to them. Refresh runs every child's Refresh at once and
 * waits for all of them. It does this under a one-slot semaphore, so overlapping Refresh calls run
 * one after another. Dispose disposes that semaphore.
 */
using AsyncAwaitBestPractices.MVVM;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.RemoteControl.Exceptions;

namespace Component.RemoteControl.ViewModels
{
    internal sealed class HomeViewModel : BaseViewModel, IHomeViewAware, IDisposable
    {
        public IList<HomeViewChildViewModel> HomeViewChildViewModels { get; }
        
        private readonly SemaphoreSlim _semaphoreSlim;

        public HomeViewModel(IProgramService programService,
            IHearingSystemProvider hearingSystemProvider,
            ILogger<HomeViewModel> logger) : base(hearingSystemProvider, programService, logger)
        {
            _semaphoreSlim =  new SemaphoreSlim(1);
            HomeViewChildViewModels = new List<HomeViewChildViewModel>();
        }

        public Task NavigatedTo()
        {
            // With an empty list, Task.WhenAll returns an already completed task, so navigation
            // succeeds when there are no children.
            return Task.WhenAll(HomeViewChildViewModels.Select(homeViewChild => homeViewChild.NavigatedTo()).ToList());
        }

        /// <summary>
        /// Reset the active tab to default, Favourite mode
        /// </summary>
        /// <returns>Task</returns>
        public Task ResetToDefaultTab()
        {
            // Only the first child implementing ITabControl is reset; First throws
            // InvalidOperationException if no child implements it.
            return ((ITabControl)HomeViewChildViewModels.First(x => x is ITabControl)).ResetToDefaultTab();
        }

        public async Task Refresh()
        {
            await _semaphoreSlim.WaitAsync();
            Logger.LogInformation("Refresh");
            try
            {
                await Task.WhenAll(HomeViewChildViewModels.Select(x => x.Refresh()).ToList());
            }
            catch (HearingSystemNotAvailableException e)
            {
                Logger.LogError(e, "HearingSystemNotAvailableException at Refresh()");
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }  

        public void Dispose()
        {
            _semaphoreSlim.Dispose();
        }
    }
}
