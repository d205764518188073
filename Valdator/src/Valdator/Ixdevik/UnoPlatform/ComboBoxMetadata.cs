/*
 * Builds Uno data-binding metadata (IBindableType) for several XAML controls, so that bindings can
 * create instances and read or write properties through registered delegates. Each builder's
 * Build(parent) either creates a fresh BindableType for its own control or fills one handed in by
 * a derived control's builder. It first calls its base type's builder, so base members are
 * registered before the type's own, and it adds an activator only when it created the BindableType
 * itself. Properties are registered either as DependencyProperty objects or as name, type, getter
 * and optional setter for plain CLR properties. Every getter and setter casts the instance and
 * ignores the precedence argument.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.Extensions;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes ComboBox on top of the Selector metadata, which in turn builds on ControlBindings.
	/// </summary>
	internal static class ComboBoxMetadata
	{
		/// <summary>
		/// Entry point for building ComboBox metadata on its own. It passes null, so Build creates
		/// a new BindableType and registers the ComboBox activator.
		/// </summary>
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		/// <summary>
		/// Shared by the standalone entry point and by any derived builder. A derived builder
		/// passes its own BindableType as parent, so the ComboBox members are added into it and the
		/// ComboBox activator is skipped.
		/// </summary>
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType? parent)
		{
			// With a null parent a new BindableType is created for ComboBox. Otherwise the
			// caller's object is reused, and its own constructor arguments stay in effect.
			var bindableType = parent ?? new BindableType(168, typeof(global::Microsoft.UI.Xaml.Controls.ComboBox));
			// Passes bindableType as the parent, so Selector (and ControlBindings beneath it) add
			// their members first and add no activator of their own. This call runs before the
			// activator check, so Selector never registers a Selector activator here.
			SelectorMetadata.Build(bindableType);
			// Only the builder that created the object registers an activator. With a parent
			// present, the most-derived builder's activator is the one that stands.
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			// The property name comes from a ResourceStrings lookup by numeric key. The setter is
			// supplied, so bindings may write this bool.
			bindableType.AddProperty(ResourceStrings.GetString(-1795031635), typeof(bool), GetIsPopupFullscreen, SetIsPopupFullscreen);
			// A null setter marks this CLR property as read-only to bindings. The same holds for
			// the next three registrations.
			bindableType.AddProperty(ResourceStrings.GetString(-1795032507), typeof(bool), GetIsSelectionBoxHighlighted, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795032475), typeof(object), GetSelectionBoxItem, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795032450), typeof(global::Microsoft.UI.Xaml.DataTemplate), GetSelectionBoxItemTemplate, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795031587), typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ComboBoxTemplateSettings), GetTemplateSettings, null);
			// From here on, properties are registered by their DependencyProperty object rather
			// than by name and delegates.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.DescriptionProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.HeaderProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.HeaderTemplateProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.IsDropDownOpenProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.IsEditableProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.IsTextSearchEnabledProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.LightDismissOverlayModeProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.PlaceholderForegroundProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.SelectionChangedTriggerProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.TextProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.TextBoxStyleProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.PlaceholderTextProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ComboBox.MaxDropDownHeightProperty);
			return bindableType;
		}

		/// <summary>
		/// Activator delegate: each call returns a new ComboBox with default state.
		/// </summary>
		private static Object CreateInstance() => new global::Microsoft.UI.Xaml.Controls.ComboBox();

		/// <summary>
		/// Casting throws InvalidCastException if the instance is not a ComboBox. The bool result
		/// is boxed to Object.
		/// </summary>
		private static Object? GetIsPopupFullscreen(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.ComboBox)instance).IsPopupFullscreen;

		/// <summary>
		/// A null value is ignored, so IsPopupFullscreen keeps its current value. A non-null value
		/// that is not a boxed bool throws InvalidCastException when unboxed.
		/// </summary>
		private static void SetIsPopupFullscreen(Object instance, Object? value, DependencyPropertyValuePrecedences? precedence) { if(value is not null) ((global::Microsoft.UI.Xaml.Controls.ComboBox)instance).IsPopupFullscreen = (Boolean)value; }

		private static Object? GetIsSelectionBoxHighlighted(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.ComboBox)instance).IsSelectionBoxHighlighted;

		/// <summary>
		/// Returns whatever item the ComboBox currently exposes in its selection box, which may be
		/// null.
		/// </summary>
		private static Object? GetSelectionBoxItem(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.ComboBox)instance).SelectionBoxItem;

		private static Object? GetSelectionBoxItemTemplate(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.ComboBox)instance).SelectionBoxItemTemplate;

		/// <summary>
		/// Read-only access to the template settings object that the ComboBox exposes.
		/// </summary>
		private static Object? GetTemplateSettings(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.ComboBox)instance).TemplateSettings;

        private static class ComboBoxDelegates
        {
			public static global::Uno.UI.DataBinding.ActivatorDelegate? ComboBoxActivator;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? IsPopupFullscreenGetter;
			public static global::Uno.UI.DataBinding.PropertySetterHandler? IsPopupFullscreenSetter;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? IsSelectionBoxHighlightedGetter;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? SelectionBoxItemGetter;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? SelectionBoxItemTemplateGetter;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? TemplateSettingsGetter;
        }
	}

	/// <summary>
	/// Describes Selector. ComboBoxMetadata calls it as a parent step, and it in turn delegates to
	/// ControlBindings.
	/// </summary>
	internal static class SelectorMetadata
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType? parent)
		{
			// Runs only when Selector is the most-derived type being built. When ComboBoxMetadata
			// calls in, its ComboBox BindableType is reused instead.
			var bindableType = parent ?? new BindableType(150, typeof(global::Microsoft.UI.Xaml.Controls.Primitives.Selector));
			// Control-level members are registered before the Selector ones, keeping the
			// base-to-derived order.
			ControlBindings.Build(bindableType);
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			// The only Selector member registered through delegates; the name comes from a
			// ResourceStrings lookup. The rest use their DependencyProperty objects.
			bindableType.AddProperty(ResourceStrings.GetString(-1795032545), typeof(bool), GetIsSelectionActive, SetIsSelectionActive);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedValuePathProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedValueProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.Selector.IsSynchronizedWithCurrentItemProperty);
			return bindableType;
		}

		private static Object CreateInstance() => new global::Microsoft.UI.Xaml.Controls.Primitives.Selector();

		/// <summary>
		/// Casting throws InvalidCastException for a non-Selector instance. When called for a
		/// ComboBox this succeeds, since ComboBox derives from Selector.
		/// </summary>
		private static Object? GetIsSelectionActive(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.Primitives.Selector)instance).IsSelectionActive;

		/// <summary>
		/// A null value leaves IsSelectionActive unchanged, and a non-bool value throws when
		/// unboxed.
		/// </summary>
		private static void SetIsSelectionActive(Object instance, Object? value, DependencyPropertyValuePrecedences? precedence) { if(value is not null) ((global::Microsoft.UI.Xaml.Controls.Primitives.Selector)instance).IsSelectionActive = (Boolean)value; }

        private static class SelectorDelegates
        {
			public static global::Uno.UI.DataBinding.ActivatorDelegate? SelectorActivator;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? IsSelectionActiveGetter;
			public static global::Uno.UI.DataBinding.PropertySetterHandler? IsSelectionActiveSetter;
        }
	}

	/// <summary>
	/// ComboBoxItem adds no members of its own. Everything beyond its activator comes from
	/// SelectorItemBindings.
	/// </summary>
	internal static class ComboBoxItemMetadata
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType? parent)
		{
			// A new BindableType is created only when no parent is given; a derived builder's
			// object is reused otherwise.
			var bindableType = parent ?? new BindableType(136, typeof(global::Microsoft.UI.Xaml.Controls.ComboBoxItem));
			// All bindable members for ComboBoxItem are contributed here, through the shared
			// object.
			SelectorItemBindings.Build(bindableType);
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			return bindableType;
		}

		/// <summary>
		/// Activator returning a new default ComboBoxItem.
		/// </summary>
		private static Object CreateInstance() => new global::Microsoft.UI.Xaml.Controls.ComboBoxItem();

        private static class ComboBoxItemDelegates
        {
			public static global::Uno.UI.DataBinding.ActivatorDelegate? ComboBoxItemActivator;
        }
	}

	/// <summary>
	/// Describes CommandBar on top of the AppBar metadata.
	/// </summary>
	internal static class CommandBarMetadata
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType? parent)
		{
			// Creates the CommandBar BindableType only for a standalone build.
			var bindableType = parent ?? new BindableType(147, typeof(global::Microsoft.UI.Xaml.Controls.CommandBar));
			// AppBar members go in before the CommandBar dependency properties below, and AppBar
			// adds no activator because a parent is passed.
			AppBarMetadata.Build(bindableType);
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			// Each CommandBar member is registered through its DependencyProperty, so no getter or
			// setter delegates are needed for this type.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.CommandBar.CommandBarOverflowPresenterStyleProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.CommandBar.CommandBarTemplateSettingsProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.CommandBar.DefaultLabelPositionProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.CommandBar.IsDynamicOverflowEnabledProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.CommandBar.OverflowButtonVisibilityProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.CommandBar.PrimaryCommandsProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.CommandBar.SecondaryCommandsProperty);
			return bindableType;
		}

		/// <summary>
		/// Activator returning a new default CommandBar.
		/// </summary>
		private static Object CreateInstance() => new global::Microsoft.UI.Xaml.Controls.CommandBar();

        private static class CommandBarDelegates
        {
			public static global::Uno.UI.DataBinding.ActivatorDelegate? CommandBarActivator;
        }
	}

	/// <summary>
	/// Describes CommandBarFlyout, layered on the flyout base builder. All of its own members are
	/// plain CLR properties registered by name and delegates.
	/// </summary>
	internal static class CommandBarFlyoutMetadata
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType? parent)
		{
			// A new BindableType is created only when no derived builder supplied one.
			var bindableType = parent ?? new BindableType(24, typeof(global::Microsoft.UI.Xaml.Controls.CommandBarFlyout));
			// Flyout base members are added to the same object first.
			FlyoutBaseBindableTypeBuilder.Build(bindableType);
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			// AlwaysExpanded is writable through SetAlwaysExpanded, and its name comes from a
			// ResourceStrings lookup.
			bindableType.AddProperty(ResourceStrings.GetString(-1795032521), typeof(bool), GetAlwaysExpanded, SetAlwaysExpanded);
			// PrimaryCommands and SecondaryCommands are typed as observable vectors of
			// ICommandBarElement. Their null setter makes them read-only to bindings, though the
			// returned collection itself can still be changed.
			bindableType.AddProperty(ResourceStrings.GetString(-1795032382), typeof(global::Windows.Foundation.Collections.IObservableVector<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>), GetPrimaryCommands, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795032356), typeof(global::Windows.Foundation.Collections.IObservableVector<global::Microsoft.UI.Xaml.Controls.ICommandBarElement>), GetSecondaryCommands, null);
			return bindableType;
		}

		private static Object CreateInstance() => new global::Microsoft.UI.Xaml.Controls.CommandBarFlyout();

		/// <summary>
		/// Throws InvalidCastException for a non-CommandBarFlyout instance, and boxes the bool
		/// result.
		/// </summary>
		private static Object? GetAlwaysExpanded(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.CommandBarFlyout)instance).AlwaysExpanded;

		/// <summary>
		/// Null input leaves AlwaysExpanded as it is, and a non-bool value throws when unboxed.
		/// </summary>
		private static void SetAlwaysExpanded(Object instance, Object? value, DependencyPropertyValuePrecedences? precedence) { if(value is not null) ((global::Microsoft.UI.Xaml.Controls.CommandBarFlyout)instance).AlwaysExpanded = (Boolean)value; }

		/// <summary>
		/// Returns the collection that the flyout itself holds for its primary commands.
		/// </summary>
		private static Object? GetPrimaryCommands(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.CommandBarFlyout)instance).PrimaryCommands;

		private static Object? GetSecondaryCommands(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.CommandBarFlyout)instance).SecondaryCommands;

        private static class CommandBarFlyoutDelegates
        {
			public static global::Uno.UI.DataBinding.ActivatorDelegate? CommandBarFlyoutActivator;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? AlwaysExpandedGetter;
			public static global::Uno.UI.DataBinding.PropertySetterHandler? AlwaysExpandedSetter;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? PrimaryCommandsGetter;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? SecondaryCommandsGetter;
        }
	}

	/// <summary>
	/// Describes CommandBarOverflowPresenter, which adds only an activator on top of
	/// ControlBindings.
	/// </summary>
	internal static class CommandBarOverflowPresenterMetadata
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType? parent)
		{
			// Standalone builds create the BindableType here; otherwise the parent's object is
			// reused.
			var bindableType = parent ?? new BindableType(144, typeof(global::Microsoft.UI.Xaml.Controls.CommandBarOverflowPresenter));
			// Every bindable member for this type comes from the Control-level builder.
			ControlBindings.Build(bindableType);
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			return bindableType;
		}

		private static Object CreateInstance() => new global::Microsoft.UI.Xaml.Controls.CommandBarOverflowPresenter();

        private static class CommandBarOverflowPresenterDelegates
        {
			public static global::Uno.UI.DataBinding.ActivatorDelegate? CommandBarOverflowPresenterActivator;
        }
	}

	/// <summary>
	/// Describes ContentDialog on top of the ContentControl builder, using only DependencyProperty
	/// registrations for its own members.
	/// </summary>
	internal static class ContentDialogMetadata
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType? parent)
		{
			// A new BindableType is created only for a standalone build.
			var bindableType = parent ?? new BindableType(153, typeof(global::Microsoft.UI.Xaml.Controls.ContentDialog));
			// ContentControl members are added to the same object before the dialog's own
			// properties.
			ContentControlBindableTypeBuilder.Build(bindableType);
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			// The ContentDialog properties that follow are all registered by their
			// DependencyProperty objects.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.FullSizeDesiredProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.IsPrimaryButtonEnabledProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.IsSecondaryButtonEnabledProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonCommandParameterProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonCommandProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonTextProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonCommandParameterProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonCommandProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonTextProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.TitleProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.TitleTemplateProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonCommandParameterProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonCommandProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonStyleProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.CloseButtonTextProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.DefaultButtonProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.PrimaryButtonStyleProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentDialog.SecondaryButtonStyleProperty);
			return bindableType;
		}

		/// <summary>
		/// Activator returning a new default ContentDialog.
		/// </summary>
		private static Object CreateInstance() => new global::Microsoft.UI.Xaml.Controls.ContentDialog();

        private static class ContentDialogDelegates
        {
			public static global::Uno.UI.DataBinding.ActivatorDelegate? ContentDialogActivator;
        }
	}

	/// <summary>
	/// Describes ContentPresenter, built directly on the FrameworkElement metadata. Two CLR
	/// properties go through delegates and the rest through DependencyProperty objects.
	/// </summary>
	internal static class ContentPresenterMetadata
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType? parent)
		{
			// Creates the ContentPresenter BindableType only when no parent is supplied.
			var bindableType = parent ?? new BindableType(136, typeof(global::Microsoft.UI.Xaml.Controls.ContentPresenter));
			// FrameworkElement members are registered first into the shared object.
			FrameworkElementMetadata.Build(bindableType);
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			// BackgroundTransition is registered with both a getter and a setter, and its name
			// comes from a ResourceStrings lookup.
			bindableType.AddProperty(ResourceStrings.GetString(-1795062378), typeof(global::Microsoft.UI.Xaml.BrushTransition), GetBackgroundTransition, SetBackgroundTransition);
			// ContentTemplateRoot gets a null setter, so bindings can only read it.
			bindableType.AddProperty(ResourceStrings.GetString(-1795063178), typeof(global::Microsoft.UI.Xaml.UIElement), GetContentTemplateRoot, null);
			// The remaining text, layout, content and border properties are registered by their
			// DependencyProperty objects.
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.CharacterSpacingProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.LineHeightProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.LineStackingStrategyProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.OpticalMarginAlignmentProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.TextLineBoundsProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateSelectorProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.BackgroundSizingProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ForegroundProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.FontWeightProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.FontSizeProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.IsTextScaleFactorEnabledProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.FontFamilyProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.FontStyleProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.FontStretchProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.TextWrappingProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.MaxLinesProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.TextTrimmingProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.TextAlignmentProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.HorizontalContentAlignmentProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.VerticalContentAlignmentProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.PaddingProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderThicknessProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.BorderBrushProperty);
			bindableType.AddProperty(global::Microsoft.UI.Xaml.Controls.ContentPresenter.CornerRadiusProperty);
			return bindableType;
		}

		private static Object CreateInstance() => new global::Microsoft.UI.Xaml.Controls.ContentPresenter();

		/// <summary>
		/// Throws InvalidCastException if the instance is not a ContentPresenter.
		/// </summary>
		private static Object? GetBackgroundTransition(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.ContentPresenter)instance).BackgroundTransition;

		/// <summary>
		/// Unlike the bool setters above, null is not skipped: a null value is assigned and clears
		/// BackgroundTransition. A value of any other type throws InvalidCastException.
		/// </summary>
		private static void SetBackgroundTransition(Object instance, Object? value, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.ContentPresenter)instance).BackgroundTransition = (global::Microsoft.UI.Xaml.BrushTransition)value!;

		/// <summary>
		/// Returns the root element of the presenter's content template, which may be null.
		/// </summary>
		private static Object? GetContentTemplateRoot(Object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.ContentPresenter)instance).ContentTemplateRoot;

        private static class ContentPresenterDelegates
        {
			public static global::Uno.UI.DataBinding.ActivatorDelegate? ContentPresenterActivator;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? BackgroundTransitionGetter;
			public static global::Uno.UI.DataBinding.PropertySetterHandler? BackgroundTransitionSetter;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler? ContentTemplateRootGetter;
        }
	}
}
