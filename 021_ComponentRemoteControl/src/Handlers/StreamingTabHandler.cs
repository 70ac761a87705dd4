using Component.RemoteControl.Enums;
using Component.RemoteControl.Models;

namespace Component.RemoteControl.Handlers
{
    /// <summary>
    /// Streaming handler
    /// </summary>
    internal class StreamingTabHandler : TabHandler
    {
        /// <summary>
        /// Run rule to check if streaming tab has to be displayed
        /// </summary>
        /// <param name="homeModel">Home model</param>
        /// <returns>Tab visible</returns>
        internal override Tab ExecuteRule(HomeModel homeModel)
        {
            if (homeModel.IsStreamingTabVisible)
            {
                ParentTab = Tab.Streaming;
            }

            return base.ExecuteRule(homeModel);
        }
    }
}
