/*
 * Lets XAML obtain a view model instance by type from the service provider that Startup holds, so
 * views get dependency-injected view models.
 */
using Microsoft.Maui.Controls.Xaml;
using System;

namespace Component.Wellbeing.NormeVan.MAUI.Extensions
{
    public class ProvideViewModelExtension : IMarkupExtension
    {
        public Type ViewModelType { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return Startup.ServiceProvider.GetService(ViewModelType);
        }
    }
}
