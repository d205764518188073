/*
 * Describes a set of XAML controls to Uno's data-binding layer as BindableType descriptors that
 * list their bindable properties and, in most cases, a factory for new instances. Each builder's
 * parameterless Build creates a fresh descriptor. Build(parent) lets a builder for a derived
 * control pass its own descriptor down, so the base builder appends the inherited members into
 * that same object. Every builder here first delegates to a base builder, then registers a factory
 * only when it created the descriptor itself, then adds its own properties, and returns the
 * descriptor. Properties are registered either from dependency property fields or by name, type
 * and getter/setter delegates for plain CLR properties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Windows.Foundation;
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes FlipView as a Selector descriptor, filled by SelectorMetadata, extended with one
	/// touch-animation dependency property.
	/// </summary>
	internal static class FlipViewMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			// Passing null makes the two-argument overload allocate and own a new descriptor, so
			// this entry point is the one that also registers the FlipView factory.
			return Build(null);
		}

		/// <summary>
		/// Fills parent when one is given, or a new FlipView descriptor when it is null, and
		/// returns that same object. A builder for a control derived from FlipView can pass its own
		/// descriptor here to inherit these properties without receiving a FlipView factory.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// The ?? keeps a caller's descriptor, with its own type and integer argument, as it
			// is; a new descriptor is created only on the parameterless path.
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				151, 
				typeof(global::Microsoft.UI.Xaml.Controls.FlipView));
			// Inherited members are added before FlipView's own and go into the same descriptor,
			// so one object ends up listing the whole chain.
			SelectorMetadata.Build(originalType);
			// Skipped when a parent is supplied, because that descriptor stands for a derived type
			// whose builder registers its own constructor.
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FlipView.UseTouchAnimationsForAllNavigationProperty);
			return originalType;
		}

		/// <summary>
		/// Activator delegate: returns a new FlipView from its parameterless constructor, typed as
		/// object to match the factory delegate that AddActivator takes.
		/// </summary>
		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.FlipView();
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes FlipViewItem with the same pattern: SelectorItemBindings supplies the inherited
	/// members, and this builder adds a factory but no properties of its own.
	/// </summary>
	internal static class FlipViewItemMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			// Entry point for a standalone FlipViewItem descriptor; the null parent makes Build
			// create the descriptor and register the FlipViewItem factory.
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				136, 
				typeof(global::Microsoft.UI.Xaml.Controls.FlipViewItem));
			SelectorItemBindings.Build(originalType);
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			return originalType;
		}

		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.FlipViewItem();
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes FlyoutPresenter as a content control plus its default-shadow flag.
	/// </summary>
	internal static class FlyoutPresenterMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				136, 
				typeof(global::Microsoft.UI.Xaml.Controls.FlyoutPresenter));
			// ContentControlBindableTypeBuilder is the shared base step for several builders here
			// (FlyoutPresenter, Frame, ListViewBaseHeaderItem, GroupItem), and each one passes its
			// own descriptor.
			ContentControlBindableTypeBuilder.Build(originalType);
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FlyoutPresenter.IsDefaultShadowEnabledProperty);
			return originalType;
		}

		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.FlyoutPresenter();
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes FontIcon: IconElementMetadata adds the icon-element base members, then seven glyph
	/// and font properties are registered from their dependency property fields.
	/// </summary>
	internal static class FontIconMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				115, 
				typeof(global::Microsoft.UI.Xaml.Controls.FontIcon));
			// IconElementMetadata fills the shared icon-element members first; because it receives
			// this descriptor, those members end up alongside the font properties in one object.
			IconElementMetadata.Build(originalType);
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			// Registered by dependency property field only, unlike the name, type and delegate
			// overload used for plain CLR properties in ListViewBaseMetadataBuilder.
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIcon.FontFamilyProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIcon.FontSizeProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIcon.FontStyleProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIcon.FontWeightProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIcon.GlyphProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIcon.IsTextScaleFactorEnabledProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIcon.MirroredWhenRightToLeftProperty);
			return originalType;
		}

		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.FontIcon();
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes FontIconSource on top of IconSourceMetadata; it registers the same seven property
	/// names as the FontIcon builder, listed in reverse order.
	/// </summary>
	internal static class FontIconSourceMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				13, 
				typeof(global::Microsoft.UI.Xaml.Controls.FontIconSource));
			// IconSourceMetadata is the base step here rather than IconElementMetadata, so this
			// descriptor inherits the icon-source members, not the icon-element ones.
			IconSourceMetadata.Build(originalType);
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIconSource.MirroredWhenRightToLeftProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIconSource.IsTextScaleFactorEnabledProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIconSource.GlyphProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIconSource.FontWeightProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIconSource.FontStyleProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIconSource.FontSizeProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.FontIconSource.FontFamilyProperty);
			return originalType;
		}

		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.FontIconSource();
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes Frame as a content control plus nine navigation-related dependency properties,
	/// from the back and forward stacks to the source page type.
	/// </summary>
	internal static class FrameMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				144, 
				typeof(global::Microsoft.UI.Xaml.Controls.Frame));
			ContentControlBindableTypeBuilder.Build(originalType);
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.Frame.BackStackProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.Frame.BackStackDepthProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.Frame.CacheSizeProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.Frame.CanGoBackProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.Frame.CanGoForwardProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.Frame.CurrentSourcePageTypeProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.Frame.ForwardStackProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.Frame.IsNavigationStackEnabledProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.Frame.SourcePageTypeProperty);
			return originalType;
		}

		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.Frame();
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes GridView entirely through ListViewBaseMetadataBuilder and adds only its own
	/// factory, which is where a concrete activator gets attached to the list-view descriptor
	/// chain.
	/// </summary>
	internal static class GridViewMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				176, 
				typeof(global::Microsoft.UI.Xaml.Controls.GridView));
			// Trace for GridViewMetadataBuilder.Build(): parent is null, so a GridView descriptor
			// is created. ListViewBaseMetadataBuilder.Build receives it, runs
			// SelectorMetadata.Build on it and adds the list-view properties. Control then returns
			// here and the GridView factory is registered.
			ListViewBaseMetadataBuilder.Build(originalType);
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			return originalType;
		}

		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.GridView();
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes ListViewBase for direct use and for derived list builders such as the GridView
	/// one. Unlike the other builders here it never calls AddActivator, whatever parent is, so a
	/// descriptor from its parameterless Build has no factory; derived builders supply their own.
	/// </summary>
	internal static class ListViewBaseMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				176, 
				typeof(global::Microsoft.UI.Xaml.Controls.ListViewBase));
			SelectorMetadata.Build(originalType);
			// Name-based registrations cover CLR properties without a dependency property field.
			// Each one supplies a name, a declared type, a getter and a setter, and a null setter
			// means no write delegate is provided. SelectedRanges and SelectedItems are registered
			// this way with getters only.
			originalType.AddProperty($@"SelectedRanges", typeof(global::System.Collections.Generic.IReadOnlyList<global::Microsoft.UI.Xaml.Data.ItemIndexRange>), GetSelectedRanges, null);
			// RefreshOnCollectionChanged, ItemClickCommand and Command get both delegates, so the
			// descriptor can write as well as read them.
			originalType.AddProperty($@"RefreshOnCollectionChanged", typeof(bool), GetRefreshOnCollectionChanged, SetRefreshOnCollectionChanged);
			originalType.AddProperty($@"ItemClickCommand", typeof(global::System.Windows.Input.ICommand), GetItemClickCommand, SetItemClickCommand);
			originalType.AddProperty($@"Command", typeof(global::System.Windows.Input.ICommand), GetCommand, SetCommand);
			originalType.AddProperty($@"SelectedItems", typeof(global::System.Collections.Generic.IList<object>), GetSelectedItems, null);
			// The remaining members are registered from ListViewBase's dependency property fields,
			// after the Selector members already added above.
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.FooterTransitionsProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.HeaderTransitionsProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.IsActiveViewProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.IsSwipeEnabledProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.IsZoomedInViewProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.ReorderModeProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.SemanticZoomOwnerProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.ShowsScrollingPlaceholdersProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.CanReorderItemsProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.CanDragItemsProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.SingleSelectionFollowsFocusProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.IsMultiSelectCheckBoxEnabledProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.HeaderProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.HeaderTemplateProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.FooterProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.FooterTemplateProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.SelectionModeProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.IsItemClickEnabledProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.DataFetchSizeProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.IncrementalLoadingThresholdProperty);
			originalType.AddProperty(global::Microsoft.UI.Xaml.Controls.ListViewBase.IncrementalLoadingTriggerProperty);
			return originalType;
		}

		/// <summary>
		/// Each getter and setter below ignores the precedence argument and reads or writes the CLR
		/// property directly. The casts assume instance is a ListViewBase and throw
		/// InvalidCastException for any other type, or NullReferenceException for a null instance.
		/// </summary>
		private static object GetSelectedRanges(object instance, DependencyPropertyValuePrecedences? precedence) 
			=> ((global::Microsoft.UI.Xaml.Controls.ListViewBase)instance).SelectedRanges;
		private static object GetRefreshOnCollectionChanged(object instance, DependencyPropertyValuePrecedences? precedence) 
			=> ((global::Microsoft.UI.Xaml.Controls.ListViewBase)instance).RefreshOnCollectionChanged;
		/// <summary>
		/// A null value is dropped rather than assigned, because unboxing null to bool would throw
		/// NullReferenceException; a null write leaves the current flag unchanged. A boxed true or
		/// false is assigned, and a value of any other type throws InvalidCastException.
		/// </summary>
		private static void SetRefreshOnCollectionChanged(object instance, object value, DependencyPropertyValuePrecedences? precedence) 
		{
			if(value != null){
				((global::Microsoft.UI.Xaml.Controls.ListViewBase)instance).RefreshOnCollectionChanged = (bool)value;
			}
		}
		private static object GetItemClickCommand(object instance, DependencyPropertyValuePrecedences? precedence) 
			=> ((global::Microsoft.UI.Xaml.Controls.ListViewBase)instance).ItemClickCommand;
		/// <summary>
		/// Unlike the bool setter, this one lets null through and assigns it, since casting null to
		/// ICommand is allowed; a non-null value that is not an ICommand throws
		/// InvalidCastException.
		/// </summary>
		private static void SetItemClickCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence) 
		{
			((global::Microsoft.UI.Xaml.Controls.ListViewBase)instance).ItemClickCommand = (global::System.Windows.Input.ICommand)value;
		}
		private static object GetCommand(object instance, DependencyPropertyValuePrecedences? precedence) 
			=> ((global::Microsoft.UI.Xaml.Controls.ListViewBase)instance).Command;
		/// <summary>
		/// Same handling as SetItemClickCommand, but for Command: null is assigned as is, and a
		/// value that is not an ICommand throws on the cast.
		/// </summary>
		private static void SetCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence) 
		{
			((global::Microsoft.UI.Xaml.Controls.ListViewBase)instance).Command = (global::System.Windows.Input.ICommand)value;
		}
		/// <summary>
		/// SelectedItems is returned as IList&lt;object&gt;, the type declared in its registration.
		/// The explicit cast throws InvalidCastException if the returned collection does not
		/// implement that interface, and a null collection passes through as null.
		/// </summary>
		private static object GetSelectedItems(object instance, DependencyPropertyValuePrecedences? precedence) 
			=> (global::System.Collections.Generic.IList<object>)((global::Microsoft.UI.Xaml.Controls.ListViewBase)instance).SelectedItems;
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes GridViewHeaderItem by reusing ListViewBaseHeaderItemMetadataBuilder and adding
	/// only its own factory.
	/// </summary>
	internal static class GridViewHeaderItemMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				135, 
				typeof(global::Microsoft.UI.Xaml.Controls.GridViewHeaderItem));
			// Trace for Build(): a GridViewHeaderItem descriptor is created and handed down.
			// ListViewBaseHeaderItemMetadataBuilder sees a non-null parent, so it adds the
			// content-control members through ContentControlBindableTypeBuilder and skips its
			// ListViewBaseHeaderItem factory. Back here, the GridViewHeaderItem factory is
			// registered.
			ListViewBaseHeaderItemMetadataBuilder.Build(originalType);
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			return originalType;
		}

		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.GridViewHeaderItem();
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes ListViewBaseHeaderItem as a content control with no extra properties. It serves
	/// both as a standalone descriptor with its own factory and as the base step for
	/// GridViewHeaderItemMetadataBuilder.
	/// </summary>
	internal static class ListViewBaseHeaderItemMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				135, 
				typeof(global::Microsoft.UI.Xaml.Controls.ListViewBaseHeaderItem));
			ContentControlBindableTypeBuilder.Build(originalType);
			// When called from GridViewHeaderItemMetadataBuilder this branch is skipped, which
			// keeps a ListViewBaseHeaderItem factory off the GridViewHeaderItem descriptor.
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			return originalType;
		}

		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.ListViewBaseHeaderItem();
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes GridViewItem as a selector item, filled by SelectorItemBindings, plus a
	/// TemplateSettings property that can only be read through a getter delegate.
	/// </summary>
	internal static class GridViewItemMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				137, 
				typeof(global::Microsoft.UI.Xaml.Controls.GridViewItem));
			SelectorItemBindings.Build(originalType);
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			// TemplateSettings is registered by name and type with a getter and a null setter, so
			// the descriptor offers no write path for it.
			originalType.AddProperty($@"TemplateSettings", typeof(global::Microsoft.UI.Xaml.Controls.Primitives.GridViewItemTemplateSettings), GetTemplateSettings, null);
			return originalType;
		}

		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.GridViewItem();
		/// <summary>
		/// Casts instance to GridViewItem; an instance of a type derived from GridViewItem also
		/// passes this cast, and any other type throws InvalidCastException.
		/// </summary>
		private static object GetTemplateSettings(object instance, DependencyPropertyValuePrecedences? precedence) 
			=> ((global::Microsoft.UI.Xaml.Controls.GridViewItem)instance).TemplateSettings;
	}
}
namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Describes GroupItem as a content control with its own factory and no additional properties.
	/// </summary>
	internal static class GroupItemMetadataBuilder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var originalType = parent ?? new global::Uno.UI.DataBinding.BindableType(
				135, 
				typeof(global::Microsoft.UI.Xaml.Controls.GroupItem));
			ContentControlBindableTypeBuilder.Build(originalType);
			if(parent == null)
			{
				originalType.AddActivator(CreateInstance);
			}
			return originalType;
		}

		private static object CreateInstance() 
			=> new global::Microsoft.UI.Xaml.Controls.GroupItem();
	}
}
