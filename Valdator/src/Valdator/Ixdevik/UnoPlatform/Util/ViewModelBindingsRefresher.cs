using System;
using System.ComponentModel;
using Microsoft.UI.Dispatching;

namespace Valdator.Ixdevik.UnoPlatform.Util;

/// <summary>
/// Re-reads a view's x:Bind bindings when its view model reports a change. The C#-built screens name the
/// change paths of their x:Bind bindings with hidden strings (ResourceStrings), which answers placeholders
/// where its table is absent; a binding that follows such a path never finds its value. Those bindings are
/// set without change paths, so they are evaluated on each Bindings.Update, and this helper runs that
/// update (once per burst of changes, on the view's UI thread) whenever the tracked view model changes.
/// </summary>
internal sealed class ViewModelBindingsRefresher
{
    private readonly DispatcherQueue _dispatcherQueue;
    private readonly Action _updateBindings;
    private INotifyPropertyChanged? _tracked;
    private bool _updateQueued;

    public ViewModelBindingsRefresher(DispatcherQueue dispatcherQueue, Action updateBindings)
    {
        _dispatcherQueue = dispatcherQueue;
        _updateBindings = updateBindings;
    }

    /// <summary>
    /// Keeps a view's bindings following its DataContext (or, when given, the object <paramref name="source"/>
    /// answers): the bindings are re-read when the DataContext changes and on every change of the followed
    /// object.
    /// </summary>
    public static ViewModelBindingsRefresher Attach(Microsoft.UI.Xaml.FrameworkElement view, Action updateBindings, Func<object?>? source = null)
    {
        var refresher = new ViewModelBindingsRefresher(view.DispatcherQueue, updateBindings);
        view.DataContextChanged += (_, _) => refresher.TrackAndUpdate(source is null ? view.DataContext : source());
        view.Loaded += (_, _) => refresher.TrackAndUpdate(source is null ? view.DataContext : source());
        return refresher;
    }

    /// <summary>Follows the given view model (anything else stops following).</summary>
    public void Track(object? viewModel)
    {
        var notifying = viewModel as INotifyPropertyChanged;
        if (ReferenceEquals(_tracked, notifying))
        {
            return;
        }

        if (_tracked is not null)
        {
            _tracked.PropertyChanged -= Tracked_PropertyChanged;
        }

        _tracked = notifying;
        if (_tracked is not null)
        {
            _tracked.PropertyChanged += Tracked_PropertyChanged;
        }
    }

    /// <summary>Follows the given view model and re-reads the bindings for it.</summary>
    public void TrackAndUpdate(object? viewModel)
    {
        Track(viewModel);
        QueueUpdate();
    }

    private void Tracked_PropertyChanged(object? sender, PropertyChangedEventArgs e) => QueueUpdate();

    private void QueueUpdate()
    {
        if (_updateQueued)
        {
            return;
        }

        _updateQueued = true;
        _dispatcherQueue.TryEnqueue(() =>
        {
            _updateQueued = false;
            _updateBindings();
        });
    }
}
