using Component.RemoteControl.Enums;
using Component.RemoteControl.Models;

namespace Component.RemoteControl.Handlers
{
    /// <summary>
    /// Volume handler
    /// </summary>
    internal class VolumeTabHandler : TabHandler
    {
        /// <summary>
        /// Run rule to check if volume tab has to be displayed
        /// </summary>
        /// <param name="homeModel">Home model</param>
        /// <returns>Tab visible</returns>
        internal override Tab ExecuteRule(HomeModel homeModel)
        {
            // This is the last handler, so when volume is visible its choice always wins.
            // CROS/BiCROS replaces the volume tab when both are visible.
            if (homeModel.IsVolumeTabVisible)
            {
                ParentTab = homeModel.IsCrosBiCrosTabVisible ? Tab.CrosBiCros : Tab.Volume;
            }

            return base.ExecuteRule(homeModel);
        }
    }
}
