/*
 * Gives a MAUI element a get-or-create step for its handler, so its native view is created once
 * and then reused.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Platform;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    internal static class PlatformExtension
    {
        /// <summary>
        /// Gets or create handler.
        /// </summary>
        /// <returns>The or create handler.</returns>
        /// <param name="bindable">Bindable.</param>
        /// <param name="mauiContext">Mauicontext.</param>
        public static IViewHandler GetOrCreateHandler(this VisualElement bindable, IMauiContext mauiContext)
        {
            var handler = bindable.Handler;

            if (handler != null)
            {
                return handler;
            }


            handler = (bindable as IView).ToHandler(mauiContext);

            // Storing the new handler on the element makes later calls return it instead of
            // creating another.
            bindable.Handler = handler;
            
            return handler;
        }
    }
}
