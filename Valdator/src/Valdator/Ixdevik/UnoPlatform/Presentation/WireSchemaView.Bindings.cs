/*
 * Builds the WireSchemaView element tree at runtime and keeps its bindings in step.
 * ComponentBinder's Initialize methods each take one element, store it in a field of the owning
 * view, and attach a style, a name, grid placement, x:Bind bindings or event handlers before
 * calling CreationComplete. Those methods build every binding through the shared CreateXBind
 * factory. The nested bindings class later works through the stored _component_ fields as a group,
 * reapplying, refreshing resources for, or suspending their bindings. The handler classes at the
 * end forward SizeChanged and pointer events to the view through a weak reference instead of a
 * direct delegate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Windows.UI.Core;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class WireSchemaView : UserControl
	{

	private sealed partial class ComponentBinder
	{
		/// <summary>
		/// View that receives the elements in its _component_ fields and in CoordinateRef and Root,
		/// and that CreateXBind passes to BindingApply; it must be set before any Initialize method
		/// runs.
		/// </summary>
		public WireSchemaView __that;
		/// <summary>
		/// Supplies the name scope that elements are registered in and the weak reference given to
		/// event handlers; this is a separate field from __that.
		/// </summary>
		public WireSchemaView RootView;
		/// <summary>
		/// Cached apply callback for the loaded-command behaviour, created on the first
		/// InitializeUserControl call and reused on later calls.
		/// </summary>
		public WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler22 ApplyHandler22;

		/// <summary>
		/// Read delegate for one x:Bind path: it returns false when no value can be produced, and
		/// value is then ignored.
		/// </summary>
		private delegate bool XBindGetter(WireSchemaView view, out object value);

		/// <summary>
		/// Stores the checkbox in _component_47 first, so that Update, UpdateResources and
		/// StopTracking all reach it, then applies its style, its three bindings and its grid
		/// placement.
		/// </summary>
		internal void InitializeCheckBox(CheckBox checkBox)
		{
			__that._component_47 = checkBox;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(checkBox, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106886), false, false, GlobalStaticResources.__ParseContext_);
			checkBox.SetBinding(ContentControl.ContentProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_59, null, ResourceStrings.GetString(-1795085946)));
			// Only this binding has a setter, so a user toggle flows back to the view through
			// TrySetInstance_xBind_60; Content and ToolTip pass null and stay one-way.
			checkBox.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, CreateXBind(BindingMode.TwoWay, TryGetInstance_xBind_60, (view, value) => TrySetInstance_xBind_60(view, value), ResourceStrings.GetString(-1795085903)));
			Grid.SetRow(checkBox, 1);
			// Column 2 with a span of 2 places the checkbox across columns 2 and 3 of its parent
			// grid.
			Grid.SetColumn(checkBox, 2);
			Grid.SetColumnSpan(checkBox, 2);
			checkBox.SetBinding(ToolTipService.ToolTipProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_61, null, ResourceStrings.GetString(-1795086735)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(checkBox, ResourceStrings.GetString(-1795083880));
			// Runs last, after style, bindings and placement are all in place.
			checkBox.CreationComplete();
		}

		/// <summary>
		/// The same grid is stored both as _component_37 and as CoordinateRef, so both names refer
		/// to one element.
		/// </summary>
		internal void InitializeGrid(Grid grid)
		{
			__that._component_37 = grid;
			// Registering in RootView's name scope lets the grid be found by name from the view.
			RootView.__nameScope.RegisterName(ResourceStrings.GetString(-1795102646), grid);
			__that.CoordinateRef = grid;
			Grid.SetRow(grid, 1);
			// The handler gets only RootView's weak reference, so on each resize it calls
			// CoordinateRef_SizeChanged on whatever view that reference still resolves to, or does
			// nothing.
			var sizeChangedHandler = new __WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef.__UseConΞ0_GriΞ1_Gri_SizCha_SizeChanged_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)RootView).WeakReference);
			grid.SizeChanged += sizeChangedHandler.Invoke;
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, ResourceStrings.GetString(-1795083880));
			grid.CreationComplete();
		}

		/// <summary>
		/// Registers the control by name, exposes it as Root, and attaches one
		/// ControlLoadedCommandBehaviour to it.
		/// </summary>
		internal void InitializeUserControl(UserControl userControl)
		{
			RootView.__nameScope.RegisterName(ResourceStrings.GetString(-1795120445), userControl);
			__that.Root = userControl;
			// Lazy creation means repeated calls reuse one handler instance instead of allocating
			// a new one each time.
			if (ApplyHandler22 == null)
			{
				ApplyHandler22 = new WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.XamlApplyHandler22(InitializeBehaviour);
			}
			// The new behaviour passes through XamlApply with ApplyHandler22, which wraps
			// InitializeBehaviour, and is then added to the control's Interaction behaviours
			// collection.
			global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors(userControl).Add(GlobalStaticResources.__PreserveProperties(WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6efXamlApplyExtensions.WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef_XamlApply(new ControlLoadedCommandBehaviour(), ApplyHandler22)));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(userControl, ResourceStrings.GetString(-1795083880));
			userControl.CreationComplete();
		}

		/// <summary>
		/// Keeping the behaviour in _component_48 puts it in the lists that Update and StopTracking
		/// walk, so its Command binding is reapplied and suspended together with the rest.
		/// </summary>
		internal void InitializeBehaviour(ControlLoadedCommandBehaviour behaviour)
		{
			__that._component_48 = behaviour;
			behaviour.SetBinding(ControlLoadedCommandBehaviour.CommandProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_62, null, ResourceStrings.GetString(-1795082839)));
		}

		/// <summary>
		/// Wraps a typed getter and an optional setter into untyped callbacks for Uno's x:Bind
		/// provider. A null setter leaves update null, giving a read-only binding; a non-null
		/// setter is called only when the binding context is a WireSchemaView, so writes from any
		/// other context are dropped.
		/// </summary>
		private Binding CreateXBind(BindingMode mode, XBindGetter getter, Action<WireSchemaView, object> setter, string path)
		{
			global::System.Action<object, object> update = null;
			if (setter != null)
			{
				update = (context, value) =>
				{
					if (context is WireSchemaView view)
					{
						setter(view, value);
					}
				};
			}

			// BindingApply gets the new Binding in the requested mode, __that, and a callback that
			// installs the provider with the single path in a one-element array.
			return global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding() { Mode = mode }, __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, context =>
			{
				// A context that is not a WireSchemaView, or a getter returning false, yields
				// (false, null); otherwise, for example, a getter that succeeds with value 5
				// yields (true, 5).
				return context is WireSchemaView view && getter(view, out var value) ? (true, value) : (false, (object)null);
			}, update, new[] { path }));
		}
	}

	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
	[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
	[System.Diagnostics.DebuggerNonUserCode]
	private partial class @WireSchemaView_Bindings : global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.IWireSchemaView_Bindings
	{
		/// <summary>
		/// The owner must be the view whose _component_ fields the methods below read.
		/// </summary>
		public @WireSchemaView_Bindings(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView owner)
		{
			Owner = owner;
		}

		/// <summary>
		/// Read by every method here to reach the view's stored elements.
		/// </summary>
		private global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView Owner { get; set; }

		/// <summary>
		/// Empty: calls through the interface have no effect here.
		/// </summary>
		void global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.IWireSchemaView_Bindings.NotifyXLoad(string name)
		{
		}
		/// <summary>
		/// Empty as well; all setup happens in ComponentBinder's Initialize methods.
		/// </summary>
		void global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.IWireSchemaView_Bindings.Initialize()
		{
		}
		/// <summary>
		/// Reapplies x:Bind on a subset of the fields that UpdateResources covers; for example
		/// _component_0, _component_3 and _component_37 are left out. This list matches
		/// StopTracking's exactly, so every binding that can be suspended is also reapplied here.
		/// </summary>
		void global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.IWireSchemaView_Bindings.Update()
		{
			// The local copy shadows the property, so the property getter is read only once.
			var Owner = this.Owner;
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_1);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_2);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_4);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_5);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_7);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_8);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_10);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_11);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_13);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_14);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_16);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_17);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_19);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_20);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_22);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_23);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_25);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_26);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_27);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_30);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_31);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_33);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_35);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_38);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_39);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_40);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_41);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_42);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_43);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_44);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_45);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_46);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_47);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(Owner._component_48);
		}
		/// <summary>
		/// Walks every field from _component_0 through _component_48, including the grid in
		/// _component_37, which Update and StopTracking skip.
		/// </summary>
		void global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.IWireSchemaView_Bindings.UpdateResources()
		{
			// Same single read of Owner as in Update.
			var Owner = this.Owner;
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_0);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_1);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_2);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_3);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_4);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_5);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_6);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_7);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_8);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_9);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_10);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_11);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_12);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_13);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_14);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_15);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_16);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_17);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_18);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_19);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_20);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_21);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_22);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_23);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_24);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_25);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_26);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_27);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_28);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_29);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_30);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_31);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_32);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_33);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_34);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_35);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_36);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_37);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_38);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_39);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_40);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_41);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_42);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_43);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_44);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_45);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_46);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_47);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(Owner._component_48);
		}
		/// <summary>
		/// Suspends x:Bind on the same fields that Update reapplies, so a later Update call runs
		/// ApplyXBind on each of them again.
		/// </summary>
		void global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView.IWireSchemaView_Bindings.StopTracking()
		{
			// Same single read of Owner as in Update.
			var Owner = this.Owner;
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_1);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_2);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_4);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_5);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_7);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_8);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_10);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_11);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_13);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_14);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_16);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_17);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_19);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_20);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_22);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_23);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_25);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_26);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_27);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_30);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_31);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_33);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_35);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_38);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_39);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_40);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_41);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_42);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_43);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_44);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_45);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_46);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_47);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(Owner._component_48);
		}
	}

	/// <summary>
	/// Contract the view uses to drive its bindings as a group; the class above implements every
	/// member explicitly, so callers must go through this interface type.
	/// </summary>
	private interface IWireSchemaView_Bindings
	{
		void Initialize();
		void Update();
		void UpdateResources();
		void StopTracking();
		void NotifyXLoad(string name);
	}
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
	private partial class __WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef
	{ 
		/// <summary>
		/// Empty; this class only serves as a container for the handler types nested below.
		/// </summary>
		public __WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef()
		{
		}

		// Event Registration for: CoordinateRef.SizeChanged
		public class __UseConΞ0_GriΞ1_Gri_SizCha_SizeChanged_Handler
		{
			/// <summary>
			/// The view is held only through this weak reference and never as a direct field.
			/// </summary>
			private global::Uno.UI.DataBinding.ManagedWeakReference targetReference;
			/// <summary>
			/// The target passed in is RootView's weak reference, as InitializeGrid shows.
			/// </summary>
			public __UseConΞ0_GriΞ1_Gri_SizCha_SizeChanged_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
			{
				targetReference = target;
			}

			/// <summary>
			/// Resolves the reference on every event; if Target is null or is not a WireSchemaView,
			/// the event is dropped without error.
			/// </summary>
			public void Invoke(object sender, global::Microsoft.UI.Xaml.SizeChangedEventArgs args)
			{
				(targetReference.Target as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView)?.CoordinateRef_SizeChanged(sender, args);
			}
		}
		// Event Registration for: CustomizableCursorGrid.PointerEntered
		public class __UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiEnt_PointerEntered_Handler
		{
			/// <summary>
			/// Same weak-reference pattern as the SizeChanged handler.
			/// </summary>
			private global::Uno.UI.DataBinding.ManagedWeakReference targetReference;
			public __UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiEnt_PointerEntered_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
			{
				targetReference = target;
			}

			/// <summary>
			/// Forwards to CustomizableCursorGrid_PointerEntered only while the reference still
			/// resolves to a WireSchemaView.
			/// </summary>
			public void Invoke(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
			{
				(targetReference.Target as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView)?.CustomizableCursorGrid_PointerEntered(sender, e);
			}
		}
		// Event Registration for: CustomizableCursorGrid.PointerMoved
		public class __UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiMov_PointerMoved_Handler
		{
			/// <summary>
			/// Same weak-reference pattern, for pointer movement.
			/// </summary>
			private global::Uno.UI.DataBinding.ManagedWeakReference targetReference;
			public __UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiMov_PointerMoved_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
			{
				targetReference = target;
			}

			/// <summary>
			/// Forwards each move to CustomizableCursorGrid_PointerMoved, or skips it when Target
			/// no longer resolves to a WireSchemaView.
			/// </summary>
			public void Invoke(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
			{
				(targetReference.Target as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView)?.CustomizableCursorGrid_PointerMoved(sender, e);
			}
		}
		// Event Registration for: CustomizableCursorGrid.PointerPressed
		public class __UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiPre_PointerPressed_Handler
		{
			/// <summary>
			/// Same weak-reference pattern, for pointer presses.
			/// </summary>
			private global::Uno.UI.DataBinding.ManagedWeakReference targetReference;
			public __UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiPre_PointerPressed_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
			{
				targetReference = target;
			}

			/// <summary>
			/// Forwards to CustomizableCursorGrid_PointerPressed, with the same null-or-wrong-type
			/// skip.
			/// </summary>
			public void Invoke(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
			{
				(targetReference.Target as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView)?.CustomizableCursorGrid_PointerPressed(sender, e);
			}
		}
		// Event Registration for: CustomizableCursorGrid.PointerReleased
		public class __UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiRel_PointerReleased_Handler
		{
			/// <summary>
			/// Same weak-reference pattern, for pointer releases.
			/// </summary>
			private global::Uno.UI.DataBinding.ManagedWeakReference targetReference;
			public __UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiRel_PointerReleased_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
			{
				targetReference = target;
			}

			/// <summary>
			/// Forwards to CustomizableCursorGrid_PointerReleased, with the same null-or-wrong-type
			/// skip.
			/// </summary>
			public void Invoke(object sender, global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
			{
				(targetReference.Target as global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView)?.CustomizableCursorGrid_PointerReleased(sender, e);
			}
		}
	}
	}
}
