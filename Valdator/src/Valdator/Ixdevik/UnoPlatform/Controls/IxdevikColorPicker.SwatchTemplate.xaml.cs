using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class IxdevikColorPicker : UserControl
{
	// Template of the color swatch buttons: a border that takes its colors from the button
	// and shows the highlight border color while hovered or pressed.
	private static ControlTemplate CreateSwatchTemplate()
	{
		return global::Uno.UI.Helpers.MarkupHelper.CreateControlTemplate(null, BuildSwatch);
	}

	private static UIElement BuildSwatch(object owner, global::Uno.UI.TemplateMaterializationSettings settings)
	{
		{
			var swatchBorder = new Border { Name = "SwatchBorder" };
			// Registered as a member of the button's template, so the TemplatedParent bindings find the button.
			global::Uno.UI.Helpers.MarkupHelper.OnTemplateMemberCreated(swatchBorder, settings);
			// Fill and border follow the hosting button through TemplatedParent bindings.
			swatchBorder.SetBinding(Border.BackgroundProperty, new Binding { Path = new PropertyPath("Background"), RelativeSource = new RelativeSource { Mode = RelativeSourceMode.TemplatedParent } });
			swatchBorder.SetBinding(Border.BorderBrushProperty, new Binding { Path = new PropertyPath("BorderBrush"), RelativeSource = new RelativeSource { Mode = RelativeSourceMode.TemplatedParent } });
			swatchBorder.SetBinding(Border.BorderThicknessProperty, new Binding { Path = new PropertyPath("BorderThickness"), RelativeSource = new RelativeSource { Mode = RelativeSourceMode.TemplatedParent } });

			var commonStates = new VisualStateGroup();
			global::Uno.UI.Helpers.MarkupHelper.SetXName(commonStates, "CommonStates");
			commonStates.States.Add(CreateState("Normal"));
			commonStates.States.Add(CreateHighlightState("PointerOver", swatchBorder));
			commonStates.States.Add(CreateHighlightState("Pressed", swatchBorder));
			commonStates.States.Add(CreateState("Disabled"));
			// The groups go on the template root because the button's visual state changes look
			// for them there; the state names must match the ones the button requests. The root has
			// no groups yet, and the empty list read for it is fixed-size, so the groups are set.
			VisualStateManager.SetVisualStateGroups(swatchBorder, new[] { commonStates });

			return swatchBorder;
		}
	}

	private static VisualState CreateState(string name)
	{
		var state = new VisualState();
		global::Uno.UI.Helpers.MarkupHelper.SetXName(state, name);
		return state;
	}

	/// <summary>
	/// Called once per template instance, so each setter targets that instance's own border object
	/// rather than a name lookup.
	/// </summary>
	private static VisualState CreateHighlightState(string name, Border swatchBorder)
	{
		var state = CreateState(name);
		object highlight = null;
		// The resource is read when the template is instantiated, not when the state is entered.
		Application.Current?.Resources.TryGetValue("PressedBorderColor", out highlight);
		state.Setters.Add(new Setter
		{
			Target = new TargetPropertyPath(swatchBorder, new PropertyPath("BorderBrush")),
			Value = highlight
		});
		return state;
	}
}
