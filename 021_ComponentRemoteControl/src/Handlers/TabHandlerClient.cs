/*
 * Builds a fixed chain of tab rules that ExecuteRule walks from this client through directional
 * hearing, streaming, sound balance, tinnitus and volume; each visible tab overwrites the shared
 * static ParentTab, so the last visible one in that order wins.
 */
using Component.RemoteControl.Enums;
using Component.RemoteControl.Models;

namespace Component.RemoteControl.Handlers
{
    /// <summary>
    /// Tab handler
    /// </summary>
    internal class TabHandlerClient : TabHandler
    {
        /// <summary>
        /// Initialize tab handler
        /// </summary>
        internal TabHandlerClient()
        {
            var directionalHearingHandler = new DirectionalHearingTabHandler();
            SetSuccessorRule(directionalHearingHandler);

            var streamingTabHandler = new StreamingTabHandler();
            directionalHearingHandler.SetSuccessorRule(streamingTabHandler);

            var soundBalanceTabHandler = new SoundBalanceTabHandler();
            streamingTabHandler.SetSuccessorRule(soundBalanceTabHandler);

            var tinnitusTabHandler = new TinnitusTabHandler();
            soundBalanceTabHandler.SetSuccessorRule(tinnitusTabHandler);

            // Volume sits last, so when it is visible it overrides every earlier choice.
            var volumeTabHandler = new VolumeTabHandler();
            tinnitusTabHandler.SetSuccessorRule(volumeTabHandler);
        }
    }
}
