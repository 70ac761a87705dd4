using System;
using System.Threading.Tasks;
using Component.Contracts;
using Microsoft.Maui.Controls;

namespace Component.Core.MAUI.Repositories;

/// <summary>
/// Repository to hold references to appropriate view &amp; viewmodel combination specific to shell navigation.
/// </summary>
public class ShellViewRepository : ViewRepository
{
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="serviceProvider">The MAUI Service provider</param>
    public ShellViewRepository(IServiceProvider serviceProvider) : base(serviceProvider)
    {
    }

    /// <inheritdoc />
    public override Task Register<TView>(string viewPath)
    {
        // Shell resolves the page from this route itself; the base registration keeps Retrieve
        // working for lifecycle callbacks.
        Routing.RegisterRoute(viewPath, typeof(TView));
        return base.Register<TView>(viewPath);
    }
}
