/*
 * Wires the FlyOutNodeSelectionMenu control's markup to its code by building item templates,
 * exposing named elements through typed properties, and supplying one value reader per x:Bind
 * expression. Each template builder creates a fresh builder object and returns the element tree it
 * produces for the given owner and settings. Named elements are stored in per-name subject fields
 * (read through ElementInstance) and numbered holder fields (read through Instance), and the typed
 * properties only cast on read and store on write. Most binding readers pull a value from the
 * control's MenuBehaviour and report false when that object is absent, so callers can tell an
 * unreachable source from a null value. Refresh and stop-tracking handlers drive the control's
 * Bindings object.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    public sealed partial class FlyOutNodeSelectionMenu : UserControl
    {
        /// <summary>
        /// Produces one element tree for the data template named in the method's suffix. A new
        /// builder object is created on every call, so no builder state carries over between
        /// materializations. Each item built from this template gets its own tree from the same
        /// owner and settings pair. The method is static, so it depends only on its arguments and
        /// not on this control instance.
        /// </summary>
        private static UIElement Build_UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
        {
            return new global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.__FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
        }

        /// <summary>
        /// Same pattern as the first builder, but for the data template identified by this longer
        /// suffix. A fresh builder is created per call, so nothing is shared between the trees it
        /// returns.
        /// </summary>
        private static UIElement Build_UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
        {
            return new global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.__FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
        }

        /// <summary>
        /// Third template builder, identical in shape to the one above but bound to the template
        /// with this suffix. Keep the three builders in step if the builder's Build signature
        /// changes.
        /// </summary>
        private static UIElement Build_UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
        {
            return new global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.__FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
        }

        /// <summary>
        /// Signature (FrameworkElement, object) matches a loading-style event handler. It refreshes
        /// every x:Bind value first, then reapplies resource-dependent values, so resources are
        /// resolved against the freshly updated bindings rather than stale ones. Calling it again
        /// after __StopTracking brings the bindings back up to date.
        /// </summary>
        private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
        {
            this.Bindings.Update();
            this.Bindings.UpdateResources();
        }

        /// <summary>
        /// Routed-event handler that stops the Bindings object from following source changes. After
        /// this runs, bound elements keep their last values until Bindings.Update is called again,
        /// for example through __UpdateBindingsAndResources.
        /// </summary>
        private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            this.Bindings.StopTracking();
        }

        #region Subject accessors
        /// <summary>
        /// Typed view over the subject that holds the named element. The getter casts whatever
        /// ElementInstance currently holds. A null instance yields null, and an element of another
        /// type throws InvalidCastException. The setter writes straight back, so this property and
        /// its subject field never disagree. Every accessor in this region follows the same rule.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.ItemsRepeater CategoryList
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_CategoryListSubject.ElementInstance;
            }
            set
            {
                _CategoryListSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Same cast-on-read pattern for a second ItemsRepeater, stored in its own subject so the
        /// two lists can be set independently.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.ItemsRepeater CategorySetList
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_CategorySetListSubject.ElementInstance;
            }
            set
            {
                _CategorySetListSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Grid accessor. Its value is whatever the subject holds, so it stays null until the
        /// element has been assigned.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.Grid CategorySetTail
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.Grid)_CategorySetTailSubject.ElementInstance;
            }
            set
            {
                _CategorySetTailSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Despite the name, the code treats this element as a ScrollViewer. Anything stored in the
        /// subject must be a ScrollViewer, or the getter will throw.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.ScrollViewer Children
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_ChildrenSubject.ElementInstance;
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
                return (global::Microsoft.UI.Xaml.Controls.Grid)_ContainerSubject.ElementInstance;
            }
            set
            {
                _ContainerSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Typed as a Shapes.Path, not a control, so only shape members are available through this
        /// property.
        /// </summary>
        private global::Microsoft.UI.Xaml.Shapes.Path DragBlockedIcon
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Shapes.Path)_DragBlockedIconSubject.ElementInstance;
            }
            set
            {
                _DragBlockedIconSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Border accessor, separate from the TextBlock accessor below even though both relate to
        /// the same caption area, so each can be replaced on its own.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.Border DragCaption
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.Border)_DragCaptionSubject.ElementInstance;
            }
            set
            {
                _DragCaptionSubject.ElementInstance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Controls.TextBlock DragCaptionText
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.TextBlock)_DragCaptionTextSubject.ElementInstance;
            }
            set
            {
                _DragCaptionTextSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Image accessor. The cast fails if the subject holds an element of any other type.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.Image DragPreviewImage
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.Image)_DragPreviewImageSubject.ElementInstance;
            }
            set
            {
                _DragPreviewImageSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// This is a ColumnDefinition, which is a layout definition rather than a UIElement. It is
        /// still kept in a subject like the visual elements.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.ColumnDefinition FlyOutColumn
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ColumnDefinition)_FlyOutColumnSubject.ElementInstance;
            }
            set
            {
                _FlyOutColumnSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Grid accessor, distinct from CategorySetTail, with its own subject field.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.Grid FlyoutNodeTail
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.Grid)_FlyoutNodeTailSubject.ElementInstance;
            }
            set
            {
                _FlyoutNodeTailSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Third ItemsRepeater accessor. Like the others, it is null until its subject is assigned.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.ItemsRepeater FlyoutNodesList
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_FlyoutNodesListSubject.ElementInstance;
            }
            set
            {
                _FlyoutNodesListSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// ScrollViewer accessor, kept separate from Children.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.ScrollViewer NodeSetScroll
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_NodeSetScrollSubject.ElementInstance;
            }
            set
            {
                _NodeSetScrollSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Exposes the control's root as a UserControl through its own subject. Reads return
        /// whatever that subject was last given.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.UserControl Root
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.UserControl)_RootSubject.ElementInstance;
            }
            set
            {
                _RootSubject.ElementInstance = value;
            }
        }

        /// <summary>
        /// Numbered components use holder fields and their Instance member instead of subjects, but
        /// the rule is the same: the getter casts and the setter stores. _component_0 must hold a
        /// ColumnDefinition.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.ColumnDefinition _component_0
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ColumnDefinition)_component_0_Holder.Instance;
            }
            set
            {
                _component_0_Holder.Instance = value;
            }
        }

        /// <summary>
        /// Grid held by _component_1_Holder. This cast fails if any other type is stored there.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.Grid _component_1
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.Grid)_component_1_Holder.Instance;
            }
            set
            {
                _component_1_Holder.Instance = value;
            }
        }

        /// <summary>
        /// Holder-backed ItemsRepeater. The type is fixed by this cast, not by the number in the
        /// name.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_10
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_10_Holder.Instance;
            }
            set
            {
                _component_10_Holder.Instance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Controls.ScrollViewer _component_11
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_component_11_Holder.Instance;
            }
            set
            {
                _component_11_Holder.Instance = value;
            }
        }

        /// <summary>
        /// Rectangle shape. Several numbered components (2, 3, 12, 14, 17) share this type but each
        /// uses its own holder.
        /// </summary>
        private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_12
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_12_Holder.Instance;
            }
            set
            {
                _component_12_Holder.Instance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Controls.Grid _component_13
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.Grid)_component_13_Holder.Instance;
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
                return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_14_Holder.Instance;
            }
            set
            {
                _component_14_Holder.Instance = value;
            }
        }

        /// <summary>
        /// Path shape held in its own holder, separate from DragBlockedIcon's subject.
        /// </summary>
        private global::Microsoft.UI.Xaml.Shapes.Path _component_15
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Shapes.Path)_component_15_Holder.Instance;
            }
            set
            {
                _component_15_Holder.Instance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Controls.Border _component_16
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.Border)_component_16_Holder.Instance;
            }
            set
            {
                _component_16_Holder.Instance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_17
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_17_Holder.Instance;
            }
            set
            {
                _component_17_Holder.Instance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_2
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_2_Holder.Instance;
            }
            set
            {
                _component_2_Holder.Instance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_3
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_3_Holder.Instance;
            }
            set
            {
                _component_3_Holder.Instance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_4
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_4_Holder.Instance;
            }
            set
            {
                _component_4_Holder.Instance = value;
            }
        }

        /// <summary>
        /// The only accessor here whose cast targets a project type, LooseNodeSelector, rather than
        /// a framework type.
        /// </summary>
        private global::Valdator.Ixdevik.UnoPlatform.Controls.LooseNodeSelector _component_5
        {
            get
            {
                return (global::Valdator.Ixdevik.UnoPlatform.Controls.LooseNodeSelector)_component_5_Holder.Instance;
            }
            set
            {
                _component_5_Holder.Instance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_6
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_6_Holder.Instance;
            }
            set
            {
                _component_6_Holder.Instance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Controls.ScrollViewer _component_7
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_component_7_Holder.Instance;
            }
            set
            {
                _component_7_Holder.Instance = value;
            }
        }

        /// <summary>
        /// Button accessor. Its holder must contain a Button for reads to succeed.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.Button _component_8
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.Button)_component_8_Holder.Instance;
            }
            set
            {
                _component_8_Holder.Instance = value;
            }
        }

        private global::Microsoft.UI.Xaml.Controls.Grid _component_9
        {
            get
            {
                return (global::Microsoft.UI.Xaml.Controls.Grid)_component_9_Holder.Instance;
            }
            set
            {
                _component_9_Holder.Instance = value;
            }
        }
        #endregion

        #region Static functions

        /// <summary>
        /// Binding readers follow one contract. The out value is cleared first, and false is
        /// returned when MenuBehaviour is null, or true with the property value boxed into o
        /// otherwise. For example, with MenuBehaviour null, this returns false and o is null. With
        /// it set, o is RailBackground, even when that value is itself null. A null ___tctx would
        /// throw at the member access.
        /// </summary>
        private static global::System.Boolean TryGetInstance_xBind_1(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            // An out parameter must be assigned on every path, including the early false return,
            // so it is cleared before anything is read.
            o = default;
            // MenuBehaviour is read once into a local, so the null check and the property read use
            // the same object even if the member changes in between.
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.RailBackground;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_2(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.TabEdgeThickness;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_3(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.RailEdgeBrush;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_4(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            // Categories is handed over as a plain object. The consumer decides how to use it.
            o = xBindTarget.Categories;
            return true;
        }
        /// <summary>
        /// Unlike the other readers, this one reads the control's own LooseNodeSelector member with
        /// no null guard. It returns true even when that member is null, so callers never see false
        /// from this reader.
        /// </summary>
        private static global::System.Boolean TryGetInstance_xBind_5(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            o = ___tctx.LooseNodeSelector;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_6(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.LooseNodeVisibilty;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_7(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            // CategorySets is read the same way as Categories but feeds a different binding
            // target.
            o = xBindTarget.CategorySets;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_8(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.NodeSetBackground;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_9(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.ImportSymbolText;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_10(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            // The command object is passed through as is. This reader neither invokes it nor
            // checks whether it can run.
            o = xBindTarget.ImportSymbolCommand;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_11(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.ImportSymbolVisibility;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_12(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            // Same guard as the others. Visibility only flows through when MenuBehaviour exists.
            o = xBindTarget.CategorySetListVisibility;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_13(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.FlyOutNodes;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_14(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.FlyoutBackground;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.SeparatorBrush;
            return true;
        }
        private static global::System.Boolean TryGetInstance_xBind_16(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.FlyOutVisibility;
            return true;
        }
        /// <summary>
        /// This source does not come from the control. It reads the static
        /// AutomationIds.NodeSelectionMenu and ignores ___tctx entirely. It returns false when that
        /// static member is null, and otherwise returns its Pnl_VariantFlyout value.
        /// </summary>
        private static global::System.Boolean TryGetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.NodeSelectionMenu;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.Pnl_VariantFlyout;
            return true;
        }
        /// <summary>
        /// Reads the same FlyOutVisibility as reader 16. Each binding expression has its own
        /// reader, so two targets bound to one property get two readers.
        /// </summary>
        private static global::System.Boolean TryGetInstance_xBind_18(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.FlyOutVisibility;
            return true;
        }
        /// <summary>
        /// Same property as reader 8, kept separate because it serves a different binding target.
        /// </summary>
        private static global::System.Boolean TryGetInstance_xBind_19(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.NodeSetBackground;
            return true;
        }
        /// <summary>
        /// Third reader for SeparatorBrush, along with 15 and 21. Changing that property's name
        /// means updating all three.
        /// </summary>
        private static global::System.Boolean TryGetInstance_xBind_20(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.SeparatorBrush;
            return true;
        }
        /// <summary>
        /// Duplicate of reader 20 for another target, with the same null guard and the same result.
        /// </summary>
        private static global::System.Boolean TryGetInstance_xBind_21(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.SeparatorBrush;
            return true;
        }
        /// <summary>
        /// Reads MenuBehaviour's own Background, not the control's. With MenuBehaviour null, it
        /// returns false and leaves o null like the others.
        /// </summary>
        private static global::System.Boolean TryGetInstance_xBind_22(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu ___tctx, out global::System.Object o)
        {
            o = default;
            var xBindTarget = ___tctx.MenuBehaviour;
            if (xBindTarget is null)
                return false;
            o = xBindTarget.Background;
            return true;
        }
        #endregion
    }
}
