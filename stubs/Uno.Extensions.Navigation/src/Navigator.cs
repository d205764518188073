// Stand-in for Uno.Extensions.Navigation (not served here): the navigator of the window. It shows a route's view
// in the shell's Frame with its view model from DI, and shows message dialogs as ContentDialogs.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions.Hosting;

namespace Uno.Extensions.Navigation
{
    public interface INavigator
    {
        /// <summary>Shows the view of the route with that path in the shell's frame.</summary>
        Task<bool> NavigateRouteAsync(object sender, string route, CancellationToken cancellation = default);

        /// <summary>Shows a message dialog; answers the Id (else the Label) of the button pressed, or null.</summary>
        Task<object> ShowMessageDialogAsync(object sender, string content, string title, DialogAction[] buttons, CancellationToken cancellation = default);
    }

    /// <summary>A button of a message dialog.</summary>
    public partial record DialogAction(string Label = null, Action Action = null, object Id = null);

    public static class NavigatorExtensions
    {
        public static async Task ShowMessageDialogAsync(this INavigator navigator, object sender, string route = null,
            string content = null, string title = null, bool? delayUserInput = default, int? defaultButtonIndex = default,
            int? cancelButtonIndex = default, DialogAction[] buttons = default, CancellationToken cancellation = default)
        {
            await navigator.ShowMessageDialogAsync(sender, content, title, buttons, cancellation);
        }

        public static async Task<TResult> ShowMessageDialogAsync<TResult>(this INavigator navigator, object sender, string route = null,
            string content = null, string title = null, bool? delayUserInput = default, int? defaultButtonIndex = default,
            int? cancelButtonIndex = default, DialogAction[] buttons = default, CancellationToken cancellation = default)
        {
            var result = await navigator.ShowMessageDialogAsync(sender, content, title, buttons, cancellation);
            return result is TResult typed ? typed : default;
        }
    }

    internal sealed class Navigator : INavigator
    {
        private readonly IServiceProvider _services;
        private readonly SemaphoreSlim _dialogGate = new(1, 1);

        public Navigator(IServiceProvider services)
        {
            _services = services;
        }

        internal Window Window { get; set; }

        internal UIElement Shell { get; set; }

        private RouteRegistry Routes => (RouteRegistry)_services.GetRequiredService<IRouteRegistry>();

        /// <summary>Sets the shell's view model (the root route's) as its DataContext.</summary>
        internal void BindShell()
        {
            if (Shell is FrameworkElement shell && Routes.Root?.View?.ViewModel is { } viewModelType)
            {
                shell.DataContext = CreateViewModel(viewModelType);
                RefreshBindings(shell);
            }
        }

        /// <summary>
        /// A view whose x:Bind paths start at its view model (read from DataContext) is told to re-read them
        /// once the view model is set, as the navigation extension does through IForceBindingsUpdate.
        /// </summary>
        private static void RefreshBindings(FrameworkElement view)
        {
            if (view is IForceBindingsUpdate bindings)
            {
                _ = bindings.ForceBindingsUpdateAsync();
            }
        }

        /// <summary>The default route nested in the root route, if any.</summary>
        internal RouteMap DefaultNestedRoute => Routes.Root?.Nested?.FirstOrDefault(r => r.IsDefault);

        public Task<bool> NavigateRouteAsync(object sender, string route, CancellationToken cancellation = default) =>
            OnUiThreadAsync(() =>
            {
                var map = Routes.Find(route);
                var frame = FindFrame();
                if (map?.View?.View == null || frame == null)
                {
                    return Task.FromResult(false);
                }

                if (!frame.Navigate(map.View.View))
                {
                    return Task.FromResult(false);
                }

                if (map.View.ViewModel != null && frame.Content is FrameworkElement page)
                {
                    page.DataContext = CreateViewModel(map.View.ViewModel);
                    RefreshBindings(page);
                }

                return Task.FromResult(true);
            });

        public Task<object> ShowMessageDialogAsync(object sender, string content, string title, DialogAction[] buttons, CancellationToken cancellation = default) =>
            OnUiThreadAsync(async () =>
            {
                await _dialogGate.WaitAsync(cancellation);
                try
                {
                    return await ShowDialogAsync(content, title, buttons ?? Array.Empty<DialogAction>(), cancellation);
                }
                finally
                {
                    _dialogGate.Release();
                }
            });

        private async Task<object> ShowDialogAsync(string content, string title, DialogAction[] buttons, CancellationToken cancellation)
        {
            DialogAction chosen = null;
            var body = new StackPanel { Spacing = 12 };
            body.Children.Add(new TextBlock { Text = content ?? string.Empty, TextWrapping = TextWrapping.Wrap });

            var dialog = new ContentDialog
            {
                Title = title,
                Content = body,
                XamlRoot = Window?.Content?.XamlRoot ?? Shell?.XamlRoot,
            };

            // The first three actions are the dialog's own buttons; any further ones stand below the text.
            if (buttons.Length == 0)
            {
                dialog.CloseButtonText = "OK";
            }
            if (buttons.Length > 0)
            {
                dialog.PrimaryButtonText = buttons[0].Label ?? string.Empty;
                dialog.DefaultButton = ContentDialogButton.Primary;
            }
            if (buttons.Length > 1)
            {
                dialog.SecondaryButtonText = buttons[1].Label ?? string.Empty;
            }
            if (buttons.Length > 2)
            {
                dialog.CloseButtonText = buttons[2].Label ?? string.Empty;
            }
            if (buttons.Length > 3)
            {
                var more = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
                foreach (var action in buttons.Skip(3))
                {
                    var button = new Button { Content = action.Label };
                    button.Click += (_, _) =>
                    {
                        chosen = action;
                        dialog.Hide();
                    };
                    more.Children.Add(button);
                }

                body.Children.Add(more);
            }

            using var registration = cancellation.Register(() => dialog.DispatcherQueue?.TryEnqueue(dialog.Hide));
            var result = await dialog.ShowAsync();
            chosen ??= result switch
            {
                ContentDialogResult.Primary when buttons.Length > 0 => buttons[0],
                ContentDialogResult.Secondary when buttons.Length > 1 => buttons[1],
                ContentDialogResult.None when buttons.Length > 2 => buttons[2],
                _ => null,
            };

            chosen?.Action?.Invoke();
            return chosen?.Id ?? chosen?.Label;
        }

        private object CreateViewModel(Type viewModelType) =>
            _services.GetService(viewModelType) ?? ActivatorUtilities.CreateInstance(_services, viewModelType);

        private Frame FindFrame() => Shell switch
        {
            Frame frame => frame,
            IContentControlProvider provider when provider.ContentControl?.Content is Frame frame => frame,
            _ => null,
        };

        private Task<T> OnUiThreadAsync<T>(Func<Task<T>> action)
        {
            var queue = Window?.DispatcherQueue ?? Shell?.DispatcherQueue;
            if (queue == null || queue.HasThreadAccess)
            {
                return action();
            }

            var completion = new TaskCompletionSource<T>();
            queue.TryEnqueue(async () =>
            {
                try
                {
                    completion.SetResult(await action());
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            });
            return completion.Task;
        }
    }
}
