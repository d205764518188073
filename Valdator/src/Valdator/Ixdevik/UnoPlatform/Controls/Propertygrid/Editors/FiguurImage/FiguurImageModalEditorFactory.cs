/*
 * Modal editor for the figure image property that leaves the value as it is: EditAsync reports no
 * change and returns the value it was given.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.FiguurImage;

using System.ComponentModel;
using Valdator.Ixdevik.Model;
using Microsoft.UI.Xaml;
using Valdator.Ixdevik.UnoPlatform.Util;
using System.Threading.Tasks;

internal class FiguurImageModalEditorFactory : IPropertyEditor
{
	private static readonly IEnumerable<GroupEntry> ImageFilters = [.. GroupEntry.ParseGroups("Images|*")];

	public async Task<(bool, object)> EditAsync(object currentValue, PropertyDescriptor descriptor)
	{
		return (false, currentValue);
	}
}
