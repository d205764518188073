/*
 * Static get and set accessors that carry values between a WireSchemaView and its ViewModel, or
 * sub-objects reached through it, for the view's bindings. Each getter walks a property path from
 * the view and returns false with o left null as soon as a link in that path is null; otherwise it
 * stores the value in o and returns true. Each setter walks the same path, converts the incoming
 * object with XamlBindingHelper.ConvertValue to the target property's type, and assigns it. Two
 * getters gather several values and pass them to view methods to produce a computed result. No
 * state is kept between calls.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public  sealed partial class WireSchemaView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// Reading the value and writing it back use the same path through RenderTargetBindeable,
		/// so a null ViewModel or a null RenderTargetBindeable makes both the getter and
		/// TrySetInstance_xBind_40 report failure.
		/// </summary>
		private static bool TryGetInstance_xBind_40(WireSchemaView ___tctx, out object o)
		{
			o = null;
			// The null-conditional operator folds a missing ViewModel and a missing
			// RenderTargetBindeable into one null check.
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.NodeForPropertyMenu;
			return true;
		}
		private static bool TrySetInstance_xBind_40(WireSchemaView ___tctx, object __value)
		{
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			// ConvertValue turns the object into a Node before the cast. If it produces something
			// the cast cannot accept, this line throws instead of returning false.
			_.NodeForPropertyMenu = (global::Valdator.Ixdevik.Model.Node)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Valdator.Ixdevik.Model.Node), __value);
			return true;
		}
		private static bool TryGetInstance_xBind_41(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.PointerPressedCommand;
			return true;
		}
		/// <summary>
		/// Each command getter from here through _45 reads one command from RenderTargetBindeable
		/// and fails in the same way when the path is broken.
		/// </summary>
		private static bool TryGetInstance_xBind_42(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.PointerMovedCommand;
			return true;
		}
		private static bool TryGetInstance_xBind_43(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.PointerReleasedCommand;
			return true;
		}
		private static bool TryGetInstance_xBind_44(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.DoubleTappedCommand;
			return true;
		}
		private static bool TryGetInstance_xBind_45(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.KeyDownCommand;
			return true;
		}
		/// <summary>
		/// Every input must be reachable before CanResizePanel runs. For example, with a ViewModel
		/// present but ToolboxBindeable null, IsModeSelect and IsModeDraw are read, then the method
		/// returns false and CanResizePanel is never called.
		/// </summary>
		private static bool TryGetInstance_xBind_46(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel;
			if (_ is null)
			{
				return false;
			}

			var _1 = _.IsModeSelect;
			// ViewModel is read again here rather than reused from the check above, so the two
			// reads are tested separately.
			var _2 = ___tctx.ViewModel;
			if (_2 is null)
			{
				return false;
			}

			var _3 = _2.IsModeDraw;
			var _4 = ___tctx.ViewModel?.ToolboxBindeable;
			if (_4 is null)
			{
				return false;
			}

			var _5 = _4.IsLooseNodesCategorySelected;
			// The result is whatever CanResizePanel returns for the mode flags and the loose-nodes
			// category flag, boxed into o.
			o = ___tctx.CanResizePanel(_1, _3, _5);
			return true;
		}
		private static bool TryGetInstance_xBind_47(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel;
			if (_ is null)
			{
				return false;
			}

			o = _.MainSelectedObject;
			return true;
		}
		private static bool TryGetInstance_xBind_48(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel;
			if (_ is null)
			{
				return false;
			}

			o = _.IsModeSelect;
			return true;
		}
		private static bool TryGetInstance_xBind_49(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.ToolboxBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.Categories;
			return true;
		}
		private static bool TryGetInstance_xBind_50(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.ToolboxBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.SelectedNode;
			return true;
		}
		private static bool TrySetInstance_xBind_50(WireSchemaView ___tctx, object __value)
		{
			var _ = ___tctx.ViewModel?.ToolboxBindeable;
			if (_ is null)
			{
				return false;
			}

			_.SelectedNode = (global::Valdator.Ixdevik.Model.Node)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Valdator.Ixdevik.Model.Node), __value);
			return true;
		}
		private static bool TryGetInstance_xBind_51(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.ToolboxBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.SelectedTabIndex;
			return true;
		}
		private static bool TrySetInstance_xBind_51(WireSchemaView ___tctx, object __value)
		{
			var _ = ___tctx.ViewModel?.ToolboxBindeable;
			if (_ is null)
			{
				return false;
			}

			// Because of the int cast, a converted value that is null or not an int throws here
			// rather than making the method return false.
			_.SelectedTabIndex = (int)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(int), __value);
			return true;
		}
		private static bool TryGetInstance_xBind_52(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.ToolboxBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.LooseNodeSelector;
			return true;
		}
		private static bool TryGetInstance_xBind_53(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel;
			if (_ is null)
			{
				return false;
			}

			o = _.ToolboxBindeable;
			return true;
		}
		private static bool TryGetInstance_xBind_54(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel;
			if (_ is null)
			{
				return false;
			}

			o = _.ImportSymbolCommand;
			return true;
		}
		private static bool TryGetInstance_xBind_55(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel;
			if (_ is null)
			{
				return false;
			}

			o = _.LabelImport;
			return true;
		}
		private static bool TryGetInstance_xBind_56(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel;
			if (_ is null)
			{
				return false;
			}

			o = _.IsModeDraw;
			return true;
		}
		/// <summary>
		/// IsFlyOutOpen belongs to the view itself, so no path can be broken; this getter and its
		/// setter always return true.
		/// </summary>
		private static bool TryGetInstance_xBind_57(WireSchemaView ___tctx, out object o)
		{
			o = null;
			o = ___tctx.IsFlyOutOpen;
			return true;
		}
		private static bool TrySetInstance_xBind_57(WireSchemaView ___tctx, object __value)
		{
			// Unlike the other setters, this one has no null guard. A value that converts to null
			// fails the bool cast and throws.
			___tctx.IsFlyOutOpen = (bool)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(bool), __value);
			return true;
		}
		/// <summary>
		/// The menu width depends on three sources: PanelWidth from the ViewModel, the view's own
		/// IsFlyOutOpen, and the toolbox's loose-nodes flag.
		/// </summary>
		private static bool TryGetInstance_xBind_58(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel;
			if (_ is null)
			{
				return false;
			}

			var _1 = _.PanelWidth;
			var _2 = ___tctx.IsFlyOutOpen;
			// Because of this second lookup, a present ViewModel with a null ToolboxBindeable
			// still fails after PanelWidth and IsFlyOutOpen have been read.
			var _3 = ___tctx.ViewModel?.ToolboxBindeable;
			if (_3 is null)
			{
				return false;
			}

			var _4 = _3.IsLooseNodesCategorySelected;
			// CalculateMenuWidth runs only once all three inputs have been gathered; its boxed
			// return value becomes the binding value.
			o = ___tctx.CalculateMenuWidth(_1, _2, _4);
			return true;
		}
		private static bool TryGetInstance_xBind_59(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.NaamKringLabel;
			return true;
		}
		private static bool TryGetInstance_xBind_60(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.NaamKringOpEendraadschema;
			return true;
		}
		private static bool TrySetInstance_xBind_60(WireSchemaView ___tctx, object __value)
		{
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			// The value is converted to Boolean before assignment, so the checkbox-style flag on
			// RenderTargetBindeable accepts any input that ConvertValue can turn into a bool.
			_.NaamKringOpEendraadschema = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), __value);
			return true;
		}
		private static bool TryGetInstance_xBind_61(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel?.RenderTargetBindeable;
			if (_ is null)
			{
				return false;
			}

			o = _.NaamKringTooltip;
			return true;
		}
		/// <summary>
		/// LoadedCommand is read straight from the ViewModel, so only a null ViewModel makes this
		/// getter fail.
		/// </summary>
		private static bool TryGetInstance_xBind_62(WireSchemaView ___tctx, out object o)
		{
			o = null;
			var _ = ___tctx.ViewModel;
			if (_ is null)
			{
				return false;
			}

			o = _.LoadedCommand;
			return true;
		}
	}
}
