/*
 * Configures the parts of SituationPlanView as the view is built: a selection menu, the render
 * target that draws the plan, the command behaviours attached to that render target, and a Path
 * shape. Each Init method stores its parameter in a field of __that and binds the element's
 * dependency properties to members of SituationPlanView. The bindings are x:Bind-style providers
 * whose getter lambdas yield (true, value) only when the context is a SituationPlanView and the
 * matching TryGetInstance call succeeds, and (false, null) otherwise. Controls then get their Grid
 * placement and a base URI, and finish with CreationComplete. InitRenderTarget creates six command
 * behaviours, each set up by one of the Init…Behavior methods through a cached apply handler, and
 * adds them to the target's behaviour collection together with a focus behaviour.
 */
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.Xaml.Interactivity;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class SituationPlanView : UserControl
{
    private sealed partial class ComponentBinder
    {
        /// <summary>
        /// Binds the coordinates selection menu's items, selected item, selected category index and
        /// visibility to the view, then places it in the parent Grid.
        /// </summary>
        internal void InitSelectionMenu(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu __p1)
        {
            // Only SelectedItem is TwoWay, so only it passes a setter lambda, which writes the
            // menu's choice back to CoordinatesMenu through TrySetInstance_xBind_115. ItemsSource,
            // SelectedCategoryIndex and Visibility are OneWay and pass null for the setter.
            // Visibility feeds ViewModel.IsToolbarVisible through the converter found under the
            // resource key BooleanToVisibilityConverter, which is resolved when the binding is
            // built, not looked up again later.
            __that._component_81 = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
				__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_114(typedCtx, out var result)) ? (true, result) : (false, null)), null, new[] { @"CoordinatesMenuItemsSource" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu.SelectedItemProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay},
				__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_115(typedCtx, out var result)) ? (true, result) : (false, null)), static (ctx, __value) => { if (ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedTarget) TrySetInstance_xBind_115(typedTarget, __value); }, new[] { @"CoordinatesMenu" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu.SelectedCategoryIndexProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
				__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_116(typedCtx, out var result)) ? (true, result) : (false, null)), null, new[] { @"CurrentItemIndex" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BooleanToVisibilityConverter", typeof(Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) },
				__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_117(typedCtx, out var result)) ? (true, result) : (false, null)), null, new[] { @"ViewModel.IsToolbarVisible" }) 
			));
            // Row 1 with RowSpan 3 places the menu across rows 1, 2 and 3 of its parent Grid. No
            // column is set here.
            Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
            Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 3);
            // The base URI names the view's XAML file under ms-appx, so relative URIs used by this
            // element resolve against that location.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik.UnoPlatform.Presentation/SituationPlanView.xaml");
            // CreationComplete is called last, once every binding and attached property on the
            // menu is in place.
            __p1.CreationComplete();
        }

        /// <summary>
        /// Wires the plan render target: it is recorded under two names, nine dependency properties
        /// are bound to the view model, the target is placed in the Grid, and seven behaviours are
        /// attached, with CreationComplete called at the end.
        /// </summary>
        internal void InitRenderTarget(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanRenderTarget __p1)
        {
            __that._component_82 = __p1;
            // Registered in Owner19's name scope as CanvasControl. That name differs from the
            // RenderTargetControl member assigned next, so name lookups must use CanvasControl.
            Owner19.__nameScope.RegisterName(@"CanvasControl", __p1);
            // Nine bindings follow. DataContext (ViewModel.PlanRenderer) and FileDropCommand are
            // OneTime, so replacing those view-model members later does not reach the control.
            // RenderScale and ShowGrid are TwoWay and write the control's changes back through
            // TrySetInstance_xBind_122 and TrySetInstance_xBind_126. MinimumRenderScale,
            // MaximumRenderScale, WorldArea, CenterInWorldCoordinates and Cursor are OneWay and
            // only follow the source.
            __that.RenderTargetControl = __p1;
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_118(typedCtx, out var result)) ? (true, result) : (false, null)), null, new[] { @"ViewModel.PlanRenderer" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanRenderTarget.FileDropCommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_119(typedCtx, out var result)) ? (true, result) : (false, null)), null, new[] { @"ViewModel.FileDropCommand" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanRenderTarget.MinimumRenderScaleProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_120(typedCtx, out var result)) ? (true, result) : (false, null)), null, new[] { @"ViewModel.MinimumRenderScale" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanRenderTarget.MaximumRenderScaleProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_121(typedCtx, out var result)) ? (true, result) : (false, null)), null, new[] { @"ViewModel.MaximumRenderScale" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanRenderTarget.RenderScaleProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay},
				__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_122(typedCtx, out var result)) ? (true, result) : (false, null)), static (ctx, __value) => { if (ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedTarget) TrySetInstance_xBind_122(typedTarget, __value); }, new[] { @"ViewModel.RenderScale" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanRenderTarget.WorldAreaProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay},
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_123(typedCtx, out var result)) ? (true, result) : (false, null)), null, new[] { @"ViewModel.WorldArea" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanRenderTarget.CenterInWorldCoordinatesProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_124(typedCtx, out var result)) ? (true, result) : (false, null)), null, new[] { @"ViewModel.CenterInWorldCoordinates" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanRenderTarget.CursorProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_125(typedCtx, out var result)) ? (true, result) : (false, null)), null, new[] { @"ViewModel.Cursor" }) 
			));
            ((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanRenderTarget.ShowGridProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay},
				__that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_126(typedCtx, out var result)) ? (true, result) : (false, null)), static (ctx, __value) => { if (ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedTarget) TrySetInstance_xBind_126(typedTarget, __value); }, new[] { @"ViewModel.ShowGrid" }) 
			));
            // Column 2 with ColumnSpan 2 covers columns 2 and 3. No row is set, so Grid.Row keeps
            // its default of 0, and RowSpan 3 covers rows 0 to 2.
            Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
            Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
            Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 3);

            // The focus behaviour is created here but added to the collection last, after the six
            // command behaviours.
            var bp1 = new global::Valdator.Ixdevik.UnoPlatform.Behaviours.FocusOnLoadedBehaviour();

            // Behaviours are added in this order: pressed, moved, released, exited, double tapped,
            // preview key down, then focus. Reordering these lines changes their order in the
            // collection.
            var cls = global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
            // ApplyHandler21 is filled on first use with a delegate over
            // InitPointerPressedBehavior, and the ?? reuses it on later calls instead of
            // allocating a new one. The new behaviour and the handler go to the XamlApply
            // extension, and its result passes through __PreserveProperties before being added.
            // The next five lines repeat this with handlers 22 to 26.
            cls.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior(), ApplyHandler21 ?? (ApplyHandler21 = new SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.XamlApplyHandler21(InitPointerPressedBehavior)))));
            cls.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior(), ApplyHandler22 ?? (ApplyHandler22 = new SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.XamlApplyHandler22(InitPointerMovedBehavior)))));
            cls.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior(), ApplyHandler23 ?? (ApplyHandler23 = new SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.XamlApplyHandler23(InitPointerReleasedBehavior)))));
            cls.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.PointerExitedCommandBehaviour(), ApplyHandler24 ?? (ApplyHandler24 = new SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.XamlApplyHandler24(InitPointerExitedBehavior)))));
            cls.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior(), ApplyHandler25 ?? (ApplyHandler25 = new SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.XamlApplyHandler25(InitDoubleTappedBehavior)))));
            cls.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028_XamlApply(new global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour(), ApplyHandler26 ?? (ApplyHandler26 = new SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.XamlApplyHandler26(InitPreviewKeyDownBehavior)))));
            // Unlike the six behaviours above, bp1 is added without an apply handler, since no
            // binding is set on it here.
            cls.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(bp1));

            // Same base URI as the menu, so relative URIs on both elements resolve against the
            // view's XAML file.
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik.UnoPlatform.Presentation/SituationPlanView.xaml");
            // Called after the behaviours are attached, so the target is complete only once its
            // Grid placement, bindings and behaviour collection are all set.
            __p1.CreationComplete();
        }

        /// <summary>
        /// Apply handler for the pressed behaviour. It stores the behaviour in _component_83 and
        /// binds its Command to the value from TryGetInstance_xBind_127. The binding is OneTime and
        /// passes no property path names, so a command replaced later on the view is not picked up.
        /// The cast to Behavior is there because SetBinding is called on that base type. Behaviours
        /// get no base URI or CreationComplete call.
        /// </summary>
        internal void InitPointerPressedBehavior(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior __p1)
        {
            __that._component_83 = __p1;
            ((global::Microsoft.Xaml.Interactivity.Behavior)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_127(typedCtx, out var result)) ? (true, result) : (false, null)), null, null) 
			));
        }

        /// <summary>
        /// Same pattern for the moved behaviour: stored in _component_84, with Command bound once
        /// from TryGetInstance_xBind_128 and no property path names, so later source changes are
        /// ignored.
        /// </summary>
        internal void InitPointerMovedBehavior(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior __p1)
        {
            __that._component_84 = __p1;
            ((global::Microsoft.Xaml.Interactivity.Behavior)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_128(typedCtx, out var result)) ? (true, result) : (false, null)), null, null) 
			));
        }

        /// <summary>
        /// Same pattern for the released behaviour: stored in _component_85, with Command bound
        /// OneTime from TryGetInstance_xBind_129.
        /// </summary>
        internal void InitPointerReleasedBehavior(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior __p1)
        {
            __that._component_85 = __p1;
            ((global::Microsoft.Xaml.Interactivity.Behavior)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_129(typedCtx, out var result)) ? (true, result) : (false, null)), null, null) 
			));
        }

        /// <summary>
        /// Same pattern for the pointer-exited behaviour: stored in _component_86, with Command
        /// bound OneTime from TryGetInstance_xBind_130. Unlike the pressed, moved and released
        /// handlers, its behaviour type has no Transformed prefix.
        /// </summary>
        internal void InitPointerExitedBehavior(global::Valdator.Ixdevik.UnoPlatform.Behaviours.PointerExitedCommandBehaviour __p1)
        {
            __that._component_86 = __p1;
            ((global::Microsoft.Xaml.Interactivity.Behavior)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.PointerExitedCommandBehaviour.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_130(typedCtx, out var result)) ? (true, result) : (false, null)), null, null) 
			));
        }

        /// <summary>
        /// Same pattern for the double-tap behaviour: stored in _component_87, with Command bound
        /// OneTime from TryGetInstance_xBind_131.
        /// </summary>
        internal void InitDoubleTappedBehavior(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior __p1)
        {
            __that._component_87 = __p1;
            ((global::Microsoft.Xaml.Interactivity.Behavior)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_131(typedCtx, out var result)) ? (true, result) : (false, null)), null, null) 
			));
        }

        /// <summary>
        /// Same pattern for the key behaviour: stored in _component_88, with Command bound OneTime
        /// from TryGetInstance_xBind_132. It is the last command behaviour added before the focus
        /// behaviour.
        /// </summary>
        internal void InitPreviewKeyDownBehavior(global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour __p1)
        {
            __that._component_88 = __p1;
            ((global::Microsoft.Xaml.Interactivity.Behavior)__p1).SetBinding(global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
				new global::Microsoft.UI.Xaml.Data.Binding() { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
				__that, static (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, static (ctx) => ((ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView typedCtx && TryGetInstance_xBind_132(typedCtx, out var result)) ? (true, result) : (false, null)), null, null) 
			));
        }

        /// <summary>
        /// Sets up a Path shape from static resources rather than bindings, then finishes with a
        /// base URI and CreationComplete like the other elements in this class.
        /// </summary>
        internal void InitPath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
        {
            __that._component_89 = __p1;
            // The geometry comes from the resource keyed PlanDescription-v1, so it only changes if
            // that resource entry does.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "PlanDescription-v1", false, false, GlobalStaticResources.__ParseContext_);
            // Fill comes from the resource keyed CoordinatesOpacityMask, applied through the same
            // resolver and parse context as Data.
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "CoordinatesOpacityMask", false, false, GlobalStaticResources.__ParseContext_);
            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik.UnoPlatform.Presentation/SituationPlanView.xaml");
            // Called after Data, Fill and the base URI are set, matching the order used for the
            // menu and render target.
            __p1.CreationComplete();
        }
    }
}
