using System;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidConnection.Abstractions;
using Component.Wellbeing.Abstractions.Interfaces;
using Component.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;

namespace DRALADEX.Core.Components.Wellbeing
{
    /// <summary>
    /// The wellbeing component is active while the connected hearing system counts steps; it is asked again each
    /// time the hearing system changes, and a change of the answer is told. A hearing system that cannot be asked
    /// counts as inactive.
    /// </summary>
    public class WellbeingComponentStateHandler : IWellbeingComponentStateHandler
    {
        private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
        private bool _isActive;

        public WellbeingComponentStateHandler(IBleHearingSystemProvider bleHearingSystemProvider)
        {
            _bleHearingSystemProvider = bleHearingSystemProvider;
            _bleHearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        }

        public event EventHandler<IsActiveChangedEventArgs> IsActiveChanged;

        public async Task<bool> IsActive()
        {
            var hearingSystem = _bleHearingSystemProvider.BleHearingSystem;
            try
            {
                _isActive = hearingSystem != null
                            && await hearingSystem.Wellbeing().IsStepCounterSupportedAsync(hearingSystem.MasterSide, CancellationToken.None);
            }
            catch (Exception)
            {
                _isActive = false;
            }

            return _isActive;
        }

        private async void OnBleHearingSystemChanged(object sender, EventArgs e)
        {
            var previousState = _isActive;
            var newState = await IsActive();
            if (newState != previousState)
            {
                IsActiveChanged?.Invoke(this, new IsActiveChangedEventArgs(previousState, newState));
            }
        }
    }
}
