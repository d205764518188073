#pragma warning disable 105
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 472
#pragma warning disable 520
#pragma warning disable 657
#pragma warning disable 1591
namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
	public sealed partial class SituationPlanSelectionMenu : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// The ItemsRepeater is held in _CategoryListSubject.ElementInstance, not in a field of its
		/// own, so the getter casts on every read. A stored object of another type makes the cast
		/// throw InvalidCastException, and a null ElementInstance comes back as null because
		/// casting null to a class type yields null.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.ItemsRepeater CategoryList
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.ItemsRepeater returnValue = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_CategoryListSubject.ElementInstance;
				return returnValue;
			}
			set
			{
				_CategoryListSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// Same holder pattern as CategoryList, typed as a Grid and backed by
		/// _CategoryRailViewportSubject.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid CategoryRailViewport
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.Grid returnValue = (global::Microsoft.UI.Xaml.Controls.Grid)_CategoryRailViewportSubject.ElementInstance;
				return returnValue;
			}
			set
			{
				_CategoryRailViewportSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// Typed as a ScrollViewer although its name reads like a collection; the getter casts
		/// _ChildrenSubject.ElementInstance to ScrollViewer.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.ScrollViewer Children
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.ScrollViewer returnValue = (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_ChildrenSubject.ElementInstance;
				return returnValue;
			}
			set
			{
				_ChildrenSubject.ElementInstance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Grid Container
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.Grid returnValue = (global::Microsoft.UI.Xaml.Controls.Grid)_ContainerSubject.ElementInstance;
				return returnValue;
			}
			set
			{
				_ContainerSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// The template selector is kept in _component_0_Holder.Instance;
		/// ApplyContentArrangementSelector assigns it when the selector is created.
		/// </summary>
		private ContentArrangementDataTemplateSelector _component_0
		{
			get
			{
				ContentArrangementDataTemplateSelector returnValue = (ContentArrangementDataTemplateSelector)_component_0_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_0_Holder.Instance = value;
			}
		}
		/// <summary>
		/// UserControl Resource Dictionary Template 0
		/// </summary>
		private static global::Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
		{
			// A new builder object is made on each call, so each time the template materializes it
			// gets its own element tree. Being static, the method can be wrapped in a
			// FrameworkTemplateBuilder without capturing a control instance;
			// CreateFirstDataTemplate does this.
			return new __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7.__UseCon_ResΞ0_DatTem().Build(__owner, __settings);
		}
		/// <summary>
		/// UserControl Resource Dictionary Template 1
		/// </summary>
		private static global::Microsoft.UI.Xaml.UIElement Build_UseCon_ResΞ1_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
		{
			// Counterpart of the template 0 builder, used by CreateSecondDataTemplate; it also
			// makes a fresh builder per materialization.
			return new __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7.__UseCon_ResΞ1_DatTem().Build(__owner, __settings);
		}
		/// <summary>
		/// ItemsRepeater item template of the category rail
		/// </summary>
		private static global::Microsoft.UI.Xaml.UIElement Build_UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
		{
			// Builds one item of the category rail's ItemsRepeater per call. Items never share
			// visual elements because each call creates its own builder.
			return new __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7.__UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
		}
		/// <summary>
		/// Set by ApplyColumnDefinition, which also gives the column its width from a resource.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.ColumnDefinition _component_1
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.ColumnDefinition returnValue = (global::Microsoft.UI.Xaml.Controls.ColumnDefinition)_component_1_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_1_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Holds the path that ApplyRailPath configures, whose Fill comes from
		/// TryGetInstance_xBind_1.
		/// </summary>
		private global::Microsoft.UI.Xaml.Shapes.Path _component_3
		{
			get
			{
				global::Microsoft.UI.Xaml.Shapes.Path returnValue = (global::Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_3_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Holds the button that ApplyButton configures with a command binding and a Background
		/// from TryGetInstance_xBind_2.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Button _component_4
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.Button returnValue = (global::Microsoft.UI.Xaml.Controls.Button)_component_4_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_4_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Holds the path that ApplyFillPath configures, whose Fill comes from
		/// TryGetInstance_xBind_3.
		/// </summary>
		private global::Microsoft.UI.Xaml.Shapes.Path _component_5
		{
			get
			{
				global::Microsoft.UI.Xaml.Shapes.Path returnValue = (global::Microsoft.UI.Xaml.Shapes.Path)_component_5_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_5_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_6
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.Button returnValue = (global::Microsoft.UI.Xaml.Controls.Button)_component_6_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_6_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Like the other component properties, the getter returns null whenever
		/// _component_7_Holder.Instance is null.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid _component_7
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.Grid returnValue = (global::Microsoft.UI.Xaml.Controls.Grid)_component_7_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_7_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Rectangle kept in _component_10_Holder; same cast-on-read rule as the properties above.
		/// </summary>
		private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_10
		{
			get
			{
				global::Microsoft.UI.Xaml.Shapes.Rectangle returnValue = (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_10_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_10_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Grid _component_11
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.Grid returnValue = (global::Microsoft.UI.Xaml.Controls.Grid)_component_11_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_11_Holder.Instance = value;
			}
		}
		/// <summary>
		/// A second ItemsRepeater slot, separate from CategoryList; it reads _component_12_Holder,
		/// not _CategoryListSubject.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_12
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.ItemsRepeater returnValue = (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_12_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_12_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.ScrollViewer _component_13
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.ScrollViewer returnValue = (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_component_13_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_13_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_14
		{
			get
			{
				global::Microsoft.UI.Xaml.Shapes.Rectangle returnValue = (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_14_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_14_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Shapes.Path _component_15
		{
			get
			{
				global::Microsoft.UI.Xaml.Shapes.Path returnValue = (global::Microsoft.UI.Xaml.Shapes.Path)_component_15_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_15_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_16
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.Button returnValue = (global::Microsoft.UI.Xaml.Controls.Button)_component_16_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_16_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Shapes.Path _component_17
		{
			get
			{
				global::Microsoft.UI.Xaml.Shapes.Path returnValue = (global::Microsoft.UI.Xaml.Shapes.Path)_component_17_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_17_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Button _component_18
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.Button returnValue = (global::Microsoft.UI.Xaml.Controls.Button)_component_18_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_18_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Controls.Grid _component_19
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.Grid returnValue = (global::Microsoft.UI.Xaml.Controls.Grid)_component_19_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_19_Holder.Instance = value;
			}
		}
		/// <summary>
		/// Listed after _component_19 but holds a Grid like _component_7 and _component_11; the
		/// order of the properties has no effect on behaviour.
		/// </summary>
		private global::Microsoft.UI.Xaml.Controls.Grid _component_2
		{
			get
			{
				global::Microsoft.UI.Xaml.Controls.Grid returnValue = (global::Microsoft.UI.Xaml.Controls.Grid)_component_2_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_2_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_20
		{
			get
			{
				global::Microsoft.UI.Xaml.Shapes.Rectangle returnValue = (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_20_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_20_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_8
		{
			get
			{
				global::Microsoft.UI.Xaml.Shapes.Rectangle returnValue = (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_8_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_8_Holder.Instance = value;
			}
		}
		private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_9
		{
			get
			{
				global::Microsoft.UI.Xaml.Shapes.Rectangle returnValue = (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_9_Holder.Instance;
				return returnValue;
			}
			set
			{
				_component_9_Holder.Instance = value;
			}
		}
        /// <summary>
        /// Supplies the Fill of the path built by ApplyRailPath. o is set to null first because an
        /// out parameter must be assigned on every path. A null Behaviour returns false, so the
        /// binding reports no value instead of throwing NullReferenceException. A non-null
        /// Behaviour always returns true, even when UpDownButtonForeground is itself null, so true
        /// with a null value is a valid result.
        /// </summary>
        private static bool TryGetInstance_xBind_1(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            // Behaviour is read once into a local, so the null check and the property read use the
            // same instance even if Behaviour changes in between.
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.UpDownButtonForeground;
            return true;
            }
        }

        /// <summary>
        /// Supplies the Background of the button built by ApplyButton; null Behaviour gives false
        /// with o null.
        /// </summary>
        private static bool TryGetInstance_xBind_2(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.UpDownButtonBackground;
            return true;
            }
        }

        /// <summary>
        /// Reads the same UpDownButtonForeground as TryGetInstance_xBind_1 but is passed to
        /// ApplyFillPath's Fill binding, so each path has its own provider.
        /// </summary>
        private static bool TryGetInstance_xBind_3(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.UpDownButtonForeground;
            return true;
            }
        }

        /// <summary>
        /// Same read as TryGetInstance_xBind_2, returning UpDownButtonBackground as object.
        /// </summary>
        private static bool TryGetInstance_xBind_4(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.UpDownButtonBackground;
            return true;
            }
        }

        /// <summary>
        /// Returns the Behaviour's UpDownButtonAreaBackground; false only when Behaviour is null.
        /// </summary>
        private static bool TryGetInstance_xBind_5(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.UpDownButtonAreaBackground;
            return true;
            }
        }

        /// <summary>
        /// Returns SeparatorBrush, which TryGetInstance_xBind_12 and TryGetInstance_xBind_18 also
        /// read.
        /// </summary>
        private static bool TryGetInstance_xBind_6(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.SeparatorBrush;
            return true;
            }
        }

        /// <summary>
        /// Returns RailBackground; TryGetInstance_xBind_10 reads the same property.
        /// </summary>
        private static bool TryGetInstance_xBind_7(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.RailBackground;
            return true;
            }
        }

        /// <summary>
        /// Whatever type TabEdgeThickness has, it comes back through the object out parameter, so a
        /// consumer must cast it back to that type.
        /// </summary>
        private static bool TryGetInstance_xBind_8(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.TabEdgeThickness;
            return true;
            }
        }

        /// <summary>
        /// Returns RailEdgeBrush, or false with o null when Behaviour is null.
        /// </summary>
        private static bool TryGetInstance_xBind_9(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.RailEdgeBrush;
            return true;
            }
        }

        private static bool TryGetInstance_xBind_10(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.RailBackground;
            return true;
            }
        }

        /// <summary>
        /// Returns FlyoutBackground from the Behaviour; no other method here reads it.
        /// </summary>
        private static bool TryGetInstance_xBind_11(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.FlyoutBackground;
            return true;
            }
        }

        private static bool TryGetInstance_xBind_12(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.SeparatorBrush;
            return true;
            }
        }

        private static bool TryGetInstance_xBind_13(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.UpDownButtonForeground;
            return true;
            }
        }

        /// <summary>
        /// Returns UpDownButtonBackground again; like every TryGetInstance here, it only fails when
        /// Behaviour is null.
        /// </summary>
        private static bool TryGetInstance_xBind_14(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.UpDownButtonBackground;
            return true;
            }
        }

        private static bool TryGetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.UpDownButtonForeground;
            return true;
            }
        }

        private static bool TryGetInstance_xBind_16(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.UpDownButtonBackground;
            return true;
            }
        }

        /// <summary>
        /// Returns UpDownButtonAreaBackground, the same read as TryGetInstance_xBind_5.
        /// </summary>
        private static bool TryGetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.UpDownButtonAreaBackground;
            return true;
            }
        }

        private static bool TryGetInstance_xBind_18(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.SeparatorBrush;
            return true;
            }
        }

        /// <summary>
        /// Reads Background from the Behaviour object, not the control's own Background property,
        /// so changing the control's Background does not change this value.
        /// </summary>
        private static bool TryGetInstance_xBind_19(global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenu ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.SituationPlanSelectionMenuBehaviour owner = ___tctx.Behaviour;
            if(owner == null)
            {
                return false;
            }
            else
            {
    o = owner.Background;
            return true;
            }
        }

		/// <summary>
		/// UpdateBindingsAndResources
		/// </summary>
		private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
		{
			// Takes the handler arguments but ignores them. Binding values are re-evaluated first,
			// then resource references are refreshed.
			Bindings.Update();
			Bindings.UpdateResources();
		}
		/// <summary>
		/// Unloaded handler
		/// </summary>
		private void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
		{
			// Stops Bindings from following source changes while the control is unloaded; the
			// sender and event arguments are not read.
			Bindings.StopTracking();
		}

		/// <summary>
		/// Holds delegates in static fields, so every menu instance shares one copy per process.
		/// Instance is created once when the type is initialized.
		/// </summary>
		[global::System.Serializable]
		private sealed class ResourceInitializers
		{
			/// <summary>
			/// Takes a category and an int and returns a Pair of string and int; only the signature
			/// is fixed here.
			/// </summary>
			public static global::System.Func<SituationPlanMenuCategory, int, Pair<string, int>> CategoryRowSelector;
			public static global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner PrimaryResourceInitializer;
			public static global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner SecondaryResourceInitializer;
			/// <summary>
			/// Each Getter has the same (bool, object) shape that the binding providers return: a
			/// success flag plus the value. It is paired with an Applier that has the same prefix.
			/// </summary>
			public static global::System.Func<object, (bool, object)> FirstForegroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FirstForegroundApplier;
			public static global::System.Func<object, (bool, object)> FirstBackgroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FirstBackgroundApplier;
			public static global::System.Func<object, (bool, object)> SecondForegroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler SecondForegroundApplier;
			public static global::System.Func<object, (bool, object)> SecondBackgroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler SecondBackgroundApplier;
			public static global::System.Func<object, (bool, object)> AreaBackgroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler AreaBackgroundApplier;
			public static global::System.Func<object, (bool, object)> FirstSeparatorBrushGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FirstSeparatorBrushApplier;
			public static global::System.Func<object, (bool, object)> FirstRailBackgroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FirstRailBackgroundApplier;
			public static global::System.Func<object, (bool, object)> TabEdgeThicknessGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler TabEdgeThicknessApplier;
			public static global::System.Func<object, (bool, object)> RailEdgeBrushGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler RailEdgeBrushApplier;
			public static SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.XamlApplyHandler9 ApplyHandlerNine;
			public static global::System.Func<object, (bool, object)> SecondRailBackgroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler SecondRailBackgroundApplier;
			public static global::System.Func<object, (bool, object)> FlyoutBackgroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FlyoutBackgroundApplier;
			public static global::System.Func<object, (bool, object)> ThirdSeparatorBrushGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler ThirdSeparatorBrushApplier;
			public static global::System.Func<object, (bool, object)> BackgroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler BackgroundApplier;
			public static global::System.Func<object, (bool, object)> FourthForegroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FourthForegroundApplier;
			public static global::System.Func<object, (bool, object)> FourthBackgroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FourthBackgroundApplier;
			public static global::System.Func<object, (bool, object)> FourthAreaBackgroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FourthAreaBackgroundApplier;
			public static global::System.Func<object, (bool, object)> FourthSeparatorBrushGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FourthSeparatorBrushApplier;
			public static global::System.Func<object, (bool, object)> FourthRailBackgroundGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FourthRailBackgroundApplier;
			public static global::System.Func<object, (bool, object)> FourthBackgroundSecondGetter;
			public static global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler FourthBackgroundSecondApplier;
			public static SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.XamlApplyHandler11 ApplyHandlerEleven;
			public static SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.XamlApplyHandler11 ApplyHandlerElevenAlternate;
			/// <summary>
			/// Single shared instance through which the Create and Initialize methods are called.
			/// </summary>
			public static readonly ResourceInitializers Instance = new ResourceInitializers();

			/// <summary>
			/// Wraps Build_UseCon_ResΞ0_DatTem in a FrameworkTemplateBuilder, so no elements exist
			/// until the template is materialized. resourceOwner is passed on to
			/// CreateDataTemplate, and the result goes through __PreserveProperties before it is
			/// returned.
			/// </summary>
			internal object CreateFirstDataTemplate(object resourceOwner)
			{
				return GlobalStaticResources.__PreserveProperties(global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(resourceOwner, new global::Uno.UI.FrameworkTemplateBuilder(Build_UseCon_ResΞ0_DatTem)));
			}

			/// <summary>
			/// Same as CreateFirstDataTemplate but for template 1, so the two templates never share
			/// a builder.
			/// </summary>
			internal object CreateSecondDataTemplate(object resourceOwner)
			{
				return GlobalStaticResources.__PreserveProperties(global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(resourceOwner, new global::Uno.UI.FrameworkTemplateBuilder(Build_UseCon_ResΞ1_DatTem)));
			}

			/// <summary>
			/// The base URI is set before CreationComplete, so the canvas has it by the time
			/// creation is marked finished. The URI comes from the same resource string key that
			/// every element in this file uses.
			/// </summary>
			internal void InitializeCanvas(global::Microsoft.UI.Xaml.Controls.Canvas canvas)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(canvas, ResourceStrings.GetString(-1795104470));
				canvas.CreationComplete();
			}

			internal void InitializeUserControl(global::Microsoft.UI.Xaml.Controls.UserControl control)
			{
			}

			/// <summary>
			/// Same order as InitializeCanvas: base URI first, then CreationComplete.
			/// </summary>
			internal void InitializeRootControl(global::Microsoft.UI.Xaml.Controls.UserControl control)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(control, ResourceStrings.GetString(-1795104470));
				control.CreationComplete();
			}
		}

		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// The control that every Apply method writes components into; it is also passed as the
			/// source object for the one-way bindings.
			/// </summary>
			public SituationPlanSelectionMenu __that;
			public SituationPlanSelectionMenu Host;
			/// <summary>
			/// Created on first use by the ??= in CreateContentArrangementSelector. Later calls
			/// reuse this one delegate instead of allocating a new method-group delegate each time.
			/// </summary>
			public SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.XamlApplyHandler0 ResourceHandler;

			/// <summary>
			/// Creates a new selector, runs ApplyContentArrangementSelector on it through the
			/// XamlApply extension, and passes the configured selector through
			/// __PreserveProperties.
			/// </summary>
			internal object CreateContentArrangementSelector(object resourceOwner)
			{
				return GlobalStaticResources.__PreserveProperties(
					SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions.SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(
						new ContentArrangementDataTemplateSelector(),
						ResourceHandler ??= ApplyContentArrangementSelector));
			}

			/// <summary>
			/// Stores the selector, then sets its flow and list templates from static resource
			/// lookups that are resolved once, so later resource changes do not update them. A
			/// resolved value that is not a DataTemplate makes the cast throw InvalidCastException;
			/// a null result is assigned as null.
			/// </summary>
			internal void ApplyContentArrangementSelector(ContentArrangementDataTemplateSelector selector)
			{
				// Stored before the lookups run, so the selector is reachable through _component_0
				// even if a lookup throws.
				__that._component_0 = selector;
				selector.FlowContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
					ResourceStrings.GetString(-1795104327),
					typeof(global::Microsoft.UI.Xaml.DataTemplate), GlobalStaticResources.__ParseContext_);
				selector.ListContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
					ResourceStrings.GetString(-1795105194),
					typeof(global::Microsoft.UI.Xaml.DataTemplate), GlobalStaticResources.__ParseContext_);
			}

			/// <summary>
			/// Stores the column, then has the resource resolver set WidthProperty from a resource
			/// key instead of a literal width.
			/// </summary>
			internal void ApplyColumnDefinition(global::Microsoft.UI.Xaml.Controls.ColumnDefinition column)
			{
				__that._component_1 = column;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(column, global::Microsoft.UI.Xaml.Controls.ColumnDefinition.WidthProperty, ResourceStrings.GetString(-1795129224), false, false, GlobalStaticResources.__ParseContext_);
			}

			/// <summary>
			/// Configures a path in four steps: Visibility through a converter, Data geometry from
			/// a resource, a one-way Fill from the Behaviour, then base URI and CreationComplete.
			/// CreationComplete comes last, after every property and binding is set.
			/// </summary>
			internal void ApplyRailPath(global::Microsoft.UI.Xaml.Shapes.Path path)
			{
				__that._component_3 = path;
				// This Binding has a Path but no Source, so under WinUI binding rules it resolves
				// against the path's DataContext, not against __that.
				path.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding
				{
					Path = new global::Microsoft.UI.Xaml.PropertyPath(ResourceStrings.GetString(-1795102076)),
					Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
						ResourceStrings.GetString(-1795124301),
						typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_)
				});
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(path, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795105181), false, false, GlobalStaticResources.__ParseContext_);
				// The Fill binding is OneWay with __that as its source. Its provider returns
				// (false, null) for anything that is not a SituationPlanSelectionMenu or when
				// TryGetInstance_xBind_1 fails, and (true, value) otherwise.
				path.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
					__that,
					(binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, context =>
					{
						// The is pattern also rejects a null context, so TryGetInstance_xBind_1
						// never receives a null menu.
						if (!(context is SituationPlanSelectionMenu menu) || !TryGetInstance_xBind_1(menu, out object value))
						{
							return (false, null);
						}
						return (true, value);
					}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(path, ResourceStrings.GetString(-1795104470));
				path.CreationComplete();
			}

			/// <summary>
			/// Binds Command against the DataContext, puts the button in grid row 0 and takes its
			/// Background from the Behaviour, then finishes with base URI and CreationComplete.
			/// </summary>
			internal void ApplyButton(global::Microsoft.UI.Xaml.Controls.Button button)
			{
				__that._component_4 = button;
				button.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding
				{
					Path = new global::Microsoft.UI.Xaml.PropertyPath(ResourceStrings.GetString(-1795105159))
				});
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(button, 0);
				// The provider has the same shape as the Fill binding in ApplyRailPath but calls
				// TryGetInstance_xBind_2, so a null Behaviour gives the button no bound Background
				// value instead of an exception.
				button.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
					__that,
					(binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, context =>
					{
						if (!(context is SituationPlanSelectionMenu menu) || !TryGetInstance_xBind_2(menu, out object value))
						{
							return (false, null);
						}
						return (true, value);
					}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(button, ResourceStrings.GetString(-1795104470));
				button.CreationComplete();
			}

			/// <summary>
			/// Same steps as ApplyRailPath, with a different Data geometry key and
			/// TryGetInstance_xBind_3 for Fill. Visibility uses the same path and converter keys,
			/// so both paths show or hide from the same source value.
			/// </summary>
			internal void ApplyFillPath(global::Microsoft.UI.Xaml.Shapes.Path path)
			{
				__that._component_5 = path;
				path.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding
				{
					Path = new global::Microsoft.UI.Xaml.PropertyPath(ResourceStrings.GetString(-1795102076)),
					Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
						ResourceStrings.GetString(-1795124301),
						typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_)
				});
				// Only this geometry key differs from ApplyRailPath; the Visibility and Fill setup
				// around it matches.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(path, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795105256), false, false, GlobalStaticResources.__ParseContext_);
				path.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
					__that,
					(binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, context =>
					{
						// If the context is not a menu or Behaviour is null, the Fill gets no
						// value from this binding.
						if (!(context is SituationPlanSelectionMenu menu) || !TryGetInstance_xBind_3(menu, out object value))
						{
							return (false, null);
						}
						return (true, value);
					}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
				// Base URI and CreationComplete come last here as well, after both bindings and
				// the geometry are applied.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(path, ResourceStrings.GetString(-1795104470));
				path.CreationComplete();
			}
		}
	}
}
#pragma warning restore 105
#pragma warning restore 108
#pragma warning restore 114
#pragma warning restore 472
#pragma warning restore 520
#pragma warning restore 657
#pragma warning restore 1591
