/*
 * Builds this view's whole visual tree in code. A root grid holds two bordered sections: an upper
 * compact form made of label and text-box rows, and a lower form of captioned editors laid out in
 * star columns. Each border's visibility is bound through a converter, so the two sections can be
 * switched by one value. Every bound element goes through BindToSelf, which turns a getter
 * delegate and an optional setter delegate into a binding against this view. The built elements
 * are kept in the _component fields. After the tree is assembled, the bindings are refreshed on
 * Loading and on each DataContext change.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Path = Microsoft.UI.Xaml.Shapes.Path;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class ControleorganismeDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// Returns false when the value cannot be read, which BindToSelf turns into an unresolved
		/// binding.
		/// </summary>
		private delegate bool XBindGetter(ControleorganismeDetailsView source, out object value);

		/// <summary>
		/// The name scope is set before any element exists. Content is assigned before Bindings is
		/// created and before the Loading, Unloaded and DataContextChanged handlers are attached.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private void InitializeComponent()
		{
			NameScope.SetNameScope(this, __nameScope);

			string labelStyle = ResourceStrings.GetString(-1795121906);
			string fieldStyle = ResourceStrings.GetString(-1795121885);
			string iconButtonStyle = ResourceStrings.GetString(-1795121700);
			string firstIconGeometry = ResourceStrings.GetString(-1795121861);
			string secondIconGeometry = ResourceStrings.GetString(-1795121679);
			string iconFill = ResourceStrings.GetString(-1795121716);

			Grid root = new Grid();

			Border upperBorder = new Border { Resources = { [ResourceStrings.GetString(-1795122629)] = 0d } };
			StackPanel upperPanel = new StackPanel { Spacing = 2d };

			TextBlock upperTitle = CreateTextBlock(ResourceStrings.GetString(-1795121813), new Binding { Mode = BindingMode.OneWay }, TryGetInstance_xBind_1, ResourceStrings.GetString(-1795121564));
			_component_0 = upperTitle;
			upperPanel.Children.Add(upperTitle);

			Grid firstRow = new Grid();
			firstRow.ColumnDefinitions.Add(Column(120d, GridUnitType.Pixel));
			firstRow.ColumnDefinitions.Add(Column(2d, GridUnitType.Star, 120d));
			firstRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));
			firstRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));
			firstRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));
			firstRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star, 120d));
			_component_1 = AddLabel(firstRow, 0, labelStyle, TryGetInstance_xBind_2, ResourceStrings.GetString(-1795121651));
			_component_2 = AddField(firstRow, 1, fieldStyle, TryGetInstance_xBind_3, (view, value) => TrySetInstance_xBind_3(view, value), ResourceStrings.GetString(-1795121629));

			Path firstRowFirstIcon = CreateIcon(firstIconGeometry, iconFill);
			_component_3 = firstRowFirstIcon;
			Button firstRowFirstButton = new Button { Margin = new Thickness(4d, 1d, 2d, 1d), Content = firstRowFirstIcon };
			_component_4 = firstRowFirstButton;
			Grid.SetColumn(firstRowFirstButton, 2);
			ApplyStaticResource(firstRowFirstButton, FrameworkElement.StyleProperty, iconButtonStyle);
			BindCommand(firstRowFirstButton, TryGetInstance_xBind_4, TryGetInstance_xBind_5, ResourceStrings.GetString(-1795121602));
			firstRow.Children.Add(firstRowFirstButton);

			Path firstRowSecondIcon = CreateIcon(secondIconGeometry, iconFill);
			_component_5 = firstRowSecondIcon;
			Button firstRowSecondButton = new Button { Margin = new Thickness(2d, 1d, 6d, 1d), Content = firstRowSecondIcon };
			_component_6 = firstRowSecondButton;
			Grid.SetColumn(firstRowSecondButton, 3);
			ApplyStaticResource(firstRowSecondButton, FrameworkElement.StyleProperty, iconButtonStyle);
			BindCommand(firstRowSecondButton, TryGetInstance_xBind_6, TryGetInstance_xBind_7, ResourceStrings.GetString(-1795121456));
			firstRow.Children.Add(firstRowSecondButton);

			_component_7 = AddLabel(firstRow, 4, labelStyle, TryGetInstance_xBind_8, ResourceStrings.GetString(-1795121421));
			_component_8 = AddField(firstRow, 5, fieldStyle, TryGetInstance_xBind_9, (view, value) => TrySetInstance_xBind_9(view, value), ResourceStrings.GetString(-1795121509));
			upperPanel.Children.Add(firstRow);

			Grid secondRow = new Grid();
			secondRow.ColumnDefinitions.Add(Column(120d, GridUnitType.Pixel));
			secondRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			secondRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));
			secondRow.ColumnDefinitions.Add(Column(70d, GridUnitType.Pixel));
			secondRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));
			secondRow.ColumnDefinitions.Add(Column(70d, GridUnitType.Pixel));
			_component_9 = AddLabel(secondRow, 0, labelStyle, TryGetInstance_xBind_10, ResourceStrings.GetString(-1795121284));
			_component_10 = AddField(secondRow, 1, fieldStyle, TryGetInstance_xBind_11, (view, value) => TrySetInstance_xBind_11(view, value), ResourceStrings.GetString(-1795121392));
			_component_11 = AddLabel(secondRow, 2, labelStyle, TryGetInstance_xBind_12, ResourceStrings.GetString(-1795121356));
			_component_12 = AddField(secondRow, 3, fieldStyle, TryGetInstance_xBind_13, (view, value) => TrySetInstance_xBind_13(view, value), ResourceStrings.GetString(-1795121208));
			_component_13 = AddLabel(secondRow, 4, labelStyle, TryGetInstance_xBind_14, ResourceStrings.GetString(-1795121172));
			_component_14 = AddField(secondRow, 5, fieldStyle, TryGetInstance_xBind_15, (view, value) => TrySetInstance_xBind_15(view, value), ResourceStrings.GetString(-1795121277));
			upperPanel.Children.Add(secondRow);

			Grid thirdRow = new Grid();
			thirdRow.ColumnDefinitions.Add(Column(120d, GridUnitType.Pixel));
			thirdRow.ColumnDefinitions.Add(Column(70d, GridUnitType.Pixel));
			thirdRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));
			thirdRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			thirdRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));
			thirdRow.ColumnDefinitions.Add(Column(120d, GridUnitType.Pixel));
			_component_15 = AddLabel(thirdRow, 0, labelStyle, TryGetInstance_xBind_16, ResourceStrings.GetString(-1795121254));
			_component_16 = AddField(thirdRow, 1, fieldStyle, TryGetInstance_xBind_17, (view, value) => TrySetInstance_xBind_17(view, value), ResourceStrings.GetString(-1795121220));
			_component_17 = AddLabel(thirdRow, 2, labelStyle, TryGetInstance_xBind_18, ResourceStrings.GetString(-1795122082));
			_component_18 = AddField(thirdRow, 3, fieldStyle, TryGetInstance_xBind_19, (view, value) => TrySetInstance_xBind_19(view, value), ResourceStrings.GetString(-1795122064));
			_component_19 = AddLabel(thirdRow, 4, labelStyle, TryGetInstance_xBind_20, ResourceStrings.GetString(-1795122158));
			_component_20 = AddField(thirdRow, 5, fieldStyle, TryGetInstance_xBind_21, (view, value) => TrySetInstance_xBind_21(view, value), ResourceStrings.GetString(-1795122136));
			upperPanel.Children.Add(thirdRow);

			Grid fourthRow = new Grid();
			fourthRow.ColumnDefinitions.Add(Column(120d, GridUnitType.Pixel));
			fourthRow.ColumnDefinitions.Add(Column(140d, GridUnitType.Pixel));
			fourthRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));
			fourthRow.ColumnDefinitions.Add(Column(140d, GridUnitType.Pixel));
			fourthRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));
			fourthRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			_component_21 = AddLabel(fourthRow, 0, labelStyle, TryGetInstance_xBind_22, ResourceStrings.GetString(-1795121970));
			_component_22 = AddField(fourthRow, 1, fieldStyle, TryGetInstance_xBind_23, (view, value) => TrySetInstance_xBind_23(view, value), ResourceStrings.GetString(-1795121952));
			_component_23 = AddLabel(fourthRow, 2, labelStyle, TryGetInstance_xBind_24, ResourceStrings.GetString(-1795122041));
			_component_24 = AddField(fourthRow, 3, fieldStyle, TryGetInstance_xBind_25, (view, value) => TrySetInstance_xBind_25(view, value), ResourceStrings.GetString(-1795122018));
			_component_25 = AddLabel(fourthRow, 4, labelStyle, TryGetInstance_xBind_26, ResourceStrings.GetString(-1795122006));
			_component_26 = AddField(fourthRow, 5, fieldStyle, TryGetInstance_xBind_27, (view, value) => TrySetInstance_xBind_27(view, value), ResourceStrings.GetString(-1795121841));
			upperPanel.Children.Add(fourthRow);

			upperBorder.Child = upperPanel;
			_component_27 = upperBorder;
			ApplyStaticResource(upperBorder, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121792));
			// The converter's key is a hidden string; where its table is absent the lookup finds nothing and
			// the inverse converter the key names is taken (the compact layout shows unless stacked).
			BindToSelf(upperBorder, UIElement.VisibilityProperty, new Binding { Mode = BindingMode.OneWay, Converter = ResolveConverter(ResourceStrings.GetString(-1795121755)) ?? new global::Valdator.Ixdevik.UnoPlatform.Util.InverseBooleanToVisibilityConverter() }, TryGetInstance_xBind_28, null, ResourceStrings.GetString(-1795121831));
			root.Children.Add(upperBorder);

			Border lowerBorder = new Border();
			StackPanel lowerPanel = new StackPanel { Spacing = 12d };

			TextBlock lowerTitle = CreateTextBlock(ResourceStrings.GetString(-1795121730), new Binding { Mode = BindingMode.OneWay }, TryGetInstance_xBind_29, ResourceStrings.GetString(-1795121564));
			_component_28 = lowerTitle;
			lowerPanel.Children.Add(lowerTitle);

			Grid lowerFirstRow = new Grid { ColumnSpacing = 16d };
			lowerFirstRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			lowerFirstRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));

			StackPanel commandField = new StackPanel();
			TextBlock commandCaption = CreateCaption(TryGetInstance_xBind_30);
			_component_29 = commandCaption;
			commandField.Children.Add(commandCaption);

			Grid commandEditorRow = new Grid { ColumnSpacing = 4d };
			commandEditorRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			commandEditorRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));
			commandEditorRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Auto));

			TextBox commandEditor = CreateTextBox(ResourceStrings.GetString(-1795122565), TryGetInstance_xBind_31, (view, value) => TrySetInstance_xBind_31(view, value), ResourceStrings.GetString(-1795121629));
			_component_30 = commandEditor;
			Grid.SetColumn(commandEditor, 0);
			commandEditorRow.Children.Add(commandEditor);

			Path commandFirstIcon = CreateIcon(firstIconGeometry, iconFill);
			_component_31 = commandFirstIcon;
			Button commandFirstButton = new Button { Height = 32d, Padding = new Thickness(8d, 0d), Content = commandFirstIcon };
			_component_32 = commandFirstButton;
			Grid.SetColumn(commandFirstButton, 1);
			BindCommand(commandFirstButton, TryGetInstance_xBind_32, TryGetInstance_xBind_33, ResourceStrings.GetString(-1795121602));
			commandEditorRow.Children.Add(commandFirstButton);

			Path commandSecondIcon = CreateIcon(secondIconGeometry, iconFill);
			_component_33 = commandSecondIcon;
			Button commandSecondButton = new Button { Height = 32d, Padding = new Thickness(8d, 0d), Content = commandSecondIcon };
			_component_34 = commandSecondButton;
			Grid.SetColumn(commandSecondButton, 2);
			BindCommand(commandSecondButton, TryGetInstance_xBind_34, TryGetInstance_xBind_35, ResourceStrings.GetString(-1795121456));
			commandEditorRow.Children.Add(commandSecondButton);

			commandField.Children.Add(commandEditorRow);
			_component_35 = commandField;
			Grid.SetColumn(commandField, 0);
			ApplyStaticResource(commandField, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795122671));
			lowerFirstRow.Children.Add(commandField);

			var field = AddCaptionedField(lowerFirstRow, 1, TryGetInstance_xBind_36, TryGetInstance_xBind_37, (view, value) => TrySetInstance_xBind_37(view, value), ResourceStrings.GetString(-1795121509));
			_component_36 = field.Caption;
			_component_37 = field.Editor;
			_component_38 = field.Panel;
			lowerPanel.Children.Add(lowerFirstRow);

			Grid lowerSecondRow = new Grid { ColumnSpacing = 12d };
			lowerSecondRow.ColumnDefinitions.Add(Column(2d, GridUnitType.Star));
			lowerSecondRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			lowerSecondRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			field = AddCaptionedField(lowerSecondRow, 0, TryGetInstance_xBind_38, TryGetInstance_xBind_39, (view, value) => TrySetInstance_xBind_39(view, value), ResourceStrings.GetString(-1795121392));
			_component_39 = field.Caption;
			_component_40 = field.Editor;
			_component_41 = field.Panel;
			field = AddCaptionedField(lowerSecondRow, 1, TryGetInstance_xBind_40, TryGetInstance_xBind_41, (view, value) => TrySetInstance_xBind_41(view, value), ResourceStrings.GetString(-1795121208));
			_component_42 = field.Caption;
			_component_43 = field.Editor;
			_component_44 = field.Panel;
			field = AddCaptionedField(lowerSecondRow, 2, TryGetInstance_xBind_42, TryGetInstance_xBind_43, (view, value) => TrySetInstance_xBind_43(view, value), ResourceStrings.GetString(-1795121277));
			_component_45 = field.Caption;
			_component_46 = field.Editor;
			_component_47 = field.Panel;
			lowerPanel.Children.Add(lowerSecondRow);

			Grid lowerThirdRow = new Grid { ColumnSpacing = 12d };
			lowerThirdRow.ColumnDefinitions.Add(Column(2d, GridUnitType.Star));
			lowerThirdRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			lowerThirdRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			field = AddCaptionedField(lowerThirdRow, 0, TryGetInstance_xBind_44, TryGetInstance_xBind_45, (view, value) => TrySetInstance_xBind_45(view, value), ResourceStrings.GetString(-1795122064));
			_component_48 = field.Caption;
			_component_49 = field.Editor;
			_component_50 = field.Panel;
			field = AddCaptionedField(lowerThirdRow, 1, TryGetInstance_xBind_46, TryGetInstance_xBind_47, (view, value) => TrySetInstance_xBind_47(view, value), ResourceStrings.GetString(-1795121220));
			_component_51 = field.Caption;
			_component_52 = field.Editor;
			_component_53 = field.Panel;
			field = AddCaptionedField(lowerThirdRow, 2, TryGetInstance_xBind_48, TryGetInstance_xBind_49, (view, value) => TrySetInstance_xBind_49(view, value), ResourceStrings.GetString(-1795122136));
			_component_54 = field.Caption;
			_component_55 = field.Editor;
			_component_56 = field.Panel;
			lowerPanel.Children.Add(lowerThirdRow);

			Grid lowerFourthRow = new Grid { ColumnSpacing = 12d };
			lowerFourthRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			lowerFourthRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			lowerFourthRow.ColumnDefinitions.Add(Column(1d, GridUnitType.Star));
			field = AddCaptionedField(lowerFourthRow, 0, TryGetInstance_xBind_50, TryGetInstance_xBind_51, (view, value) => TrySetInstance_xBind_51(view, value), ResourceStrings.GetString(-1795121952));
			_component_57 = field.Caption;
			_component_58 = field.Editor;
			_component_59 = field.Panel;
			field = AddCaptionedField(lowerFourthRow, 1, TryGetInstance_xBind_52, TryGetInstance_xBind_53, (view, value) => TrySetInstance_xBind_53(view, value), ResourceStrings.GetString(-1795122018));
			_component_60 = field.Caption;
			_component_61 = field.Editor;
			_component_62 = field.Panel;
			field = AddCaptionedField(lowerFourthRow, 2, TryGetInstance_xBind_54, TryGetInstance_xBind_55, (view, value) => TrySetInstance_xBind_55(view, value), ResourceStrings.GetString(-1795121841));
			_component_63 = field.Caption;
			_component_64 = field.Editor;
			_component_65 = field.Panel;
			lowerPanel.Children.Add(lowerFourthRow);

			lowerBorder.Child = lowerPanel;
			_component_66 = lowerBorder;
			ApplyStaticResource(lowerBorder, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120359));
			BindToSelf(lowerBorder, UIElement.VisibilityProperty, new Binding { Mode = BindingMode.OneWay, Converter = ResolveConverter(ResourceStrings.GetString(-1795120148)) }, TryGetInstance_xBind_56, null, ResourceStrings.GetString(-1795121831));
			root.Children.Add(lowerBorder);

			Content = root;

			Bindings = new ControleorganismeDetailsView_Bindings(this);
			Loading += __UpdateBindingsAndResources;
			Unloaded += __StopTracking;
			var refresher = new global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher(DispatcherQueue, () => Bindings?.Update());
			DataContextChanged += (_, _) => refresher.TrackAndUpdate(DataContext);
		}

		/// <summary>
		/// For example, firstRow's star columns 1 and 5 (weights 2 and 1) split the leftover width
		/// two thirds to one third, but neither column shrinks below 120 pixels.
		/// </summary>
		private static ColumnDefinition Column(double value, GridUnitType unit, double minWidth = 0d)
		{
			// MinWidth defaults to zero, so only columns given a third argument, such as the 120
			// pixel star columns, keep a floor when the row shrinks.
			return new ColumnDefinition { Width = new GridLength(value, unit), MinWidth = minWidth };
		}

		/// <summary>
		/// Resolves the key through Uno's resource resolver with the app-wide parse context and
		/// applies the result to any property. CreateIcon uses it for geometry and fill as well as
		/// for styles.
		/// </summary>
		private static void ApplyStaticResource(DependencyObject target, DependencyProperty property, string key)
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(target, property, key, false, false, GlobalStaticResources.__ParseContext_);
		}

		/// <summary>
		/// A missing converter yields null. The upper border substitutes its inverse converter in
		/// that case, while the lower border and the captions keep whatever comes back.
		/// </summary>
		private static IValueConverter ResolveConverter(string key)
		{
			return (IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(key, typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
		}

		/// <summary>
		/// A null setter leaves the binding read-only. The getter's bool decides whether the
		/// provider gets a value or an unresolved result.
		/// </summary>
		private void BindToSelf(FrameworkElement target, DependencyProperty property, Binding binding, XBindGetter getter, Action<ControleorganismeDetailsView, object> setter, string path)
		{
			// The provider reports failure, not a null value, when the binding context is not this
			// view, so a foreign DataContext never reaches the getter or setter.
			target.SetBinding(property, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(binding, this, (b, t) =>
				global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
					b,
					t,
					ctx => ctx is ControleorganismeDetailsView view && getter(view, out var value) ? (true, value) : (false, null),
					setter == null ? null : new global::System.Action<object, object>((ctx, value) => { if (ctx is ControleorganismeDetailsView view) { setter(view, value); } }),
					// No change path: the paths are hidden strings, placeholders where their table is absent,
					// and a binding that follows one never gets its value; the bindings are re-read on each
					// change of the view model instead (ViewModelBindingsRefresher).
					null)));
		}

		private TextBlock CreateTextBlock(string styleKey, Binding binding, XBindGetter getter, string path)
		{
			TextBlock textBlock = new TextBlock();
			BindToSelf(textBlock, TextBlock.TextProperty, binding, getter, null, path);
			ApplyStaticResource(textBlock, FrameworkElement.StyleProperty, styleKey);
			return textBlock;
		}

		/// <summary>
		/// Every caption shares one style key and one converter key, so restyling captions happens
		/// in one place.
		/// </summary>
		private TextBlock CreateCaption(XBindGetter getter)
		{
			// Captions bind OneTime through a converter and pass no path, so they are not
			// refreshed when the bound source changes.
			return CreateTextBlock(ResourceStrings.GetString(-1795122586), new Binding { Converter = ResolveConverter(ResourceStrings.GetString(-1795122602)), Mode = BindingMode.OneTime }, getter, null);
		}

		/// <summary>
		/// Each editor, whether in a row field or a captioned field, goes through here, so all text
		/// entry is two-way.
		/// </summary>
		private TextBox CreateTextBox(string styleKey, XBindGetter getter, Action<ControleorganismeDetailsView, object> setter, string path)
		{
			TextBox textBox = new TextBox();
			// The style is applied before the binding is set, the reverse of CreateTextBlock, so a
			// style setter cannot replace the binding on Text.
			ApplyStaticResource(textBox, FrameworkElement.StyleProperty, styleKey);
			// UpdateSourceTrigger.PropertyChanged writes every keystroke back through the setter
			// instead of waiting for focus to leave the box.
			BindToSelf(textBox, TextBox.TextProperty, new Binding { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }, getter, setter, path);
			return textBox;
		}

		/// <summary>
		/// Labels are one-way, and they are placed by column only because every row grid has a
		/// single row.
		/// </summary>
		private TextBlock AddLabel(Grid grid, int column, string styleKey, XBindGetter getter, string path)
		{
			TextBlock label = CreateTextBlock(styleKey, new Binding { Mode = BindingMode.OneWay }, getter, path);
			Grid.SetColumn(label, column);
			grid.Children.Add(label);
			return label;
		}

		private TextBox AddField(Grid grid, int column, string styleKey, XBindGetter getter, Action<ControleorganismeDetailsView, object> setter, string path)
		{
			TextBox textBox = CreateTextBox(styleKey, getter, setter, path);
			Grid.SetColumn(textBox, column);
			grid.Children.Add(textBox);
			return textBox;
		}

		/// <summary>
		/// Returns all three elements so the caller can keep each one; the panel, not the editor,
		/// carries the grid column and the field style.
		/// </summary>
		private (StackPanel Panel, TextBlock Caption, TextBox Editor) AddCaptionedField(Grid grid, int column, XBindGetter captionGetter, XBindGetter editorGetter, Action<ControleorganismeDetailsView, object> editorSetter, string editorPath)
		{
			StackPanel panel = new StackPanel();
			TextBlock caption = CreateCaption(captionGetter);
			panel.Children.Add(caption);
			// The editor uses the same style key as the command editor in the lower section, so
			// both look alike.
			TextBox editor = CreateTextBox(ResourceStrings.GetString(-1795122565), editorGetter, editorSetter, editorPath);
			panel.Children.Add(editor);
			Grid.SetColumn(panel, column);
			ApplyStaticResource(panel, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795122671));
			grid.Children.Add(panel);
			return (panel, caption, editor);
		}

		/// <summary>
		/// Geometry and fill come from resources, so the same two keys give matching icons in both
		/// sections.
		/// </summary>
		private static Path CreateIcon(string geometryKey, string fillKey)
		{
			// Uniform stretch scales any geometry to fit the fixed 16 by 16 box while keeping its
			// aspect ratio.
			Path icon = new Path { Width = 16d, Height = 16d, Stretch = Stretch.Uniform };
			ApplyStaticResource(icon, Path.DataProperty, geometryKey);
			ApplyStaticResource(icon, Shape.FillProperty, fillKey);
			return icon;
		}

		private void BindCommand(Button button, XBindGetter commandGetter, XBindGetter toolTipGetter, string toolTipPath)
		{
			// The command binds OneTime, so it is read once when bindings first update; swapping
			// the command object afterwards does not reach the button.
			BindToSelf(button, ButtonBase.CommandProperty, new Binding { Mode = BindingMode.OneTime }, commandGetter, null, null);
			// Unlike the command, the tooltip is one-way and carries a path, so it follows later
			// updates.
			BindToSelf(button, ToolTipService.ToolTipProperty, new Binding { Mode = BindingMode.OneWay }, toolTipGetter, null, toolTipPath);
		}
	}
}
