/*
 * Builds XAML Style objects for TextBlock, TextBox and Button, one per Get_ method, and each call
 * creates a new Style, adds its Setters and returns it as object. Some styles take a base Style or
 * a Foreground value from ResourceResolverSingleton. It looks up a key string returned by
 * ResourceStrings.GetString and resolves it within __ParseContext_. Get_41 to Get_44 pass one
 * foreground key, and Get_46 and Get_47 pass another, so changing either resource recolors every
 * style that uses it.
 */
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform
{
    public sealed partial class GlobalStaticResources
    {
        internal sealed partial class ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86
        {
            /// <summary>
            /// Thickness arguments run left, top, right, bottom, so this TextBlock gets 2 units of
            /// space on the left, 6 on the right and none above or below, at font size 12.
            /// </summary>
            private object Get_38(object resourceOwner)
            {
                var style = new Style { TargetType = typeof(TextBlock) };
                style.Setters.Add(new Setter(TextBlock.FontSizeProperty, 12d));
                style.Setters.Add(new Setter(FrameworkElement.MarginProperty, new Thickness(2d, 0d, 6d, 0d)));
                // BasedOn is set after the Setters, but the order does not matter, because local
                // Setters always override base-style Setters for the same property. The cast
                // throws InvalidCastException if the resolved resource is not a Style, and a null
                // result leaves BasedOn null.
                style.BasedOn = (Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795106983), typeof(Style), __ParseContext_);
                return style;
            }

            private object Get_39(object resourceOwner)
            {
                var style = new Style { TargetType = typeof(TextBox) };
                // MinHeight 0 lets the box shrink to its content plus padding. The margin adds
                // only 1 unit above and below.
                style.Setters.Add(new Setter(FrameworkElement.MinHeightProperty, 0d));
                style.Setters.Add(new Setter(FrameworkElement.MarginProperty, new Thickness(0d, 1d, 0d, 1d)));
                // Padding is asymmetric: 8 on the left and 6 on the right, with 5 on the top and
                // bottom.
                style.Setters.Add(new Setter(Control.PaddingProperty, new Thickness(8d, 5d, 6d, 5d)));
                style.Setters.Add(new Setter(Control.FontSizeProperty, 13d));
                style.BasedOn = (Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795122565), typeof(Style), __ParseContext_);
                return style;
            }

            private object Get_40(object resourceOwner)
            {
                var style = new Style { TargetType = typeof(Button) };
                // Height and MinHeight are both 29, which pins the button at 29 units tall.
                // MinWidth 0 lets it be as narrow as its content plus 4 units of side padding
                // allows.
                style.Setters.Add(new Setter(FrameworkElement.HeightProperty, 29d));
                style.Setters.Add(new Setter(FrameworkElement.MinHeightProperty, 29d));
                style.Setters.Add(new Setter(FrameworkElement.MinWidthProperty, 0d));
                style.Setters.Add(new Setter(Control.PaddingProperty, new Thickness(4d, 0d)));
                return style;
            }

            /// <summary>
            /// This style matches Get_41 except that it uses font size 11 and sets no MinWidth.
            /// </summary>
            private object Get_41(object resourceOwner)
            {
                var style = new Style { TargetType = typeof(TextBlock) };
                style.Setters.Add(new Setter(TextBlock.FontSizeProperty, 12d));
                style.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.SemiBold));
                // The resource is resolved as typeof(object), and whatever value comes back goes
                // to the Setter unconverted.
                style.Setters.Add(new Setter(TextBlock.ForegroundProperty, global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120401), typeof(object), __ParseContext_)));
                style.Setters.Add(new Setter(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center));
                // MinWidth 40 keeps short labels at least 40 units wide, so neighbouring content
                // lines up.
                style.Setters.Add(new Setter(FrameworkElement.MinWidthProperty, 40d));
                return style;
            }

            private object Get_42(object resourceOwner)
            {
                var style = new Style { TargetType = typeof(TextBlock) };
                style.Setters.Add(new Setter(TextBlock.FontSizeProperty, 11d));
                style.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.SemiBold));
                style.Setters.Add(new Setter(TextBlock.ForegroundProperty, global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120401), typeof(object), __ParseContext_)));
                style.Setters.Add(new Setter(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center));
                return style;
            }

            /// <summary>
            /// Get_43 and Get_44 differ only in size and bottom spacing: 15 with an 8-unit bottom
            /// margin, and 13 with a 4-unit bottom margin.
            /// </summary>
            private object Get_43(object resourceOwner)
            {
                var style = new Style { TargetType = typeof(TextBlock) };
                style.Setters.Add(new Setter(TextBlock.FontSizeProperty, 15d));
                style.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.SemiBold));
                style.Setters.Add(new Setter(TextBlock.ForegroundProperty, global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120401), typeof(object), __ParseContext_)));
                style.Setters.Add(new Setter(FrameworkElement.MarginProperty, new Thickness(0d, 0d, 0d, 8d)));
                return style;
            }

            private object Get_44(object resourceOwner)
            {
                var style = new Style { TargetType = typeof(TextBlock) };
                style.Setters.Add(new Setter(TextBlock.FontSizeProperty, 13d));
                style.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.SemiBold));
                style.Setters.Add(new Setter(TextBlock.ForegroundProperty, global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120401), typeof(object), __ParseContext_)));
                style.Setters.Add(new Setter(FrameworkElement.MarginProperty, new Thickness(0d, 0d, 0d, 4d)));
                return style;
            }

            /// <summary>
            /// Only the font size is set, so foreground, weight and margin come from the
            /// TextBlock's defaults or from inheritance.
            /// </summary>
            private object Get_45(object resourceOwner)
            {
                var style = new Style { TargetType = typeof(TextBlock) };
                style.Setters.Add(new Setter(TextBlock.FontSizeProperty, 13d));
                return style;
            }

            private object Get_46(object resourceOwner)
            {
                var style = new Style { TargetType = typeof(TextBlock) };
                style.Setters.Add(new Setter(TextBlock.FontSizeProperty, 13d));
                // This foreground key is different from the one used by Get_41 through Get_44.
                style.Setters.Add(new Setter(TextBlock.ForegroundProperty, global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795107316), typeof(object), __ParseContext_)));
                return style;
            }

            /// <summary>
            /// This style is the same as Get_46 but with font size 11 instead of 13.
            /// </summary>
            private object Get_47(object resourceOwner)
            {
                var style = new Style { TargetType = typeof(TextBlock) };
                style.Setters.Add(new Setter(TextBlock.FontSizeProperty, 11d));
                style.Setters.Add(new Setter(TextBlock.ForegroundProperty, global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795107316), typeof(object), __ParseContext_)));
                return style;
            }
        }
    }
}
