using System.ComponentModel;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.StringCollection;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;
using Valdator.Tests.Model;
using Xunit;

namespace Valdator.Tests.Editing;

/// <summary>
/// The property grid's colour cell reads and writes the node's colour; its string collection editor's
/// result fits the edited property.
/// </summary>
[Collection(ModelCollection.Name)]
public class PropertyGridColorTests
{
    [Fact]
    public void TheColourCellShowsANotesColourAndWritesTheChosenOne()
    {
        var nota = new Nota { Kleur = Valdator.Drawing.Color.FromArgb(255, 0, 0, 255) };
        var cell = new PropertygridPropertyTypeColor(nota, TypeDescriptor.GetProperties(nota)[nameof(Nota.Kleur)]);

        Assert.Equal("#0000FF", cell.PropertyValueAsText);

        cell.PropertyValue = Valdator.Drawing.Color.FromArgb(255, 255, 0, 0);
        Assert.Equal(Valdator.Drawing.Color.FromArgb(255, 255, 0, 0), nota.Kleur);
    }

    [Fact]
    public void AnEditedStringSetPropertyTakesTheEditorsStrings()
    {
        var holder = new Labels();
        var property = TypeDescriptor.GetProperties(holder)[nameof(Labels.Names)];

        property.SetValue(holder, StringCollectionConversion.ConvertToDeclaredType(["a", "b"], property.PropertyType));

        Assert.Equal(new[] { "a", "b" }, holder.Names);
    }

    private class Labels
    {
        public HashSet<string> Names { get; set; } = [];
    }
}
