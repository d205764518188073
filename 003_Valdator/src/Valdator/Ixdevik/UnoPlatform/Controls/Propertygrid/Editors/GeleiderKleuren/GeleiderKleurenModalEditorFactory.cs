namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.GeleiderKleuren;

using System.ComponentModel;
using System.Threading.Tasks;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;
using Microsoft.UI.Xaml;
using Valdator.Ixdevik.UnoPlatform.Util;

internal class GeleiderKleurenModalEditorFactory : IPropertyEditor
{
	/// <summary>
	/// Always returns no change with a null value, so callers must check the flag before using the
	/// value.
	/// </summary>
	public async Task<(bool, object)> EditAsync(object? currentValue, PropertyDescriptor? descriptor)
	{
		return (false, null);
	}
}
