using Component.RemoteControl.Enums;
using Component.RemoteControl.Models;

namespace Component.RemoteControl.Handlers
{
    /// <summary>
    /// Tinnitus handler
    /// </summary>
    internal class TinnitusTabHandler : TabHandler
    {
        /// <summary>
        /// Run rule to check if tinnitus tab has to be displayed
        /// </summary>
        /// <param name="homeModel">Home model</param>
        /// <returns>Tab visible</returns>
        internal override Tab ExecuteRule(HomeModel homeModel)
        {
            if (homeModel.IsTinnitusTabVisible)
            {
                ParentTab = Tab.Tinnitus;
            }

            return base.ExecuteRule(homeModel);
        }
    }
}
