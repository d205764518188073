/*
 * Connects WireSchemaView to its view model and to the elements it holds. Typed properties read
 * and write elements through holder fields and cast on each read, so the holders, not these
 * properties, keep the instances. Numbered static TryGetInstance_xBind_N methods take the view and
 * start from its ViewModel, sometimes going on to its RenderTargetBindeable or ToolboxBindeable,
 * and hand back one value as object. Three TrySetInstance_xBind_N methods push a converted value
 * the other way. Every accessor reads ViewModel again on each call, so none of them keeps state
 * between calls, and two handlers drive the Bindings object.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    partial class WireSchemaView
    {
        /// <summary>
        /// Neither parameter is read, so the sender and the second argument have no effect on what
        /// is refreshed. The method only calls Update and then UpdateResources on Bindings.
        /// </summary>
        private void __UpdateBindingsAndResources(Microsoft.UI.Xaml.FrameworkElement s, object e)
        {
            Bindings.Update();
            // This runs only after Update returns normally. If Update throws, UpdateResources is
            // never reached for that call.
            Bindings.UpdateResources();
        }
        /// <summary>
        /// Its signature matches a routed event handler of the form (object, RoutedEventArgs). It
        /// reads neither argument and only calls StopTracking on Bindings, the same object that
        /// __UpdateBindingsAndResources refreshes.
        /// </summary>
        private void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            Bindings.StopTracking();
        }
        /// <summary>
        /// The five named properties, CoordinateRef through SpacerColumn, forward to a field's
        /// ElementInstance. The setter stores the value unchanged. The getter casts it back to the
        /// declared type, so a stored null reads back as null, while an object of another type
        /// makes the getter throw InvalidCastException.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.Grid CoordinateRef
        {
            get => (Microsoft.UI.Xaml.Controls.Grid)_CoordinateRefSubject.ElementInstance;
            set => _CoordinateRefSubject.ElementInstance = value;
        }
        /// <summary>
        /// MenuColumn is a ColumnDefinition, which is a layout definition rather than a visual
        /// element. It still goes through the same ElementInstance storage as the Grid and the
        /// controls.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.ColumnDefinition MenuColumn
        {
            get => (Microsoft.UI.Xaml.Controls.ColumnDefinition)_MenuColumnSubject.ElementInstance;
            set => _MenuColumnSubject.ElementInstance = value;
        }
        /// <summary>
        /// The getter casts to exactly the project's WireFrameRenderTarget type. Storing any other
        /// control in this holder therefore makes the next read throw, even though the setter
        /// accepted it.
        /// </summary>
        private global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget RenderTargetControl
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget)_RenderTargetControlSubject.ElementInstance;
            set => _RenderTargetControlSubject.ElementInstance = value;
        }
        /// <summary>
        /// Root is typed as UserControl rather than WireSchemaView, so a read exposes only the
        /// UserControl surface of whatever instance was stored.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.UserControl Root
        {
            get => (Microsoft.UI.Xaml.Controls.UserControl)_RootSubject.ElementInstance;
            set => _RootSubject.ElementInstance = value;
        }
        /// <summary>
        /// SpacerColumn is a ColumnDefinition like MenuColumn, but it has its own holder field, so
        /// setting one never changes what the other returns.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.ColumnDefinition SpacerColumn
        {
            get => (Microsoft.UI.Xaml.Controls.ColumnDefinition)_SpacerColumnSubject.ElementInstance;
            set => _SpacerColumnSubject.ElementInstance = value;
        }
        /// <summary>
        /// The numbered _component_N properties have the same get/set shape, but they use each
        /// holder's Instance instead of ElementInstance. They are ordered as text, so _component_1
        /// is followed by _component_10 rather than _component_2. This property is one of eleven
        /// typed as Path: 0, 3, 6, 9, 12, 15, 18, 21, 24, 29 and 32.
        /// </summary>
        private Microsoft.UI.Xaml.Shapes.Path _component_0
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
            set => _component_0_Holder.Instance = value;
        }
        /// <summary>
        /// This is one of nine TextBlock properties: 1, 4, 7, 10, 13, 16, 19, 22 and 25. Each
        /// getter is a plain cast with no caching, so two reads return whatever the holder holds at
        /// that moment.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.TextBlock _component_1
        {
            get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
            set => _component_1_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_10
        {
            get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_10_Holder.Instance;
            set => _component_10_Holder.Instance = value;
        }
        /// <summary>
        /// This is one of nine Button properties: 8, 11, 14, 17, 20, 23, 26, 30 and 33. Only the
        /// declared type differs from the Path and TextBlock properties around it.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.Button _component_11
        {
            get => (Microsoft.UI.Xaml.Controls.Button)_component_11_Holder.Instance;
            set => _component_11_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Path _component_12
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_12_Holder.Instance;
            set => _component_12_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_13
        {
            get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_13_Holder.Instance;
            set => _component_13_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_14
        {
            get => (Microsoft.UI.Xaml.Controls.Button)_component_14_Holder.Instance;
            set => _component_14_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Path _component_15
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_15_Holder.Instance;
            set => _component_15_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_16
        {
            get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_16_Holder.Instance;
            set => _component_16_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_17
        {
            get => (Microsoft.UI.Xaml.Controls.Button)_component_17_Holder.Instance;
            set => _component_17_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Path _component_18
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_18_Holder.Instance;
            set => _component_18_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_19
        {
            get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_19_Holder.Instance;
            set => _component_19_Holder.Instance = value;
        }
        /// <summary>
        /// _component_2 and _component_5 are cast to the Primitives ToggleButton type. A stored
        /// CheckBox, which derives from ToggleButton, would still read back, while a plain Button
        /// would make the cast throw.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.Primitives.ToggleButton _component_2
        {
            get => (Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)_component_2_Holder.Instance;
            set => _component_2_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_20
        {
            get => (Microsoft.UI.Xaml.Controls.Button)_component_20_Holder.Instance;
            set => _component_20_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Path _component_21
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_21_Holder.Instance;
            set => _component_21_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_22
        {
            get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_22_Holder.Instance;
            set => _component_22_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_23
        {
            get => (Microsoft.UI.Xaml.Controls.Button)_component_23_Holder.Instance;
            set => _component_23_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Path _component_24
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_24_Holder.Instance;
            set => _component_24_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_25
        {
            get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_25_Holder.Instance;
            set => _component_25_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_26
        {
            get => (Microsoft.UI.Xaml.Controls.Button)_component_26_Holder.Instance;
            set => _component_26_Holder.Instance = value;
        }
        /// <summary>
        /// _component_27 and _component_47 are the two CheckBox properties. Their getters require
        /// CheckBox or a subclass, which is narrower than the ToggleButton properties.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.CheckBox _component_27
        {
            get => (Microsoft.UI.Xaml.Controls.CheckBox)_component_27_Holder.Instance;
            set => _component_27_Holder.Instance = value;
        }
        /// <summary>
        /// _component_28 is the only Rectangle, and its getter casts to the Shapes Rectangle type,
        /// not to the Path type used by the other shapes here.
        /// </summary>
        private Microsoft.UI.Xaml.Shapes.Rectangle _component_28
        {
            get => (Microsoft.UI.Xaml.Shapes.Rectangle)_component_28_Holder.Instance;
            set => _component_28_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Path _component_29
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_29_Holder.Instance;
            set => _component_29_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Path _component_3
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance;
            set => _component_3_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_30
        {
            get => (Microsoft.UI.Xaml.Controls.Button)_component_30_Holder.Instance;
            set => _component_30_Holder.Instance = value;
        }
        /// <summary>
        /// The cast targets Controls.Slider itself, not its RangeBase base class. Only a Slider or
        /// a subclass of it can be read back without an exception.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.Slider _component_31
        {
            get => (Microsoft.UI.Xaml.Controls.Slider)_component_31_Holder.Instance;
            set => _component_31_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Path _component_32
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_32_Holder.Instance;
            set => _component_32_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_33
        {
            get => (Microsoft.UI.Xaml.Controls.Button)_component_33_Holder.Instance;
            set => _component_33_Holder.Instance = value;
        }
        /// <summary>
        /// _component_34 to _component_37 are layout pieces: a Border, two ColumnDefinitions and a
        /// Grid. Each has its own holder, separate from the named MenuColumn, SpacerColumn and
        /// CoordinateRef.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.Border _component_34
        {
            get => (Microsoft.UI.Xaml.Controls.Border)_component_34_Holder.Instance;
            set => _component_34_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.ColumnDefinition _component_35
        {
            get => (Microsoft.UI.Xaml.Controls.ColumnDefinition)_component_35_Holder.Instance;
            set => _component_35_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.ColumnDefinition _component_36
        {
            get => (Microsoft.UI.Xaml.Controls.ColumnDefinition)_component_36_Holder.Instance;
            set => _component_36_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Grid _component_37
        {
            get => (Microsoft.UI.Xaml.Controls.Grid)_component_37_Holder.Instance;
            set => _component_37_Holder.Instance = value;
        }
        /// <summary>
        /// This property shares the WireFrameRenderTarget type with RenderTargetControl but uses a
        /// different holder. The two may return the same instance or different ones, depending on
        /// what each holder was given.
        /// </summary>
        private global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget _component_38
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Controls.WireFrameRenderTarget)_component_38_Holder.Instance;
            set => _component_38_Holder.Instance = value;
        }
        /// <summary>
        /// Properties 39 to 43, and 48, are typed with the project's behaviour classes rather than
        /// with UI elements. Each getter's cast pins the exact behaviour class its holder must
        /// contain.
        /// </summary>
        private global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior _component_39
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerPressedCommandBehavior)_component_39_Holder.Instance;
            set => _component_39_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_4
        {
            get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_4_Holder.Instance;
            set => _component_4_Holder.Instance = value;
        }
        private global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior _component_40
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerMovedCommandBehavior)_component_40_Holder.Instance;
            set => _component_40_Holder.Instance = value;
        }
        private global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior _component_41
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedPointerReleasedCommandBehavior)_component_41_Holder.Instance;
            set => _component_41_Holder.Instance = value;
        }
        private global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior _component_42
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Behaviours.TransformedDoubleTappedCommandBehavior)_component_42_Holder.Instance;
            set => _component_42_Holder.Instance = value;
        }
        private global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour _component_43
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Behaviours.PreviewKeyDownCommandBehaviour)_component_43_Holder.Instance;
            set => _component_43_Holder.Instance = value;
        }
        /// <summary>
        /// 44 to 46 are project controls from three namespaces: a CustomizableCursorGrid, a
        /// Propertygrid and a FlyOutNodeSelectionMenu. Their getters cast to those exact classes.
        /// </summary>
        private global::Valdator.Ixdevik.UnoPlatform.Controls.CustomizableCursorGrid _component_44
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Controls.CustomizableCursorGrid)_component_44_Holder.Instance;
            set => _component_44_Holder.Instance = value;
        }
        private global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid _component_45
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid)_component_45_Holder.Instance;
            set => _component_45_Holder.Instance = value;
        }
        private global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu _component_46
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)_component_46_Holder.Instance;
            set => _component_46_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.CheckBox _component_47
        {
            get => (Microsoft.UI.Xaml.Controls.CheckBox)_component_47_Holder.Instance;
            set => _component_47_Holder.Instance = value;
        }
        private global::Valdator.Ixdevik.UnoPlatform.Behaviours.ControlLoadedCommandBehaviour _component_48
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Behaviours.ControlLoadedCommandBehaviour)_component_48_Holder.Instance;
            set => _component_48_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Primitives.ToggleButton _component_5
        {
            get => (Microsoft.UI.Xaml.Controls.Primitives.ToggleButton)_component_5_Holder.Instance;
            set => _component_5_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Path _component_6
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_6_Holder.Instance;
            set => _component_6_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_7
        {
            get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_7_Holder.Instance;
            set => _component_7_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_8
        {
            get => (Microsoft.UI.Xaml.Controls.Button)_component_8_Holder.Instance;
            set => _component_8_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Path _component_9
        {
            get => (Microsoft.UI.Xaml.Shapes.Path)_component_9_Holder.Instance;
            set => _component_9_Holder.Instance = value;
        }
        /// <summary>
        /// Each TryGetInstance_xBind_N clears o first and returns false when the object it reads
        /// from is null. A non-null source yields true even if the value read is itself null. For
        /// example, with ViewModel set and LabelDraw null, this returns true with o null. A null
        /// ___tctx throws NullReferenceException before any check.
        /// </summary>
        private static bool TryGetInstance_xBind_1(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            // An out parameter must be assigned on every return path. Setting it here means the
            // early false return hands back null.
            o = null;
            // ViewModel is read once into a, so the null check and the property read use the same
            // object within this call.
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelDraw;
            return true;
        }

        /// <summary>
        /// The explicit object cast boxes IsModeDraw if its type is a value type. Each call would
        /// then produce a fresh boxed object, so two results compare equal only by value, not by
        /// reference.
        /// </summary>
        private static bool TryGetInstance_xBind_2(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.IsModeDraw;
            return true;
        }

        /// <summary>
        /// The command object is returned as the view model holds it. If SetDrawModeAddCommand is
        /// later replaced, the caller only sees the new object when this accessor runs again.
        /// </summary>
        private static bool TryGetInstance_xBind_3(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.SetDrawModeAddCommand;
            return true;
        }

        private static bool TryGetInstance_xBind_4(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelSelect;
            return true;
        }

        /// <summary>
        /// IsModeSelect is read by its own accessor, separate from IsModeDraw in
        /// TryGetInstance_xBind_2. Nothing in this file relates the two flags to each other.
        /// </summary>
        private static bool TryGetInstance_xBind_5(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.IsModeSelect;
            return true;
        }

        /// <summary>
        /// This is the command paired with the select label and flag in 4 and 5. Like 3, it returns
        /// null with true when ViewModel exists but the command is null.
        /// </summary>
        private static bool TryGetInstance_xBind_6(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.SetDrawModeSelectCommand;
            return true;
        }

        /// <summary>
        /// From here to 20, accessors come in label and command pairs read from the same ViewModel.
        /// Here LabelDelete goes with DeleteSelectedCommand in 8.
        /// </summary>
        private static bool TryGetInstance_xBind_7(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelDelete;
            return true;
        }

        private static bool TryGetInstance_xBind_8(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.DeleteSelectedCommand;
            return true;
        }

        /// <summary>
        /// LabelCopy is paired with CopySelectedCommand in 10. Each is fetched in a separate call,
        /// so a ViewModel swapped between the two calls would give values from different objects.
        /// </summary>
        private static bool TryGetInstance_xBind_9(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelCopy;
            return true;
        }

        private static bool TryGetInstance_xBind_10(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.CopySelectedCommand;
            return true;
        }

        /// <summary>
        /// LabelMove is paired with CutSelectedCommand in 12. The name of each accessor's property,
        /// not a shared key, decides which value comes back.
        /// </summary>
        private static bool TryGetInstance_xBind_11(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelMove;
            return true;
        }

        private static bool TryGetInstance_xBind_12(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.CutSelectedCommand;
            return true;
        }

        /// <summary>
        /// LabelFavorite pairs with AddToFavoritesCommand in 14. Both read straight from ViewModel,
        /// with no deeper step that could fail.
        /// </summary>
        private static bool TryGetInstance_xBind_13(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelFavorite;
            return true;
        }

        private static bool TryGetInstance_xBind_14(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.AddToFavoritesCommand;
            return true;
        }

        /// <summary>
        /// LabelChildIndexUp pairs with IncrementChildIndexCommand in 16. LabelChildIndexDown in 17
        /// pairs with DecrementChildIndexCommand in 18.
        /// </summary>
        private static bool TryGetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelChildIndexUp;
            return true;
        }

        private static bool TryGetInstance_xBind_16(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.IncrementChildIndexCommand;
            return true;
        }

        private static bool TryGetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelChildIndexDown;
            return true;
        }

        private static bool TryGetInstance_xBind_18(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.DecrementChildIndexCommand;
            return true;
        }

        /// <summary>
        /// LabelFindOnFloorplan pairs with FindOnFloorplanCommand in 20, the last of the label and
        /// command pairs read only from ViewModel.
        /// </summary>
        private static bool TryGetInstance_xBind_19(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelFindOnFloorplan;
            return true;
        }

        private static bool TryGetInstance_xBind_20(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.FindOnFloorplanCommand;
            return true;
        }

        private static bool TryGetInstance_xBind_21(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelFreeDraw;
            return true;
        }

        /// <summary>
        /// This is the first accessor that goes two levels deep. Through ?., a null ViewModel and a
        /// null RenderTargetBindeable both leave a null, so both cases return false with o null and
        /// a caller cannot tell them apart.
        /// </summary>
        private static bool TryGetInstance_xBind_22(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.FreeDrawing;
            return true;
        }

        /// <summary>
        /// This writes back rather than reads: it has no out value and changes nothing when either
        /// level is null. For example, a boxed true passes through ConvertValue as a bool, is
        /// unboxed, and sets FreeDrawing to true.
        /// </summary>
        private static bool TrySetInstance_xBind_22(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, object __value)
        {
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            // If the converted result is not a boxed bool, the (bool) unboxing throws before the
            // setter runs, so FreeDrawing keeps its previous value.
            a.FreeDrawing = (bool)Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(bool), __value);
            return true;
        }

        /// <summary>
        /// CanFreeDrawing comes from ViewModel, not RenderTargetBindeable. With
        /// RenderTargetBindeable null, this accessor still succeeds while 22 fails.
        /// </summary>
        private static bool TryGetInstance_xBind_23(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.CanFreeDrawing;
            return true;
        }

        /// <summary>
        /// LabelZoomOut is read from ViewModel, but the ZoomOutCommand it goes with in 25 comes
        /// from RenderTargetBindeable. A null RenderTargetBindeable therefore leaves the label
        /// available and the command not.
        /// </summary>
        private static bool TryGetInstance_xBind_24(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelZoomOut;
            return true;
        }

        private static bool TryGetInstance_xBind_25(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = a.ZoomOutCommand;
            return true;
        }

        /// <summary>
        /// MinZoomLevel is read here and again in 35, and MaxZoomLevel in 27 and 36. With an
        /// unchanged view model, the accessors in each pair return equal values.
        /// </summary>
        private static bool TryGetInstance_xBind_26(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.MinZoomLevel;
            return true;
        }

        private static bool TryGetInstance_xBind_27(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.MaxZoomLevel;
            return true;
        }

        /// <summary>
        /// CanvasScale has two get and set pairs, 28 and 38, with identical bodies. Writing through
        /// either one changes what both return on the next read.
        /// </summary>
        private static bool TryGetInstance_xBind_28(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.CanvasScale;
            return true;
        }

        private static bool TrySetInstance_xBind_28(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, object __value)
        {
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            // A value of 2.5 passes through ConvertValue as a double and is unboxed to 2.5 before
            // CanvasScale is assigned. A result that is not a boxed double throws at the cast and
            // assigns nothing.
            a.CanvasScale = (double)Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), __value);
            return true;
        }

        private static bool TryGetInstance_xBind_29(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.LabelZoomIn;
            return true;
        }

        /// <summary>
        /// ZoomInCommand sits on RenderTargetBindeable, mirroring ZoomOutCommand in 25, while
        /// LabelZoomIn in 29 sits on ViewModel.
        /// </summary>
        private static bool TryGetInstance_xBind_30(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = a.ZoomInCommand;
            return true;
        }

        /// <summary>
        /// This accessor combines two sources and needs both of them. If ToolboxBindeable is null,
        /// it returns false with o null even though PanelWidth was already read. The second source
        /// is reached by reading ViewModel again through ?. rather than by reusing a.
        /// </summary>
        private static bool TryGetInstance_xBind_31(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            double b = a.PanelWidth;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaToolboxBindeable c = ___tctx.ViewModel?.ToolboxBindeable;
            if ((c == null))
            {
                return false;
            }
            bool d = c.IsLooseNodesCategorySelected;
            // CalculateMenuColumnWidth is an instance method, so this result also depends on
            // ___tctx itself, not only on its ViewModel. For example, a PanelWidth of 300 with
            // IsLooseNodesCategorySelected true is passed as (300, true), and whatever it returns
            // becomes o.
            o = (object)___tctx.CalculateMenuColumnWidth(b, d);
            return true;
        }

        /// <summary>
        /// This returns RenderTargetBindeable itself. When that property is null, the result is
        /// true with o null, whereas 33 to 39 return false in the same situation.
        /// </summary>
        private static bool TryGetInstance_xBind_32(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaScreenBindeable a = ___tctx.ViewModel;
            if ((a == null))
            {
                return false;
            }
            o = a.RenderTargetBindeable;
            return true;
        }

        /// <summary>
        /// Mode is boxed by the object cast if it is a value type, like the other render-target
        /// values with an explicit cast.
        /// </summary>
        private static bool TryGetInstance_xBind_33(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.Mode;
            return true;
        }

        /// <summary>
        /// InsertPointPixelWidth is taken from RenderTargetBindeable as it is, with no scaling or
        /// conversion in this accessor.
        /// </summary>
        private static bool TryGetInstance_xBind_34(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.InsertPointPixelWidth;
            return true;
        }

        private static bool TryGetInstance_xBind_35(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.MinZoomLevel;
            return true;
        }

        private static bool TryGetInstance_xBind_36(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.MaxZoomLevel;
            return true;
        }

        /// <summary>
        /// DefaultZoomLevel is read separately from the minimum and maximum in 35 and 36. Nothing
        /// here checks that the default lies between them.
        /// </summary>
        private static bool TryGetInstance_xBind_37(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.DefaultZoomLevel;
            return true;
        }

        private static bool TryGetInstance_xBind_38(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = (object)a.CanvasScale;
            return true;
        }

        /// <summary>
        /// This matches TrySetInstance_xBind_28: both convert to double and write the same
        /// CanvasScale, so either can be used with the same effect.
        /// </summary>
        private static bool TrySetInstance_xBind_38(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, object __value)
        {
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            a.CanvasScale = (double)Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), __value);
            return true;
        }

        /// <summary>
        /// WorldAreaNodes is handed on exactly as the property returns it. This accessor neither
        /// wraps nor converts it.
        /// </summary>
        private static bool TryGetInstance_xBind_39(global::Valdator.Ixdevik.UnoPlatform.Presentation.WireSchemaView ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IEendraadschemaRenderTargetBindeable a = ___tctx.ViewModel?.RenderTargetBindeable;
            if ((a == null))
            {
                return false;
            }
            o = a.WorldAreaNodes;
            return true;
        }
    }
}
