using Component.Branding.Abstractions;
using Component.Branding.Brands;
using Microsoft.Extensions.DependencyInjection;

namespace DRALADEX.BrandSettingProvider
{
    /// <summary>
    /// Sets the brand this app build ships as: the brand in force until a hearing aid or the user
    /// chooses another one.
    /// </summary>
    public static class BrandingConfigurationExtensions
    {
        public static MauiAppBuilder DRALADEXBrandingConfiguration(this MauiAppBuilder builder)
        {
            builder.Services.AddSingleton<IBrand, Brivivia>();
            return builder;
        }
    }
}
