/*
 * Defines a simple drop-down entry that pairs an object value with a display string. The empty
 * constructor sets nothing, so both properties stay null until they are assigned.
 */
using System.Runtime.CompilerServices;
using Uno.UI.Xaml;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;
class PropertyGridDropDownListItem
{
    public PropertyGridDropDownListItem()
    {

    }

    public object TypeValue { get; set; }
    public string DisplayValue { get; set; }
} 
