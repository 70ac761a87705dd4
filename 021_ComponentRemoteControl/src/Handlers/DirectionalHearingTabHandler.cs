using Component.RemoteControl.Enums;
using Component.RemoteControl.Models;

namespace Component.RemoteControl.Handlers
{
    /// <summary>
    /// Directional hearing handler
    /// </summary>
    internal class DirectionalHearingTabHandler : TabHandler
    {
        /// <summary>
        /// Run rule to check if directional hearing tab has to be displayed
        /// </summary>
        /// <param name="homeModel">Home model</param>
        /// <returns>Tab visible</returns>
        internal override Tab ExecuteRule(HomeModel homeModel)
        {
            if (homeModel.IsDirectionalHearingTabVisible)
            {
                ParentTab = Tab.DirectionalHearing;
            }

            return base.ExecuteRule(homeModel);
        }
    }
}
