using System.ComponentModel;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.StringCollection;

/// <summary>
/// <see cref="IPropertyEditor"/> for collection-typed properties (<c>string[]</c>,
/// <c>List&lt;string&gt;</c>, concrete <c>IEnumerable&lt;string&gt;</c>). Opens the program's string
/// collection editor (<see cref="IStringCollectionEditor"/>) titled with the property's name, converts the
/// result back to the declared CLR shape via
/// <see cref="StringCollectionConversion.ConvertToDeclaredType"/>, and reports no change when the user
/// cancels.
/// </summary>
internal class StringCollectionModalEditorFactory : IPropertyEditor
{
    public async Task<(bool, object)> EditAsync(object? currentValue, PropertyDescriptor descriptor)
    {
        // A copy is taken so the dialog edits its own list; null or non-string-collection values
        // start empty.
        var items = (currentValue as IEnumerable<string>)?.ToArray() ?? [];

        var editor = ServiceHost.GetServiceLocator().GetRequiredService<IStringCollectionEditor>();
        var result = await editor.ShowStringCollectionEditorAsync(items, descriptor?.DisplayName);

        // A cancelled dialog reports no change, so the property keeps its list.
        if (result is null)
            return (false, null);

        // Converted to the declared type so a List<string> property receives a List<string> rather
        // than an array.
        var typed = StringCollectionConversion.ConvertToDeclaredType(result, descriptor.PropertyType);
        return (true, typed);
    }
}
