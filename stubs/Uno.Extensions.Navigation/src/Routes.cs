// Stand-in for Uno.Extensions.Navigation (not served here): the view and route maps the program registers
// (route "" -> the shell's view model, nested default route "Main" -> MainPage with MainFormViewModel).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Uno.Extensions.Navigation
{
    /// <summary>A view type and the type of the view model set as its DataContext.</summary>
    public record ViewMap(Type View = null, Type ViewModel = null);

    public record ViewMap<TView, TViewModel>() : ViewMap(typeof(TView), typeof(TViewModel));

    /// <summary>A route: its path, the view shown there, and the routes nested in it.</summary>
    public record RouteMap(string Path, ViewMap View = null, bool IsDefault = false, RouteMap[] Nested = null);

    public interface IViewRegistry
    {
        IReadOnlyList<ViewMap> Items { get; }

        IViewRegistry Register(params ViewMap[] items);
    }

    public interface IRouteRegistry
    {
        IReadOnlyList<RouteMap> Items { get; }

        IRouteRegistry Register(params RouteMap[] items);
    }

    public static class ViewRegistryExtensions
    {
        public static ViewMap FindByViewModel<TViewModel>(this IViewRegistry views) =>
            views.Items.FirstOrDefault(v => v.ViewModel == typeof(TViewModel));

        public static ViewMap FindByView<TView>(this IViewRegistry views) =>
            views.Items.FirstOrDefault(v => v.View == typeof(TView));
    }

    /// <summary>Keeps the view maps; each view model not yet in the services is added as transient, so DI makes it.</summary>
    internal sealed class ViewRegistry : IViewRegistry
    {
        private readonly IServiceCollection _services;
        private readonly List<ViewMap> _items = new();

        public ViewRegistry(IServiceCollection services)
        {
            _services = services;
        }

        public IReadOnlyList<ViewMap> Items => _items;

        public IViewRegistry Register(params ViewMap[] items)
        {
            foreach (var item in items)
            {
                _items.Add(item);
                if (item.ViewModel != null)
                {
                    _services.TryAddTransient(item.ViewModel);
                }
            }

            return this;
        }
    }

    internal sealed class RouteRegistry : IRouteRegistry
    {
        private readonly List<RouteMap> _items = new();

        public IReadOnlyList<RouteMap> Items => _items;

        public IRouteRegistry Register(params RouteMap[] items)
        {
            _items.AddRange(items);
            return this;
        }

        /// <summary>The route of the empty path (the shell), else the first one registered.</summary>
        public RouteMap Root => _items.FirstOrDefault(r => string.IsNullOrEmpty(r.Path)) ?? _items.FirstOrDefault();

        public RouteMap Find(string path) => Find(_items, path);

        private static RouteMap Find(IEnumerable<RouteMap> routes, string path)
        {
            foreach (var route in routes)
            {
                if (string.Equals(route.Path, path, StringComparison.OrdinalIgnoreCase))
                {
                    return route;
                }

                if (route.Nested != null && Find(route.Nested, path) is { } nested)
                {
                    return nested;
                }
            }

            return null;
        }
    }
}
