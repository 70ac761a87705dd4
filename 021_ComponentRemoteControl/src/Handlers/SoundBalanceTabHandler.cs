using Component.RemoteControl.Enums;
using Component.RemoteControl.Models;

namespace Component.RemoteControl.Handlers
{
    /// <summary>
    /// Sound balance handler
    /// </summary>
    internal class SoundBalanceTabHandler : TabHandler
    {
        /// <summary>
        /// Run rule to check if sound balance tab has to be displayed
        /// </summary>
        /// <param name="homeModel">Home model</param>
        /// <returns>Tab visible</returns>
        internal override Tab ExecuteRule(HomeModel homeModel)
        {
            if (homeModel.IsSoundBalanceTabVisible)
            {
                ParentTab = Tab.SoundBalance;
            }

            return base.ExecuteRule(homeModel);
        }
    }
}
