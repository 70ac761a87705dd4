/*
 * Maps view paths to a view type and a view-model factory type, then builds views from the service
 * provider on demand. Register stores the pair. Retrieve resolves the view, checks that it is
 * bindable, and sets its BindingContext from the caller's object or, failing that, from the
 * registered factory. NullViewModelFactory marks registrations that have no factory.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Contracts;
using Microsoft.Maui.Controls;

namespace Component.Core.MAUI.Repositories;

/// <inheritdoc />
public class ViewRepository : IViewRepository
{
    /// <summary>
    /// Keyed by view path; each entry holds the view type and then the factory type, which Retrieve
    /// reads back by deconstruction.
    /// </summary>
    private readonly Dictionary<string, Tuple<Type, Type>> _typeDictionary;
    private readonly IServiceProvider _serviceProvider;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="serviceProvider">The MAUI Service provider.</param>
    public ViewRepository(IServiceProvider serviceProvider)
    {
        _typeDictionary = new();
        _serviceProvider = serviceProvider;
    }

    /// <inheritdoc />
    public virtual Task Register<TView>(string viewPath) => Register<TView, NullViewModelFactory>(viewPath);

    /// <inheritdoc />
    public Task Register<TView, TViewModelFactory>(string viewPath) where TViewModelFactory : IViewModelFactory
    {
        // Add throws ArgumentException when the same path is registered twice.
        _typeDictionary.Add(viewPath, Tuple.Create(typeof(TView), typeof(TViewModelFactory)));
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public async Task<TView> Retrieve<TView>(string viewPath, object? bindingContext = null)
    {
        if (!_typeDictionary.TryGetValue(viewPath, out var types))
        {
            throw new InvalidOperationException($"No view type {typeof(TView)} found at path {viewPath}");
        }

        var (viewType, viewModelFactoryType) = types;

        var view = _serviceProvider.GetService(viewType);
        if (view == null)
        {
            throw new InvalidOperationException($"View of type {viewType.FullName} is not registered in service provider");
        }

        if (view is not BindableObject bindableView)
        {
            throw new InvalidOperationException($"View {viewType.FullName} is not a bindable object");
        }

        // A caller-supplied context wins, and the factory only runs when none is given; with the
        // null marker, the view keeps whatever BindingContext it already has.
        if (bindingContext != null)
        {
            bindableView.BindingContext = bindingContext;
        }
        else if (viewModelFactoryType != typeof(NullViewModelFactory))
        {
            var viewModelFactory = (IViewModelFactory)_serviceProvider.GetService(viewModelFactoryType);
            bindableView.BindingContext = await viewModelFactory.CreateViewModel(viewPath);
        }

        // Throws InvalidCastException if the registered view is not assignable to TView.
        return (TView)view;
    }

    private sealed class NullViewModelFactory : IViewModelFactory
    {
        public Task<object?> CreateViewModel(string viewPath)
        {
            return Task.FromResult<object?>(null);
        }
    }
}
