/*
 * Builds parts of the SituationPlanView user control: two vertical linear gradient brushes, setup
 * routines for panels, grids, viewboxes, a text block and rectangles, and bindings that read from
 * or write to the view. BindingCache keeps no per-instance state and is reached through its static
 * Instance. Each brush factory creates a new brush on every call. Each Initialize method takes an
 * element that is already constructed, stamps it with the view's markup base URI and then calls
 * CreationComplete on it. Each binding factory hands an existing Binding and its target to Uno's
 * BindingHelper with a getter that casts the context to SituationPlanView; the two-way ones also
 * hand over a setter.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
public sealed partial class SituationPlanView : global::Microsoft.UI.Xaml.Controls.UserControl
{
	/// <summary>
	/// Private sealed class nested in the partial SituationPlanView. It has no instance fields, so
	/// calls made through Instance behave the same as calls on any other instance. It is marked
	/// Serializable.
	/// </summary>
	[global::System.Serializable]
	private sealed class BindingCache
	{
		/// <summary>
		/// One shared instance, created when the type is initialized. Because the class holds no
		/// per-view data, every view can share it without leaking state between views.
		/// </summary>
		public static readonly global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.BindingCache Instance = new global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.BindingCache();
		/// <summary>
		/// A public parameterless constructor that does nothing, so other instances besides
		/// Instance can still be created.
		/// </summary>
		public BindingCache() { }

		/// <summary>
		/// Returns a new LinearGradientBrush, typed as object, with eight fully opaque stops
		/// running from the top edge to the bottom edge. A fresh brush is built on each call, so
		/// changing one result does not affect brushes that were handed out earlier.
		/// </summary>
		internal object CreateRainbowGradientBrush(object __ResourceOwner_1)
{
var __sr_a = new global::Microsoft.UI.Xaml.Media.LinearGradientBrush();
		// StartPoint (0,0) and EndPoint (0,1) share the same x. In the brush's default relative
		// mapping, colour therefore changes only with height, from y=0 at the top of the painted
		// area to y=1 at the bottom.
		__sr_a.StartPoint = new global::Windows.Foundation.Point(0f,0f);
		__sr_a.EndPoint = new global::Windows.Foundation.Point(0f,1f);
// The same object viewed as a GradientBrush, used only to assign GradientStops. The cast cannot
// yield null, because LinearGradientBrush derives from GradientBrush.
var __sr_a_b = __sr_a as global::Microsoft.UI.Xaml.Media.GradientBrush;
		{
// Stops are added in rising Offset order 0.0, 0.14, 0.28, 0.4, 0.52, 0.66, 0.82 and 1.0, all with
// alpha 255. They run from light blue (0,180,255) through blue, violet, magenta, red, orange and
// yellow to yellow-green (145,255,0). With the default linear interpolation, a point 7% of the way
// down lies halfway between the first two stops, so it gets about (0,118,255).
var __sr_a_b_c_1 = new global::Microsoft.UI.Xaml.Media.GradientStopCollection();
((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)__sr_a_b_c_1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.GradientStop(){Offset=0.0,Color=global::Microsoft.UI.ColorHelper.FromARGB((byte)(255),(byte)(0),(byte)(180),(byte)(255))}));
((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)__sr_a_b_c_1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.GradientStop(){Offset=0.14,Color=global::Microsoft.UI.ColorHelper.FromARGB((byte)(255),(byte)(0),(byte)(56),(byte)(255))}));
((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)__sr_a_b_c_1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.GradientStop(){Offset=0.28,Color=global::Microsoft.UI.ColorHelper.FromARGB((byte)(255),(byte)(118),(byte)(3),(byte)(255))}));
((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)__sr_a_b_c_1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.GradientStop(){Offset=0.4,Color=global::Microsoft.UI.ColorHelper.FromARGB((byte)(255),(byte)(211),(byte)(0),(byte)(222))}));
((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)__sr_a_b_c_1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.GradientStop(){Offset=0.52,Color=global::Microsoft.UI.ColorHelper.FromARGB((byte)(255),(byte)(255),(byte)(23),(byte)(0))}));
((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)__sr_a_b_c_1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.GradientStop(){Offset=0.66,Color=global::Microsoft.UI.ColorHelper.FromARGB((byte)(255),(byte)(255),(byte)(122),(byte)(0))}));
((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)__sr_a_b_c_1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.GradientStop(){Offset=0.82,Color=global::Microsoft.UI.ColorHelper.FromARGB((byte)(255),(byte)(251),(byte)(232),(byte)(0))}));
((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)__sr_a_b_c_1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.GradientStop(){Offset=1.0,Color=global::Microsoft.UI.ColorHelper.FromARGB((byte)(255),(byte)(145),(byte)(255),(byte)(0))}));
// The filled collection is assigned in one step, after all eight stops have been added, and it
// replaces the brush's stop collection.
__sr_a_b.GradientStops = __sr_a_b_c_1;
		}
// The brush is passed through GlobalStaticResources.__PreserveProperties, and whatever that call
// returns is the method's result; each stop above goes through the same call before it is added.
return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(__sr_a);
}

		/// <summary>
		/// Same layout as the rainbow factory, but with only two opaque stops: light gray
		/// (224,224,224) at the top and mid gray (128,128,128) at the bottom. A point halfway down
		/// comes out at about (176,176,176).
		/// </summary>
		internal object CreateGrayGradientBrush(object __ResourceOwner_1)
{
var __sr_a = new global::Microsoft.UI.Xaml.Media.LinearGradientBrush();
		// The same vertical axis as the rainbow brush: x stays at 0 and y goes from 0 to 1.
		__sr_a.StartPoint = new global::Windows.Foundation.Point(0f,0f);
		__sr_a.EndPoint = new global::Windows.Foundation.Point(0f,1f);
var __sr_a_b = __sr_a as global::Microsoft.UI.Xaml.Media.GradientBrush;
		{
var __sr_a_b_c_1 = new global::Microsoft.UI.Xaml.Media.GradientStopCollection();
((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)__sr_a_b_c_1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.GradientStop(){Offset=0.0,Color=global::Microsoft.UI.ColorHelper.FromARGB((byte)(255),(byte)(224),(byte)(224),(byte)(224))}));
((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.Media.GradientStop>)__sr_a_b_c_1).Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.GradientStop(){Offset=1.0,Color=global::Microsoft.UI.ColorHelper.FromARGB((byte)(255),(byte)(128),(byte)(128),(byte)(128))}));
__sr_a_b.GradientStops = __sr_a_b_c_1;
		}
return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(__sr_a);
}

		/// <summary>
		/// Records the view's base URI on the panel and then calls CreationComplete. The URI is
		/// formed by appending "Presentation/SituationPlanView.xaml" to SituationPlanView.__idBase.
		/// Every Initialize method in this class builds this same string, so a change to the
		/// markup's path or to __idBase affects all of them together.
		/// </summary>
		internal void InitializeStackPanel01(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			// CreationComplete is always the final call, made after the base URI has been set and,
			// in the two column methods, after the grid column has been set as well.
			__p1.CreationComplete();
}

		/// <summary>
		/// InitializeStackPanel02 through InitializeStackPanel23 repeat these two steps without
		/// differences. Which panel each one receives is decided by whoever calls it, not by
		/// anything in this class.
		/// </summary>
		internal void InitializeStackPanel02(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel03(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel04(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel05(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel06(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel07(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel08(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel09(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel10(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel11(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel12(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel13(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel14(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel15(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel16(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel17(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel18(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel19(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel20(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel21(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel22(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel23(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		/// <summary>
		/// Grid setup. The Grid versions (01 to 09, interleaved with the Viewbox ones) run the same
		/// two steps as the panel versions. Their parameter type is the only difference.
		/// </summary>
		internal void InitializeGrid01(global::Microsoft.UI.Xaml.Controls.Grid __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeGrid02(global::Microsoft.UI.Xaml.Controls.Grid __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeGrid03(global::Microsoft.UI.Xaml.Controls.Grid __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeGrid04(global::Microsoft.UI.Xaml.Controls.Grid __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		/// <summary>
		/// Viewbox setup with the same two steps. No stretch, size or child is set here; this
		/// method only sets the base URI and completes creation.
		/// </summary>
		internal void InitializeViewbox01(global::Microsoft.UI.Xaml.Controls.Viewbox __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeGrid05(global::Microsoft.UI.Xaml.Controls.Grid __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeGrid06(global::Microsoft.UI.Xaml.Controls.Grid __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeViewbox02(global::Microsoft.UI.Xaml.Controls.Viewbox __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		/// <summary>
		/// The only TextBlock setup in this class. It sets no text, font or binding; it only stamps
		/// the base URI and completes creation.
		/// </summary>
		internal void InitializeTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		/// <summary>
		/// Places the panel in column 1 of its parent Grid, which is the second column because
		/// indices start at 0.
		/// </summary>
		internal void InitializeStackPanelInColumnOne(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			// Grid.SetColumn stores an attached value on the panel, and that value only affects
			// layout when the panel sits in a Grid. If that Grid has a single column, the layout
			// places the panel in its last column instead.
			global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeGrid07(global::Microsoft.UI.Xaml.Controls.Grid __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeViewbox03(global::Microsoft.UI.Xaml.Controls.Viewbox __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeGrid08(global::Microsoft.UI.Xaml.Controls.Grid __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeViewbox04(global::Microsoft.UI.Xaml.Controls.Viewbox __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeGrid09(global::Microsoft.UI.Xaml.Controls.Grid __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeViewbox05(global::Microsoft.UI.Xaml.Controls.Viewbox __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		/// <summary>
		/// Attaches a read-only value provider to the binding ___b for the target ___t. The getter
		/// reports success only when the context is a SituationPlanView and
		/// TryGetInstance_xBind_118 succeeds. The setter argument is null, and unlike the bindings
		/// from 03 on, no array of property names is passed.
		/// </summary>
		internal global::Microsoft.UI.Xaml.Data.Binding CreateXBindBinding01(global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			// With as, a null context or one of another type becomes null here, so the getter
			// returns (false, null) instead of throwing.
			if (___ctx0 == null) return (false, null);
			return global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_118(___ctx0, out var inst) ? (true, inst) : (false, null);
		}
, null
);
}

		/// <summary>
		/// Same shape as binding 01: a read-only getter that reads through
		/// TryGetInstance_xBind_119, with no setter and no property name array.
		/// </summary>
		internal global::Microsoft.UI.Xaml.Data.Binding CreateXBindBinding02(global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			if (___ctx0 == null) return (false, null);
			return global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_119(___ctx0, out var inst) ? (true, inst) : (false, null);
		}
, null
);
}

		/// <summary>
		/// Read-only getter through TryGetInstance_xBind_120. It also passes the single property
		/// name "InvolvedDepartmentsText" to the helper as a third argument.
		/// </summary>
		internal global::Microsoft.UI.Xaml.Data.Binding CreateXBindBinding03(global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			if (___ctx0 == null) return (false, null);
			return global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_120(___ctx0, out var inst) ? (true, inst) : (false, null);
		}
, null
, new [] {"InvolvedDepartmentsText"});
}

		/// <summary>
		/// Read-only getter through TryGetInstance_xBind_121, with the property name
		/// "ApprovedDepartmentsText".
		/// </summary>
		internal global::Microsoft.UI.Xaml.Data.Binding CreateXBindBinding04(global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			if (___ctx0 == null) return (false, null);
			return global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_121(___ctx0, out var inst) ? (true, inst) : (false, null);
		}
, null
, new [] {"ApprovedDepartmentsText"});
}

		/// <summary>
		/// Two-way binding. The getter reads through TryGetInstance_xBind_122, and the setter
		/// writes through TrySetInstance_xBind_122. The name passed to the helper is
		/// "IncorporatingJobsText".
		/// </summary>
		internal global::Microsoft.UI.Xaml.Data.Binding CreateTwoWayXBindBinding01(global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			if (___ctx0 == null) return (false, null);
			return global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_122(___ctx0, out var inst) ? (true, inst) : (false, null);
		}
, (___ctx, __value) => 
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			// The write is attempted only when the context casts to SituationPlanView. A value
			// that arrives for any other context, or for a null context, is dropped without an
			// error.
			if (___ctx0 != null) global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TrySetInstance_xBind_122(___ctx0, __value);
		}, new [] {"IncorporatingJobsText"});
}

		/// <summary>
		/// Read-only getter through TryGetInstance_xBind_123, with the property name
		/// "ExecutionResultsText".
		/// </summary>
		internal global::Microsoft.UI.Xaml.Data.Binding CreateXBindBinding05(global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			if (___ctx0 == null) return (false, null);
			return global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_123(___ctx0, out var inst) ? (true, inst) : (false, null);
		}
, null
, new [] {"ExecutionResultsText"});
}

		/// <summary>
		/// Read-only getter through TryGetInstance_xBind_124, with the property name
		/// "SituationText".
		/// </summary>
		internal global::Microsoft.UI.Xaml.Data.Binding CreateXBindBinding06(global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			if (___ctx0 == null) return (false, null);
			return global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_124(___ctx0, out var inst) ? (true, inst) : (false, null);
		}
, null
, new [] {"SituationText"});
}

		/// <summary>
		/// Read-only getter through TryGetInstance_xBind_125, with the property name
		/// "ExpectedFinalSettlementTimeBlockText".
		/// </summary>
		internal global::Microsoft.UI.Xaml.Data.Binding CreateXBindBinding07(global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			if (___ctx0 == null) return (false, null);
			return global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_125(___ctx0, out var inst) ? (true, inst) : (false, null);
		}
, null
, new [] {"ExpectedFinalSettlementTimeBlockText"});
}

		/// <summary>
		/// Two-way binding over "SituationPlan". The getter reads through TryGetInstance_xBind_126,
		/// and the setter writes through TrySetInstance_xBind_126. As in the other two-way binding,
		/// the write is skipped when the context is not a SituationPlanView.
		/// </summary>
		internal global::Microsoft.UI.Xaml.Data.Binding CreateTwoWayXBindBinding02(global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			if (___ctx0 == null) return (false, null);
			return global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_126(___ctx0, out var inst) ? (true, inst) : (false, null);
		}
, (___ctx, __value) => 
		{
			var ___ctx0 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView;
			// Unlike the getter, the setter sends no success or failure back to the helper, so a
			// write that is skipped leaves no trace.
			if (___ctx0 != null) global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TrySetInstance_xBind_126(___ctx0, __value);
		}, new [] {"SituationPlan"});
}

		/// <summary>
		/// InitializeStackPanel24 through InitializeStackPanel27 repeat the usual two steps, with
		/// the same base URI string as the earlier panels.
		/// </summary>
		internal void InitializeStackPanel24(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel25(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel26(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel27(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		/// <summary>
		/// Places the panel in column 0, the first column. That is also the attached property's
		/// default, so this call only changes layout if a different column was set on the panel
		/// before. It is the counterpart of InitializeStackPanelInColumnOne.
		/// </summary>
		internal void InitializeStackPanelInColumnZero(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		/// <summary>
		/// Rectangle setup. No Fill, stroke or size is set here; this method only sets the base URI
		/// and completes creation.
		/// </summary>
		internal void InitializeRectangle01(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeRectangle02(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		/// <summary>
		/// The last two StackPanel setups, 28 and 29, use the same two steps and the same URI as
		/// the earlier panels.
		/// </summary>
		internal void InitializeStackPanel28(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}

		internal void InitializeStackPanel29(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.__idBase + @"Presentation/SituationPlanView.xaml");
			__p1.CreationComplete();
}
	}
}
}
