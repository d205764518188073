/*
 * Builds the Style objects for a XAML resource dictionary, one private Build method per style,
 * each returning the finished Style as object. Every method creates a Style with a TargetType and
 * adds Setters in a fixed order, wrapping each setter and the final style in __PreserveProperties.
 * Literal values such as thicknesses, sizes and alignments are assigned directly. Brushes and base
 * styles are instead looked up by resource key through
 * ResourceResolverSingleton.ResolveResourceStatic with the shared __ParseContext_, inside a
 * XamlApply lambda. The styles that set BasedOn therefore need their base style key to resolve as
 * a Style when they are built.
 */
using System.CodeDom.Compiler;
using Valdator.Ixdevik;
using Microsoft.UI.Xaml;
using Valdator.Ixdevik.UnoPlatform;
using Uno.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86 : Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Builds the Border style: a one-pixel border with 3-pixel rounded corners, padding, a
			/// top margin, and a border brush and background taken from theme resources instead of
			/// fixed colors.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildBorderStyle(object __ResourceOwner_1)
			{
				// TargetType restricts the style to Border and its subclasses. Every setter below
				// must name a property that Border has, either its own or one inherited from
				// FrameworkElement.
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Border)
				};
				// The brush is not known when the setter is created, so Value is filled in by the
				// XamlApply lambda from a resource key. Changing the key changes the brush without
				// touching this method.
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty,
				}.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
														ResourceStrings.GetString(-1795120478), typeof(object),
														__ParseContext_);
				})));
				// Thickness(1) is uniform: it sets left, top, right and bottom to 1 each.
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Border.BorderThicknessProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(1)
				}));
				// CornerRadius(3) rounds all four corners by 3 pixels.
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty,
					Value = new global::Microsoft.UI.Xaml.CornerRadius(3)
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// Background is set through the Border property, which fills the panel.
					Property = global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty,
				}.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
														ResourceStrings.GetString(-1795107237), typeof(object),
														__ParseContext_);
				})));
				// Thickness arguments are left, top, right, bottom, so this gives 10 on the sides,
				// 8 on top and 10 below.
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Border.PaddingProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(10, 8, 10, 10)
				}));
				// A top-only margin of 8 separates stacked bordered panels vertically without
				// adding space at their sides.
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0, 8, 0, 0)
				}));
				// The style is returned as object, so callers that need a Style must cast it.
				return __PreserveProperties(style);
			}
			/// <summary>
			/// Builds the title TextBlock style: semibold 15-point text with a themed foreground
			/// and 10 pixels of space below.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildTitleTextStyle(object __ResourceOwner_1)
			{
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)
				};
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
					Value = global::Microsoft.UI.Text.FontWeights.SemiBold
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// The value is written as a double literal because FontSize is a double
					// property and Setter.Value holds it as a boxed object.
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
					Value = 15.0
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// Foreground is resolved from a resource key. The subtitle style uses the same
					// key, so both styles follow one brush.
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
				}.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
														ResourceStrings.GetString(-1795120401), typeof(object),
														__ParseContext_);
				})));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 10)
				}));
				return __PreserveProperties(style);
			}
			/// <summary>
			/// Builds the subtitle style. It matches the title in weight and color, but is smaller
			/// at 12 and has a 6-pixel bottom margin instead of 10.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildSubtitleTextStyle(object __ResourceOwner_1)
			{
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)
				};
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontWeightProperty,
					Value = global::Microsoft.UI.Text.FontWeights.SemiBold
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
					Value = 12.0
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
				}.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
														ResourceStrings.GetString(-1795120401), typeof(object),
														__ParseContext_);
				})));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 6)
				}));
				return __PreserveProperties(style);
			}
			/// <summary>
			/// Builds a TextBlock style for labels that sit beside other content: vertically
			/// centered and right-aligned within their slot.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildTextBlockAlignmentStyle(object __ResourceOwner_1)
			{
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)
				};
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Right
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// Left 4, top 4, right 8, bottom 2. The larger right margin keeps
					// right-aligned text off whatever follows it.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(4, 4, 8, 2)
				}));
				return __PreserveProperties(style);
			}
			/// <summary>
			/// Builds the caption style: 12-point left-aligned text in its own themed color,
			/// trimmed when it does not fit.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildCaptionTextStyle(object __ResourceOwner_1)
			{
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)
				};
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
					Value = 12.0
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// This key differs from the one the title and subtitle styles use, so captions
					// can be colored separately.
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
				}.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(__p1 =>
				{
					__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
														ResourceStrings.GetString(-1795107316), typeof(object),
														__ParseContext_);
				})));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
					Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(2, 0, 0, 2)
				}));
				// CharacterEllipsis cuts overflowing text at a character boundary and shows an
				// ellipsis, so long captions stay on their line.
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.TextTrimmingProperty,
					Value = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis
				}));
				return __PreserveProperties(style);
			}
			/// <summary>
			/// Builds the StackPanel style, whose only setter puts 2 pixels of spacing between
			/// adjacent children.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildStackPanelStyle(object __ResourceOwner_1)
			{
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.StackPanel)
				};
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.StackPanel.SpacingProperty,
					Value = 2.0
				}));
				return __PreserveProperties(style);
			}
			/// <summary>
			/// Builds the TextBox style: a minimum height of 32 and zero margin.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildTextBoxStyle(object __ResourceOwner_1)
			{
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBox)
				};
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// MinHeight sets a floor, not a fixed height, so a TextBox can still grow
					// taller, for example with multi-line content.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
					Value = 32.0
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// Thickness(0) zeroes all four sides. Any spacing around a TextBox then has to
					// come from its container, such as the StackPanel spacing.
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0)
				}));
				return __PreserveProperties(style);
			}
			/// <summary>
			/// Builds a Border container style that adds only padding and a bottom margin, and
			/// takes everything else from a resolved base style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildBorderContainerStyle(object __ResourceOwner_1)
			{
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Border)
				};
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Border.PaddingProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(12, 6, 12, 8)
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 4)
				}));
				// BasedOn is set after the setters, on the whole style. The base style's setters
				// apply to any property not set here; padding and margin here override the base
				// for those two properties. The cast throws if the key resolves to a non-Style
				// object.
				return __PreserveProperties(style.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(__p1 =>
				{
					__p1.BasedOn = (Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
						ResourceStrings.GetString(-1795120359), typeof(Microsoft.UI.Xaml.Style),
						__ParseContext_);
				}));
			}
			/// <summary>
			/// Builds the badge style: a Border based on another resolved style, with tighter
			/// padding (8 on the sides, 5 top and bottom) and a 3-pixel top margin.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildBadgeStyle(object __ResourceOwner_1)
			{
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Border)
				};
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.Border.PaddingProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(8, 5, 8, 5)
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0, 3, 0, 0)
				}));
				// This base-style key differs from the container style's key, so badges and
				// containers inherit from different base styles.
				return __PreserveProperties(style.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(__p1 =>
				{
					__p1.BasedOn = (Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
						ResourceStrings.GetString(-1795107153), typeof(Microsoft.UI.Xaml.Style),
						__ParseContext_);
				}));
			}
			/// <summary>
			/// Builds the body text style: 13-point TextBlock text with a 3-pixel bottom margin,
			/// inheriting its other settings from a resolved base style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildBodyTextStyle(object __ResourceOwner_1)
			{
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)
				};
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
					Value = 13.0
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 3)
				}));
				// Properties such as weight or foreground come from the base style resolved here.
				// If the key resolves to null, BasedOn stays empty and only these two setters
				// apply.
				return __PreserveProperties(style.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(__p1 =>
				{
					__p1.BasedOn = (Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
						ResourceStrings.GetString(-1795121730), typeof(Microsoft.UI.Xaml.Style),
						__ParseContext_);
				}));
			}
			/// <summary>
			/// Builds the hint text style. It has the same shape as the body text style but uses an
			/// 11-point size and its own base-style key.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object BuildHintTextStyle(object __ResourceOwner_1)
			{
				Style style = new Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock)
				};
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					// At 11.0, hints are the smallest text in these styles. Sizes run 15 (title),
					// 13 (body), 12 (subtitle and caption), then 11.
					Property = global::Microsoft.UI.Xaml.Controls.TextBlock.FontSizeProperty,
					Value = 11.0
				}));
				style.Setters.Add(__PreserveProperties(new global::Microsoft.UI.Xaml.Setter
				{
					Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
					Value = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 3)
				}));
				// BasedOn is resolved through the same resolver and parse context as the other
				// base styles. The key must name a Style visible from this dictionary when the
				// hint style is built.
				return __PreserveProperties(style.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(__p1 =>
				{
					__p1.BasedOn = (Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
						ResourceStrings.GetString(-1795107006), typeof(Microsoft.UI.Xaml.Style),
						__ParseContext_);
				}));
			}
		}
	}
}
