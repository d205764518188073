using System.ComponentModel;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.StringCollection;

/// <summary>
/// <see cref="IPropertyEditor"/> for collection-typed properties (<c>string[]</c>,
/// <c>List&lt;string&gt;</c>, concrete <c>IEnumerable&lt;string&gt;</c>). Launches a
/// <see cref="ModalDialog"/> hosting a <see cref="StringCollectionEditable"/>, converts the
/// result back to the declared CLR shape via
/// <see cref="StringCollectionConversion.ConvertToDeclaredType"/>, and returns
/// <c>(true, null)</c> when the user cancels.
/// </summary>
internal class StringCollectionModalEditorFactory : IPropertyEditor
{
    public async Task<(bool handled, object? result)> EditAsync(object? currentValue, PropertyDescriptor descriptor)
    {
        // A copy is taken so the dialog edits its own list; null or non-string-collection values
        // start empty.
        var items = (currentValue as IEnumerable<string>)?.ToList() ?? [];
        // The dialog allows removing entries and clearing all, but not inserting, sorting,
        // filtering or refreshing.
        var editable = new StringCollectionEditable()
        {
            IsHeadless = false,
            Configuration = new StringCollectionEditable.StringCollectionConfiguration
            {
                IsItemInsertNeeded = false, IsItemRemovalNeeded = true, IsRemoveAllAvailable = true,
                IsRefreshAvailable = false, IsFilterBoxShown = false, IsSortAvailable = false
            }
        };
        editable.LoadInput(items);

        var dialog = new ModalDialog
        {
            Title = Localization.Common_Edit,
            Content = editable,
            PreferredWidth = 450,
            PreferredMaxHeight = 600
        };

        var result = await dialog.ShowAsync();

        // Both cancel and a dismissed dialog (false or null) return handled with a null result, so
        // the caller must not treat null as a new value.
        if (result is not true)
            return (true, null);

        // A null state is saved as an empty collection.
        var edited = editable.GetCurrentState()?.ToArray() ?? [];
        // Converted to the declared type so a List<string> property receives a List<string> rather
        // than an array.
        var typed = StringCollectionConversion.ConvertToDeclaredType(edited, descriptor.PropertyType);
        return (true, typed);
    }
}
