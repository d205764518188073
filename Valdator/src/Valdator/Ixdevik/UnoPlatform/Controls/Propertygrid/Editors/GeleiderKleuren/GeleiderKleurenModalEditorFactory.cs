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
	/// Opens the program's conductor colour editor on the cable's colours; a cancelled editor hands the
	/// same list back, which reports no change.
	/// </summary>
	public async Task<(bool, object)> EditAsync(object? currentValue, PropertyDescriptor? descriptor)
	{
		var colors = currentValue as List<GeleiderKleur> ?? new List<GeleiderKleur>();
		var result = await ServiceHost.GetServiceLocator().GetRequiredService<IApplicationDialogService>().ShowConductorColorEditorAsync(colors);
		return (!ReferenceEquals(result, colors), result);
	}
}
