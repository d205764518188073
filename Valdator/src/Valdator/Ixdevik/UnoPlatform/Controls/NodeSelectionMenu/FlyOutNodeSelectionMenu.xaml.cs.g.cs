#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Shapes;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    public sealed partial class FlyOutNodeSelectionMenu : UserControl
    {
        private partial class __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5
        {
            public partial class __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTem
            {
                private delegate bool XBindGetter(ICategoryBindable source, out object value);

                public UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings)
                {
                    this.__ResourceOwner_1 = __ResourceOwner_1;

                    Grid fph_image_logo_container = new Grid
                    {
                        HorizontalAlignment = HorizontalAlignment.Left,
                        VerticalAlignment = VerticalAlignment.Center,
                        Padding = new Thickness(0.0),
                        Margin = new Thickness(0.0),
                    };

                    ColumnDefinition column = new ColumnDefinition();
                    _component_0 = column;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(column, ColumnDefinition.WidthProperty, ResourceStrings.GetString(-1795129224), false, false, GlobalStaticResources.__ParseContext_);
                    fph_image_logo_container.ColumnDefinitions.Add(column);

                    RowDefinition row = new RowDefinition();
                    _component_2 = row;
                    global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(row, RowDefinition.HeightProperty, ResourceStrings.GetString(-1795128910), false, false, GlobalStaticResources.__ParseContext_);
                    fph_image_logo_container.RowDefinitions.Add(row);

                    Image image = new Image
                    {
                        Margin = new Thickness(0.0),
                    };
                    _component_3 = image;
                    image.SetBinding(Image.SourceProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_23, null /* change path: hidden string */));
                    ApplyBaseUri(image);
                    fph_image_logo_container.Children.Add(image);

                    Rectangle bottomLine = new Rectangle
                    {
                        Height = 1.0,
                        VerticalAlignment = VerticalAlignment.Bottom,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        IsHitTestVisible = false,
                    };
                    _component_4 = bottomLine;
                    bottomLine.SetBinding(Shape.FillProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_24, null /* change path: hidden string */));
                    ApplyBaseUri(bottomLine);
                    fph_image_logo_container.Children.Add(bottomLine);

                    Rectangle topBorder = new Rectangle
                    {
                        VerticalAlignment = VerticalAlignment.Top,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        IsHitTestVisible = false,
                    };
                    _component_5 = topBorder;
                    topBorder.SetBinding(FrameworkElement.HeightProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_25, null /* change path: hidden string */));
                    topBorder.SetBinding(Shape.FillProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_26, null /* change path: hidden string */));
                    ApplyBaseUri(topBorder);
                    fph_image_logo_container.Children.Add(topBorder);

                    Rectangle bottomBorder = new Rectangle
                    {
                        VerticalAlignment = VerticalAlignment.Bottom,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        IsHitTestVisible = false,
                    };
                    _component_6 = bottomBorder;
                    bottomBorder.SetBinding(FrameworkElement.HeightProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_27, null /* change path: hidden string */));
                    bottomBorder.SetBinding(Shape.FillProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_28, null /* change path: hidden string */));
                    ApplyBaseUri(bottomBorder);
                    fph_image_logo_container.Children.Add(bottomBorder);

                    Rectangle rightBorder = new Rectangle
                    {
                        HorizontalAlignment = HorizontalAlignment.Right,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        IsHitTestVisible = false,
                    };
                    _component_7 = rightBorder;
                    rightBorder.SetBinding(FrameworkElement.WidthProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_29, null /* change path: hidden string */));
                    rightBorder.SetBinding(Shape.FillProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_30, null /* change path: hidden string */));
                    ApplyBaseUri(rightBorder);
                    fph_image_logo_container.Children.Add(rightBorder);

                    _component_1 = fph_image_logo_container;
                    fph_image_logo_container.SetBinding(FrameworkElement.TagProperty, CreateXBind(BindingMode.OneTime, TryGetInstance_xBind_31, null));
                    fph_image_logo_container.SetBinding(Panel.BackgroundProperty, CreateXBind(BindingMode.OneWay, TryGetInstance_xBind_32, null /* change path: hidden string */));

                    var owner = (__ResourceOwner_1 as global::Uno.UI.DataBinding.IWeakReferenceProvider).WeakReference;
                    fph_image_logo_container.Tapped += new __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler(owner).Invoke;
                    fph_image_logo_container.PointerEntered += new __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler(owner).Invoke;
                    fph_image_logo_container.PointerMoved += new __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler(owner).Invoke;
                    fph_image_logo_container.PointerExited += new __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler(owner).Invoke;

                    fph_image_logo_container.SetBinding(ToolTipService.ToolTipProperty, CreateXBind(BindingMode.OneTime, TryGetInstance_xBind_33, null));
                    ApplyBaseUri(fph_image_logo_container);

                    __rootInstance = fph_image_logo_container;
                    // Bindings without change paths follow the selection and hover of the tile's category (see ViewModelBindingsRefresher).
                    global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher.Attach(fph_image_logo_container, () => Components.Reapply(Panel.BackgroundProperty, Shape.FillProperty));
                    if(__rootInstance is FrameworkElement __rootInstanceFE)
                    {
                        __rootInstanceFE.Loading += __UpdateBindingsAndResources;
                        __rootInstanceFE.Unloaded += __StopTracking;
                    }
                    if(__rootInstance is DependencyObject __rootInstanceDO)
                    {
                        if(NameScope.GetNameScope(__rootInstanceDO) == null)
                        {
                            NameScope.SetNameScope(__rootInstanceDO, __nameScope);
                            __nameScope.Owner = __rootInstanceDO;
                        }
                        global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceDO, this);
                    }
                    return __rootInstance;
                }

                private static BindingBase CreateXBind(BindingMode mode, XBindGetter getter, string propertyPath)
                {
                    Binding binding = new Binding { Mode = mode };
                    string[] propertyPaths = propertyPath == null ? null : new[] { propertyPath };
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
                        binding,
                        null,
                        context =>
                        {
                            ICategoryBindable bindable = context as ICategoryBindable;
                            if (bindable == null)
                            {
                                return (false, null);
                            }
                            object value;
                            if (!getter(bindable, out value))
                            {
                                return (false, null);
                            }
                            return (true, value);
                        },
                        null,
                        propertyPaths);
                }

                private static void ApplyBaseUri(FrameworkElement element)
                {
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795128775));
                }

                private ColumnDefinition _component_0
                {
                    get
                    {
                        return (ColumnDefinition)this._component_0_Holder.Instance;
                    }
                    set
                    {
                        this._component_0_Holder.Instance = value;
                    }
                }

                private Grid _component_1
                {
                    get
                    {
                        return (Grid)this._component_1_Holder.Instance;
                    }
                    set
                    {
                        this._component_1_Holder.Instance = value;
                    }
                }

                private RowDefinition _component_2
                {
                    get
                    {
                        return (RowDefinition)this._component_2_Holder.Instance;
                    }
                    set
                    {
                        this._component_2_Holder.Instance = value;
                    }
                }

                private Image _component_3
                {
                    get
                    {
                        return (Image)this._component_3_Holder.Instance;
                    }
                    set
                    {
                        this._component_3_Holder.Instance = value;
                    }
                }

                private Rectangle _component_4
                {
                    get
                    {
                        return (Rectangle)this._component_4_Holder.Instance;
                    }
                    set
                    {
                        this._component_4_Holder.Instance = value;
                    }
                }

                private Rectangle _component_5
                {
                    get
                    {
                        return (Rectangle)this._component_5_Holder.Instance;
                    }
                    set
                    {
                        this._component_5_Holder.Instance = value;
                    }
                }
            }
        }
    }
}
