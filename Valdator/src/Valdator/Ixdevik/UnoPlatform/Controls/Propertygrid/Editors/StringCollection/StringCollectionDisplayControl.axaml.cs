/*
 * Shows a count summary for the string collection held in the row model's RawPropertyValue. The
 * control tracks whichever model is its DataContext and listens for that model's changes to
 * RawPropertyValue. Each change is copied into StringCollectionValue, and the change callback of
 * that dependency property rewrites the count text.
 */
using System.ComponentModel;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.StringCollection;

public sealed partial class StringCollectionDisplayControl : UserControl
{
    public static readonly DependencyProperty StringCollectionValueProperty =
        DependencyProperty.Register(nameof(StringCollectionValue), typeof(IEnumerable<string>),
            typeof(StringCollectionDisplayControl), new PropertyMetadata(null, OnValueChanged));

    private PropertygridPropertyBase? _currentModel;

    public StringCollectionDisplayControl()
    {
        InitializeComponent();

        DataContextChanged += OnDataContextChanged;
    }

    public IEnumerable<string>? StringCollectionValue
    {
        get => (IEnumerable<string>?)GetValue(StringCollectionValueProperty);
        set => SetValue(StringCollectionValueProperty, value);
    }

    private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
    {
        // Detaching from the previous model keeps it from pushing its values into this control
        // after the context has moved on.
        if (_currentModel != null)
            _currentModel.PropertyChanged -= OnModelPropertyChanged;

        _currentModel = args.NewValue as PropertygridPropertyBase;

        if (_currentModel != null)
            _currentModel.PropertyChanged += OnModelPropertyChanged;

        // Refreshing right away shows the new model's value without waiting for a later change
        // event.
        RefreshFromModel();
    }

    private void OnModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName != nameof(PropertygridPropertyBase.RawPropertyValue)) return;

        RefreshFromModel();
    }

    private void RefreshFromModel()
    {
        // A missing model, or a value that is not an IEnumerable<string>, yields null, and
        // UpdateText then clears the text.
        StringCollectionValue = _currentModel?.RawPropertyValue as IEnumerable<string>;
    }

    private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is StringCollectionDisplayControl control)
            control.UpdateText();
    }

    private void UpdateText()
    {
        var items = StringCollectionValue;
        if (items == null)
        {
            CountTextBlock.Text = string.Empty;
            return;
        }

        // Count() enumerates the whole sequence when it is not a collection.
        var count = items.Count();
        var resources = SingletonHolder<DerivedMarker>.Get();
        // A count of 0 or 1 uses a fixed resource string, and 3 is formatted through
        // Common_ItemsCountFormat. If the resources are unavailable, the key itself is shown, or
        // just "3" for the formatted case.
        CountTextBlock.Text = count switch
        {
            0 => resources?.GetString("Common_Empty") ?? "Common_Empty",
            1 => resources?.GetString("Common_OneItem") ?? "Common_OneItem",
            _ => resources?.FormatTextArgs("Common_ItemsCountFormat", new object[] { count }) ?? $"{count}",
        };
    }
}
