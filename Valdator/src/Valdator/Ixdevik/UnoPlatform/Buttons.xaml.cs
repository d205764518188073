/*
 * Builds the CheckBox and RadioButton styles for an application-wide resource dictionary, with
 * each method constructing one Style and returning it as object. The two full styles set
 * background, foreground, padding, minimum size, content alignment and a control template. The
 * remaining variants set only a few size and font values and take everything else from a base
 * style, which ResourceResolverSingleton finds by a key that ResourceStrings.GetString supplies.
 * Every Style, Setter and ControlTemplate is wrapped in __PreserveProperties before it is stored
 * or returned. Values that depend on another resource are assigned inside a lambda handed to the
 * XamlApply extension together with the new object, while constant values are set directly in the
 * object initializer.
 */
using System.Diagnostics.CodeAnalysis;
using global::Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml;
using Microsoft.UI;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Text;
using Windows.UI.Text;
using Valdator.Windows.Toolkit.UI.Controls.Themes;
using Microsoft.Xaml.Interactivity;
using Valdator.Windows.Toolkit.UI.Controls.Primitives;
namespace Valdator.Ixdevik.UnoPlatform
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Builds the full CheckBox style, which has its own template and no BasedOn, so its
			/// whole look comes from the setters below. The two attributes silence the trimmer's
			/// IL2026 and IL2111 warnings, which flag calls into members marked as needing
			/// unreferenced code and reflection access to annotated members.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object CreateCheckBoxStyle(object __ResourceOwner_1)
			{
				// The Style is created with all its setters in the initializer and passed straight
				// to __PreserveProperties, whose result is returned to the caller as a plain
				// object.
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style
				{
					// TargetType ties the style to CheckBox, so each setter below must name a
					// property that CheckBox has through itself or a base class such as Control or
					// FrameworkElement.
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.CheckBox),
					Setters =
					{
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// A transparent brush lets whatever sits behind the control show
							// through, and a new SolidColorBrush is built each time this method
							// runs.
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
							Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
						{
							// Only the property is set in the initializer, because the value comes
							// from a resource lookup that is done inside the lambda that follows.
							Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
						}, (global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							// The value is resolved from the key that ResourceStrings.GetString
							// returns and is stored as object, so the setter takes whatever that
							// resource holds. The RadioButton style uses the same key, so both
							// controls share one foreground.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								ResourceStrings.GetString(-1795122362),
								typeof(object),
								__ParseContext_);
						})),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Thickness runs left, top, right, bottom, so only the left side gets
							// 8 units of padding and the other three sides stay at 0.
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(8D, 0D, 0D, 0D)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// The cast boxes the value as Double, the type MinHeight holds, so a
							// control using this style is laid out at least 32 units tall unless a
							// local value overrides it.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
							Value = (global::System.Double)32D
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Content is pinned to the left and, with the next setter, centered
							// vertically, so a one-line label sits in the middle of the 32-unit
							// row.
							Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// The builder method is passed as a method group together with the
							// resource owner rather than called here, so it runs when the template
							// is used, not when the style is created.
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(
								__ResourceOwner_1,
								Build_ResDicΞ47_StyΞ6_Set_ValΞ0_ConTem
							))
						})
					}
				});
			}

			/// <summary>
			/// Creates a CheckBox style with no setters of its own. It only points BasedOn at the
			/// style found under one resource key, so it behaves as that style under another
			/// dictionary entry.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object CreateCheckBoxBasedOnStyle(object __ResourceOwner_1)
			{
				// XamlApply receives the new Style together with a lambda that gets it as __p1,
				// and the BasedOn lookup lives in that lambda.
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Style
				{
					// Only TargetType is set in the initializer, so the Setters collection stays
					// empty.
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.CheckBox)
				}, (global::Microsoft.UI.Xaml.Style __p1) =>
				{
					// The lookup result is cast to Style. A null result leaves BasedOn empty, and
					// a resource of any other type makes the cast throw InvalidCastException. The
					// three CheckBox variants below use the same key.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)
						global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							ResourceStrings.GetString(-1795106907),
							typeof(global::Microsoft.UI.Xaml.Style),
							__ParseContext_);
				}));
			}

			/// <summary>
			/// Creates a smaller CheckBox variant: only minimum height and font size are set here,
			/// and every other property falls through to the based-on style.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object CreateCompactCheckBoxStyle(object __ResourceOwner_1)
			{
				// The initializer carries the constant setters and the lambda fills in only
				// BasedOn, which keeps the fixed values apart from the resource lookup.
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.CheckBox),
					Setters =
					{
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Setters in a derived style win over BasedOn setters for the same
							// property. For example, if the base style sets MinHeight to 32, a
							// control with this style can still shrink to 24.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
							Value = (global::System.Double)24D
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// A font size of 13 is shared with the padded CheckBox variant and
							// with both smaller RadioButton variants.
							Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty,
							Value = (global::System.Double)13D
						})
					}
				}, (global::Microsoft.UI.Xaml.Style __p1) =>
				{
					// This is the same base key as in CheckBoxBasedOnStyle, so the resource under
					// that key is the common base for all four styles that use it.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)
						global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							ResourceStrings.GetString(-1795106907),
							typeof(global::Microsoft.UI.Xaml.Style),
							__ParseContext_);
				}));
			}

			/// <summary>
			/// Builds a variant that matches the compact one in height and font size but adds its
			/// own left padding.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object CreatePaddedCheckBoxStyle(object __ResourceOwner_1)
			{
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.CheckBox),
					Setters =
					{
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
							Value = (global::System.Double)24D
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Five units of left padding is narrower than the 8 the full CheckBox
							// style uses, and top, right and bottom stay at 0.
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(5D, 0D, 0D, 0D)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty,
							Value = (global::System.Double)13D
						})
					}
				}, (global::Microsoft.UI.Xaml.Style __p1) =>
				{
					// The base style is resolved from the shared CheckBox key, and the three
					// setters above take priority over it for the same properties.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)
						global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							ResourceStrings.GetString(-1795106907),
							typeof(global::Microsoft.UI.Xaml.Style),
							__ParseContext_);
				}));
			}

			/// <summary>
			/// Builds the densest CheckBox variant. Both minimum sizes are cleared, the text is
			/// small and semibold, and its foreground comes from a resource key that no other style
			/// here uses.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object CreateLabeledCheckBoxStyle(object __ResourceOwner_1)
			{
				// Unlike the other variants, this style sets seven properties, including a
				// foreground that needs its own nested XamlApply call.
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.CheckBox),
					Setters =
					{
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// MinWidth and MinHeight of 0 override any minimums the base style
							// sets, so the control measures only as large as its content and
							// template need.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
							Value = (global::System.Double)0D
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
							Value = (global::System.Double)0D
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Six units of left padding falls between the 5 and 8 used by the
							// other styles.
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(6D, 0D, 0D, 0D)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// The margin adds 1 unit above and 1 below, so two such controls
							// stacked in a panel end up 2 units apart because adjacent margins
							// add.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(0D, 1D, 0D, 1D)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// At 11, this is the smallest font size among these styles.
							Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty,
							Value = (global::System.Double)11D
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// The SemiBold weight comes from the FontWeights class in
							// Microsoft.UI.Text.
							Property = global::Microsoft.UI.Xaml.Controls.Control.FontWeightProperty,
							Value = global::Microsoft.UI.Text.FontWeights.SemiBold
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
						{
							// The foreground value is again set in the lambda below rather than in
							// the initializer, because it comes from a resource lookup.
							Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
						}, (global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							// This key differs from the one the full CheckBox and RadioButton
							// styles use, so this variant's text color is set apart from theirs.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								ResourceStrings.GetString(-1795120401),
								typeof(object),
								__ParseContext_);
						})),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// With no minimum height, vertical centering only shows when something
							// else makes the control taller than its content.
							Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
						})
					}
				}, (global::Microsoft.UI.Xaml.Style __p1) =>
				{
					// The base style is resolved from the shared CheckBox key, and the seven
					// setters above take priority over it.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)
						global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							ResourceStrings.GetString(-1795106907),
							typeof(global::Microsoft.UI.Xaml.Style),
							__ParseContext_);
				}));
			}

			/// <summary>
			/// Builds the full RadioButton style. It repeats the CheckBox style setter for setter,
			/// adds a MinWidth of 0 and uses its own template builder.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object CreateRadioButtonStyle(object __ResourceOwner_1)
			{
				// Like the CheckBox style, this one has no BasedOn, so no lambda is needed around
				// the Style itself.
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.RadioButton),
					Setters =
					{
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
							Value = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Setter
						{
							// The foreground is set in the lambda because its value is looked up,
							// not fixed.
							Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty
						}, (global::Microsoft.UI.Xaml.Setter __p1) =>
						{
							// The key is the same as the CheckBox style's foreground, so both full
							// styles draw text with the same resource.
							__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								ResourceStrings.GetString(-1795122362),
								typeof(object),
								__ParseContext_);
						})),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Uses the same 8-unit left padding as the CheckBox style.
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(8D, 0D, 0D, 0D)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Uses the same 32-unit floor as the CheckBox style.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
							Value = (global::System.Double)32D
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// MinWidth 0 is the one setter the CheckBox style lacks, and it lets
							// the width follow the content.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinWidthProperty,
							Value = (global::System.Double)0D
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Content is left-aligned and vertically centered, as in the CheckBox
							// style.
							Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,
							Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// The template comes from a different builder than the CheckBox one,
							// with the same resource owner passed through.
							Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
							Value = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(
								__ResourceOwner_1,
								Build_ResDicΞ52_StyΞ7_Set_ValΞ0_ConTem
							))
						})
					}
				});
			}

			/// <summary>
			/// Like CheckBoxBasedOnStyle but for RadioButton: it has no setters and takes BasedOn
			/// from a second key.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object CreateRadioButtonBasedOnStyle(object __ResourceOwner_1)
			{
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.RadioButton)
				}, (global::Microsoft.UI.Xaml.Style __p1) =>
				{
					// This key is shared with the compact and padded RadioButton variants, and a
					// resource of any type other than Style here makes the cast throw.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)
						global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							ResourceStrings.GetString(-1795107752),
							typeof(global::Microsoft.UI.Xaml.Style),
							__ParseContext_);
				}));
			}

			/// <summary>
			/// Applies the same two setters as the compact CheckBox variant, but to RadioButton.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object CreateCompactRadioButtonStyle(object __ResourceOwner_1)
			{
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.RadioButton),
					Setters =
					{
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Sets a 24-unit floor, as in the compact CheckBox variant.
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
							Value = (global::System.Double)24D
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty,
							Value = (global::System.Double)13D
						})
					}
				}, (global::Microsoft.UI.Xaml.Style __p1) =>
				{
					// The base style is resolved from the RadioButton key, and the two setters
					// above take priority over it.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)
						global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							ResourceStrings.GetString(-1795107752),
							typeof(global::Microsoft.UI.Xaml.Style),
							__ParseContext_);
				}));
			}

			/// <summary>
			/// Mirrors the padded CheckBox variant: a 24-unit floor, 5 units of left padding and a
			/// font size of 13.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			object CreatePaddedRadioButtonStyle(object __ResourceOwner_1)
			{
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(AppResources_4133df67617d0dcc276ae1651627fe86XamlApplyExtensions.AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply(new global::Microsoft.UI.Xaml.Style
				{
					TargetType = typeof(global::Microsoft.UI.Xaml.Controls.RadioButton),
					Setters =
					{
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,
							Value = (global::System.Double)24D
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							// Five units on the left only, as in the padded CheckBox variant.
							Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty,
							Value = new global::Microsoft.UI.Xaml.Thickness(5D, 0D, 0D, 0D)
						}),
						global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
						{
							Property = global::Microsoft.UI.Xaml.Controls.Control.FontSizeProperty,
							Value = (global::System.Double)13D
						})
					}
				}, (global::Microsoft.UI.Xaml.Style __p1) =>
				{
					// Every style in this class that sets BasedOn takes it from one of just two
					// keys, one for each control type.
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)
						global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
							ResourceStrings.GetString(-1795107752),
							typeof(global::Microsoft.UI.Xaml.Style),
							__ParseContext_);
				}));
			}
		}
	}
}
