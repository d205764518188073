/*
 * Holds the brushes that a grid's category headers, rows, labels and per-type editors are drawn
 * with, one brush per role. Each private field is turned by the MVVM toolkit source generator into
 * a public property that raises PropertyChanged when assigned, so a bound view picks up a new
 * brush without being rebuilt. Two static factories fill an instance: one with a muted
 * white-and-grey palette and one with strongly contrasting named colors. An instance made with the
 * parameterless constructor starts with every brush null until its properties are set.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using Microsoft.UI;
using Microsoft.UI.Xaml.Media;


using Windows.Foundation;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid;

public partial class PropertygridColorScheme : ObservableObject
{
	/// <summary>
	/// The generator names each property by capitalising the field's first letter
	/// (categoryBackground becomes CategoryBackground, the name the factories set), and it only
	/// works because the class is declared partial.
	/// </summary>
	[ObservableProperty]
	private Brush categoryBackground;
	[ObservableProperty]
	private Brush categoryExpandButtonBackground;
	[ObservableProperty]
	private Brush categoryTextColor;
	[ObservableProperty]
	private Brush categorySplitterColor;
	[ObservableProperty]
	private Brush propertiesBackground;
	[ObservableProperty]
	private Brush propertyIsEditableLabelBackground;
	[ObservableProperty]
	private Brush propertyIsReadonlyLabelBackground;
	[ObservableProperty]
	private Brush propertySplitterColorEven;
	[ObservableProperty]
	private Brush propertySplitterColorUneven;
	[ObservableProperty]
	private Brush rowRuleColor;
	[ObservableProperty]
	private Brush listEditorBackground;
	[ObservableProperty]
	private Brush boolEditorBackground;
	[ObservableProperty]
	private Brush valueEditorBackground;
	[ObservableProperty]
	private Brush readonlyEditorBackground;
	[ObservableProperty]
	private Brush colorEditorBackground;
	[ObservableProperty]
	private Brush dateTimeEditorBackground;
	[ObservableProperty]
	private Brush multilineEditorBackground;
	[ObservableProperty]
	private Brush modalEditorBackground;
	[ObservableProperty]
	private Brush editableListEditorBackground;
	[ObservableProperty]
	private Brush defaultEditorBackground;
	[ObservableProperty]
	private Brush editorBorderHoverBrush;
	[ObservableProperty]
	private Brush editorBorderFocusBrush;
	[ObservableProperty]
	private Brush readonlyEditorForeground;
	[ObservableProperty]
	private Brush colorSwatchDisplayBackground;
	[ObservableProperty]
	private Brush geleiderKleurenDisplayBackground;
	[ObservableProperty]
	private Brush stringCollectionDisplayBackground;

	/// <summary>
	/// Leaves every brush null; the factories fill it through object initializers, and other
	/// callers can assign brushes later and rely on change notification.
	/// </summary>
	public PropertygridColorScheme()
	{
	}

	/// <summary>
	/// Uses loud named colors so each region stands out on screen. DefaultEditorBackground is not
	/// assigned here, so on this scheme it stays null.
	/// </summary>
	public static PropertygridColorScheme CreateForDebug()
	{
		return new()
		{
			CategoryBackground = new SolidColorBrush(Colors.LightGray),
			CategoryExpandButtonBackground = new SolidColorBrush(Colors.Gray),
			CategoryTextColor = new SolidColorBrush(Colors.Black),
			CategorySplitterColor = new SolidColorBrush(Colors.Black),
			PropertiesBackground = new SolidColorBrush(Colors.Aqua),
			PropertyIsEditableLabelBackground = new SolidColorBrush(Colors.Black),
			PropertyIsReadonlyLabelBackground = new SolidColorBrush(Colors.LightGray),
			PropertySplitterColorEven = new SolidColorBrush(Colors.Red),
			PropertySplitterColorUneven = new SolidColorBrush(Colors.IndianRed),
			ListEditorBackground = new SolidColorBrush(Colors.CadetBlue),
			BoolEditorBackground = new SolidColorBrush(Colors.Bisque),
			ValueEditorBackground = new SolidColorBrush(Colors.Pink),
			ReadonlyEditorBackground = new SolidColorBrush(Colors.LightGray),
			ColorEditorBackground = new SolidColorBrush(Colors.LightCoral),
			DateTimeEditorBackground = new SolidColorBrush(Colors.LightBlue),
			MultilineEditorBackground = new SolidColorBrush(Colors.LightYellow),
			ModalEditorBackground = new SolidColorBrush(Colors.LightSteelBlue),
			EditableListEditorBackground = new SolidColorBrush(Colors.LightCyan),
			ColorSwatchDisplayBackground = new SolidColorBrush(Colors.LightCoral),
			GeleiderKleurenDisplayBackground = new SolidColorBrush(Colors.LightGreen),
			StringCollectionDisplayBackground = new SolidColorBrush(Colors.LightGoldenrodYellow),
			RowRuleColor = new SolidColorBrush(Colors.Lime),
			EditorBorderHoverBrush = new SolidColorBrush(Colors.Magenta),
			EditorBorderFocusBrush = new SolidColorBrush(Colors.Orange),
			ReadonlyEditorForeground = new SolidColorBrush(Colors.DarkGreen),
		};
	}

	/// <summary>
	/// Builds nine opaque brushes (alpha 255) and reuses most of them across several roles, plus
	/// one extra brush created inline for the read-only foreground.
	/// </summary>
	public static PropertygridColorScheme Create()
	{
		// Made from Colors.White and shared by the properties background, both splitter colors and
		// most editor backgrounds. Because these roles hold the same object, changing this brush's
		// Color later changes all of them at once.
		SolidColorBrush blackBrush = new(Colors.White);
		// Shared by the read-only and default editor backgrounds and the three display
		// backgrounds, such as the color swatch.
		SolidColorBrush dateBrush = new(global::Windows.UI.Color.FromArgb(255, 233, 236, 242));
		// Used only for RowRuleColor, while the light brush below backs the three category roles.
		SolidColorBrush categoryBrushDark = new(global::Windows.UI.Color.FromArgb(255, 214, 217, 225));
		SolidColorBrush categoryBrushLight = new(global::Windows.UI.Color.FromArgb(255, 225, 228, 234));
		SolidColorBrush categoryTextColor = new(global::Windows.UI.Color.FromArgb(255, 0, 1, 62));
		SolidColorBrush propertyNameColor = new(global::Windows.UI.Color.FromArgb(255, 43, 46, 54));
		SolidColorBrush readonlyPropertyNameColor = new(global::Windows.UI.Color.FromArgb(255, 168, 171, 179));
		SolidColorBrush editorBorderHoverColor = new(global::Windows.UI.Color.FromArgb(255, 177, 180, 188));
		// Has the same ARGB as categoryTextColor but is a separate instance, so the focus border
		// and the category text can be recolored independently.
		SolidColorBrush editorBorderFocusColor = new(global::Windows.UI.Color.FromArgb(255, 0, 1, 62));
		return new()
		{
			CategoryBackground = categoryBrushLight,
			CategoryExpandButtonBackground = categoryBrushLight,
			CategoryTextColor = categoryTextColor,
			CategorySplitterColor = categoryBrushLight,
			PropertiesBackground = blackBrush,
			PropertyIsEditableLabelBackground = propertyNameColor,
			PropertyIsReadonlyLabelBackground = readonlyPropertyNameColor,
			PropertySplitterColorEven = blackBrush,
			PropertySplitterColorUneven = blackBrush,
			RowRuleColor = categoryBrushDark,
			ListEditorBackground = blackBrush,
			BoolEditorBackground = blackBrush,
			ValueEditorBackground = blackBrush,
			ColorEditorBackground = blackBrush,
			DateTimeEditorBackground = blackBrush,
			ModalEditorBackground = blackBrush,
			EditableListEditorBackground = blackBrush,
			MultilineEditorBackground = blackBrush,
			ReadonlyEditorBackground = dateBrush,
			DefaultEditorBackground = dateBrush,
			ColorSwatchDisplayBackground = dateBrush,
			GeleiderKleurenDisplayBackground = dateBrush,
			StringCollectionDisplayBackground = dateBrush,
			EditorBorderHoverBrush = editorBorderHoverColor,
			EditorBorderFocusBrush = editorBorderFocusColor,
			ReadonlyEditorForeground = new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 145, 148, 156)),
		};
	}
}
