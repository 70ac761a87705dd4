namespace DRALADEX.Core.Views.CustomControls
{
    public interface IStatusBarColorManager
    {
        /// <summary>
        /// Paints the phone's status bar in the brand's primary colour.
        /// </summary>
        void UpdateStatusBarColor();
    }
}
