// Stand-in for Uno.Toolkit.WinUI (not served here): a ContentControl that shows LoadingContent over its Content
// while its Source is executing.
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Uno.Toolkit;

namespace Uno.Toolkit.UI
{
    public partial class LoadingView : ContentControl
    {
        private const string TemplateXaml =
            "<ControlTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">" +
            "<Grid Background=\"{TemplateBinding Background}\">" +
            "<ContentPresenter Content=\"{TemplateBinding Content}\" ContentTemplate=\"{TemplateBinding ContentTemplate}\"" +
            " HorizontalContentAlignment=\"{TemplateBinding HorizontalContentAlignment}\"" +
            " VerticalContentAlignment=\"{TemplateBinding VerticalContentAlignment}\" />" +
            "<ContentPresenter x:Name=\"LoadingPresenter\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"" +
            " Content=\"{TemplateBinding LoadingContent}\" ContentTemplate=\"{TemplateBinding LoadingContentTemplate}\"" +
            " HorizontalContentAlignment=\"Stretch\" VerticalContentAlignment=\"Stretch\" />" +
            "</Grid>" +
            "</ControlTemplate>";

        public static readonly DependencyProperty LoadingContentProperty = DependencyProperty.Register(
            nameof(LoadingContent), typeof(object), typeof(LoadingView), new PropertyMetadata(null));

        public static readonly DependencyProperty LoadingContentTemplateProperty = DependencyProperty.Register(
            nameof(LoadingContentTemplate), typeof(DataTemplate), typeof(LoadingView), new PropertyMetadata(null));

        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
            nameof(Source), typeof(ILoadable), typeof(LoadingView), new PropertyMetadata(null, OnSourceChanged));

        public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register(
            nameof(IsLoading), typeof(bool), typeof(LoadingView), new PropertyMetadata(true, (d, _) => ((LoadingView)d).UpdateLoadingState()));

        private FrameworkElement _loadingPresenter;

        public LoadingView()
        {
            Template = (ControlTemplate)XamlReader.Load(TemplateXaml);
        }

        public object LoadingContent
        {
            get => GetValue(LoadingContentProperty);
            set => SetValue(LoadingContentProperty, value);
        }

        public DataTemplate LoadingContentTemplate
        {
            get => (DataTemplate)GetValue(LoadingContentTemplateProperty);
            set => SetValue(LoadingContentTemplateProperty, value);
        }

        /// <summary>The work the view waits for; LoadingContent shows while it executes.</summary>
        public ILoadable Source
        {
            get => (ILoadable)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        /// <summary>True while LoadingContent shows (until a Source is given, and while it executes).</summary>
        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            private set => SetValue(IsLoadingProperty, value);
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _loadingPresenter = GetTemplateChild("LoadingPresenter") as FrameworkElement;
            UpdateLoadingState();
        }

        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (LoadingView)d;
            if (e.OldValue is ILoadable oldSource)
            {
                oldSource.IsExecutingChanged -= view.OnSourceIsExecutingChanged;
            }

            if (e.NewValue is ILoadable newSource)
            {
                newSource.IsExecutingChanged += view.OnSourceIsExecutingChanged;
            }

            view.IsLoading = view.Source?.IsExecuting ?? true;
        }

        private void OnSourceIsExecutingChanged(object sender, EventArgs e)
        {
            if (DispatcherQueue is { } queue && !queue.HasThreadAccess)
            {
                queue.TryEnqueue(() => IsLoading = Source?.IsExecuting ?? true);
                return;
            }

            IsLoading = Source?.IsExecuting ?? true;
        }

        private void UpdateLoadingState()
        {
            if (_loadingPresenter != null)
            {
                _loadingPresenter.Visibility = IsLoading ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }

    /// <summary>The splash shown while the application starts: a LoadingView the host hands its start-up work to.</summary>
    public partial class ExtendedSplashScreen : LoadingView
    {
    }
}
