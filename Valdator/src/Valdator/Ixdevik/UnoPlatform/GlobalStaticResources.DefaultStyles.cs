/*
 * Builds and caches the application-wide resource dictionary for the AppResources XAML file. The
 * first seven entries are converter objects created immediately, and every later entry is stored
 * as a WeakResourceInitializer that pairs this singleton with a factory method. The dictionary is
 * built once, on the first read of
 * AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary, whether the caller reads it
 * directly or goes through IXamlResourceDictionaryProvider, and the same instance is returned
 * after that. Style factories such as CreateToggleButtonStyle2 build a Style whose Template setter
 * holds a ControlTemplate, and that ControlTemplate points at a static builder method which
 * creates a fresh generated template object.
 */
namespace Valdator.Ixdevik.UnoPlatform 
{
	public sealed partial class GlobalStaticResources
	{
		internal sealed partial class ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86 : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			/// <summary>
			/// Factory for the entry registered at the end of the dictionary under the
			/// ResourceStrings key; it is handed to a WeakResourceInitializer rather than called
			/// during dictionary creation. The two trimming attributes suppress the IL2026 and
			/// IL2111 analyzer warnings for this method only. __ResourceOwner_1 is not used by the
			/// setters themselves; it is passed on to the ControlTemplate so that the template is
			/// tied to the owner supplied when the style is created.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object CreateToggleButtonStyle2(object __ResourceOwner_1)
			{
				// The style targets ToggleButton, so its setters only apply to
				// ToggleButton-derived controls that use it. Every setter and the template are
				// passed through __PreserveProperties, and the value that call returns is what
				// goes into the Setters collection. Padding Thickness(6, 0) gives 6 on the left
				// and right and 0 on the top and bottom, and CornerRadius(4) rounds all four
				// corners by 4. Height is fixed at 20 and Margin is 0. Content is aligned left and
				// centred vertically inside a 1-unit transparent border.
				var __style_41_PrimitiveExtensionVisitor = new global::Microsoft.UI.Xaml.Style{ TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton), Setters = 
				{
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, Value = (new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent))}),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>((new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty}).AppResources_4133df67617d0dcc276ae1651627fe86_XamlApply((__p1)=>
					{
						// The Foreground value is not written inline. Instead it is filled in by
						// the XamlApply callback on the new Setter, which looks up the key
						// "MyToggleButtonStyle" through the shared ResourceResolverSingleton,
						// using __ParseContext_ as the lookup context. In this dictionary that key
						// is registered with the CreateBrush00013E initializer. The requested type
						// is object, so whatever value the resolver finds for that key becomes the
						// setter's Value.
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("MyToggleButtonStyle", typeof(object), __ParseContext_);
					})),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, Value = (new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent))}),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = (new global::Microsoft.UI.Xaml.Thickness( 1D ))}),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, Value = 20D}),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, Value = (new global::Microsoft.UI.Xaml.Thickness( 0D ))}),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = (new global::Microsoft.UI.Xaml.Thickness( 6D, 0D ))}),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = (new global::Microsoft.UI.Xaml.CornerRadius( 4D ))}),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left}),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, Value = global::Microsoft.UI.Xaml.VerticalAlignment.Center}),
					global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter{ Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty, Value = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate( __ResourceOwner_1 , Build_ResDicΞ60_StyΞ10_Set_ValΞ0_ConTem) )})
				}};
				// The finished style is wrapped the same way as its setters, and that wrapped
				// style is what the WeakResourceInitializer receives for this entry.
				return global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(__style_41_PrimitiveExtensionVisitor);
			}
			/// <summary>
			/// Lazily built dictionary that backs this singleton. It is stored in the
			/// _AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary field, and all
			/// readers share that one instance once it exists.
			/// </summary>
			internal Microsoft.UI.Xaml.ResourceDictionary AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary
			{
				// The null check below is the only guard around construction. After the first
				// successful pass the getter just returns the cached field, so each entry is added
				// and CreationComplete runs once for the cached instance.
				get
				{
					// The field is assigned immediately after CreateWithCapacity, before any
					// entries are added. This means a nested read of this property during filling
					// would get the partly built dictionary rather than start a second build.
					if(_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary is null)
					{
						// Capacity 61 matches the 61 assignments that follow, the seven converters
						// plus the 54 initializer entries, so the dictionary is sized for all of
						// them up front.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary = global::Microsoft.UI.Xaml.ResourceDictionary.CreateWithCapacity(61);
						// IsParsing is switched on before the first entry is written, and
						// CreationComplete is called after the last one. Adding entries or setting
						// Source outside that bracket would break the order this getter keeps.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary.IsParsing = true;
						// Converters are built eagerly as concrete instances, unlike the entries
						// further down. A binding that names one of these keys gets this same
						// object every time it is resolved.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["inverseBooleanConverter"] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Util.InverseBooleanConverter>(new global::Valdator.Ixdevik.UnoPlatform.Util.InverseBooleanConverter());
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["base64ToImageConverter"] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Util.Base64ToImageConverter>(new global::Valdator.Ixdevik.UnoPlatform.Util.Base64ToImageConverter());
						// The key reads as an inverse visibility converter, but the value is a
						// BooleanToVisibilityConverter. Bindings get whatever behaviour that class
						// implements, not what the key name suggests.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["booleanInverseVisibilityConverter"] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Util.BooleanToVisibilityConverter>(new global::Valdator.Ixdevik.UnoPlatform.Util.BooleanToVisibilityConverter());
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["inverseBooleanToVisibilityConverter"] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Util.InverseBooleanToVisibilityConverter>(new global::Valdator.Ixdevik.UnoPlatform.Util.InverseBooleanToVisibilityConverter());
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["BoolToOpacityConverter"] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Util.BoolToOpacityConverter>(new global::Valdator.Ixdevik.UnoPlatform.Util.BoolToOpacityConverter());
						// A second BoolToOpacityConverter instance with explicit values: a true
						// input maps to opacity 0.5 and a false input to 1. The instance under
						// "BoolToOpacityConverter" keeps the class's own defaults, so choosing a
						// key chooses the mapping.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["BoolToOpacityConverter50"] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Util.BoolToOpacityConverter>(new global::Valdator.Ixdevik.UnoPlatform.Util.BoolToOpacityConverter{ TrueOpacity = 0.5D, FalseOpacity = 1D});
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["trimTrailingColonConverter"] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Valdator.Ixdevik.UnoPlatform.Util.TrimTrailingColonConverter>(new global::Valdator.Ixdevik.UnoPlatform.Util.TrimTrailingColonConverter());
						// From here on, each value is a WeakResourceInitializer wrapping this
						// singleton and a factory method, so the brush or style is produced by
						// that method when the key is resolved, not while the dictionary is being
						// filled. The method names and the keys do not follow a single naming
						// scheme, so the key a view uses decides which factory runs.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["MyToggleButtonToolbarStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushF2F4F7);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["MyToggleButtonPanelToolbarStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushFFFFFF);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_14_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushF7F8FB);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["MyToggleButtonStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrush00013E);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["MyToggleButtonStyleWithIcon"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrush00013EAccent);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["MyToggleButtonDisabledStylePanel"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushC42B1C);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_16_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushE3E6EC);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__ParentWindowKey"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushD6D9E1);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["LocalizationCodeProperty"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrush5B6470);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__IsAppContentKey"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrush8D95A3);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__WindowKey"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrush7A7A7A);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["imagee"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushFFFFFFSurface);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["Color_Value"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushEEF1F7);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["Uint_Value"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushDDE2EC);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["Double_Value"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushFFFFFFBackground);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_18_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushF7F8FBSurface);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["imageSource"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushE3E6ECBorder);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["image12350925954702089759SourceDisabled"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBrushTranslucentBlack);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_20_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateBorderStyle);
						// Two keys that differ only in the case of their first letter are
						// registered here with different factories, CreateBorderStyle and
						// BuildBorderStyle. A lookup must use the exact key text to get the
						// intended entry.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["Image12350925954702089759SourceDisabled"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildBorderStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_22_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildTitleTextStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_23_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildSubtitleTextStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_24_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildTextBlockAlignmentStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_25_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildCaptionTextStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_27_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildStackPanelStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["MyCheckBoxStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildTextBoxStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_28_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildBorderContainerStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_29_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildBadgeStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_30_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildBodyTextStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_31_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, BuildHintTextStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_32_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_38);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_33_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_39);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["MyRadioBtnStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_40);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["MyBorder"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_41);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["btnErrorStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_42);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["btnWarningStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_43);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["View"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_44);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["Skipped"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_45);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["h"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_46);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["w"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_47);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["NavigationViewMenuKey"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateCheckBoxStyle);
						// Keying by the CheckBox type instead of a string makes this an implicit
						// style. It applies to CheckBox controls in scope that set no explicit
						// Style, while the string-keyed CheckBox styles around it apply only where
						// they are named.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary[typeof(global::Microsoft.UI.Xaml.Controls.CheckBox)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateCheckBoxBasedOnStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_34_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateCompactCheckBoxStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_35_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreatePaddedCheckBoxStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_36_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateLabeledCheckBoxStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_37_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateRadioButtonStyle);
						// Implicit style for RadioButton, keyed by type in the same way as the
						// CheckBox entry above. Replacing this key with a string would stop it
						// applying automatically.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary[typeof(global::Microsoft.UI.Xaml.Controls.RadioButton)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateRadioButtonBasedOnStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_38_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateCompactRadioButtonStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_39_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreatePaddedRadioButtonStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_41_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateToggleButtonStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_42_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateLargeButtonStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_43_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateIconButtonStyle);
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary["__key_44_StyleExtensionVisitor"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateCompactButtonStyle);
						// The key for CreateToggleButtonStyle2 is obtained from ResourceStrings by
						// a numeric identifier at build time instead of being written inline, so
						// it is evaluated during this first construction like every other key.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary[global::ResourceStrings.GetString(-1795107802)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, CreateToggleButtonStyle2);
						// Source records the ms-resource URI of the XAML file this dictionary
						// represents. It is set after all entries and before CreationComplete.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary.Source = new global::System.Uri("ms-resource:/Files/Resources/AppResources.xaml");
						// Ends the IsParsing phase started above. It must remain the last step
						// before the dictionary is handed out, because the cached field is
						// returned as-is on every later read.
						_AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary.CreationComplete();
					}
					return _AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary;
				}
			}
			/// <summary>
			/// Static entry point for registering default styles. The IL2075 trimming warning is
			/// suppressed for this method. It casts the shared Instance to this singleton type and
			/// forwards to the private instance method.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2075")]
			public static void RegisterDefaultStyles_AppResources_4133df67617d0dcc276ae1651627fe86()
			{
				((ResourceDictionarySingleton__AppResources_4133df67617d0dcc276ae1651627fe86)Instance).RegisterDefaultStyles_AppResources_4133df67617d0dcc276ae1651627fe86_Core();
			}

			/// <summary>
			/// Instance-side counterpart of the static registration method. It is reachable from
			/// outside only through that static wrapper.
			/// </summary>
			private void RegisterDefaultStyles_AppResources_4133df67617d0dcc276ae1651627fe86_Core()
			{
			}

			/// <summary>
			/// Explicit interface implementation that returns the same lazily built dictionary. A
			/// caller that knows this object only as IXamlResourceDictionaryProvider still triggers
			/// the first build and then shares the cached instance.
			/// </summary>
			global::Microsoft.UI.Xaml.ResourceDictionary global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary() => AppResources_4133df67617d0dcc276ae1651627fe86_ResourceDictionary;
			/// <summary>
			/// Template builder with the signature that ControlTemplate expects. Each call creates
			/// a new generated template object and returns the root UIElement from its Build
			/// method, so every control that applies the template gets its own visual tree. The
			/// owner and materialization settings are passed through unchanged.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ47_StyΞ6_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new global::Valdator.Ixdevik.UnoPlatform.__Resources.__AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ47_StyΞ6_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}
			/// <summary>
			/// Same pattern as the builder above, for a different generated template class. Because
			/// each call creates a fresh instance, no template state is shared between controls
			/// that use it.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ52_StyΞ7_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new global::Valdator.Ixdevik.UnoPlatform.__Resources.__AppResources_4133df67617d0dcc276ae1651627fe86.__ResDicΞ52_StyΞ7_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}
		}
	}
}
