/*
 * Builds the visual tree for a button template used by MainPage and forwards a button click to the
 * page. Build creates a Grid root holding a black Border overlay with zero opacity and a centered
 * ContentPresenter, and binds their background, corner radius, content and padding to the
 * templated parent. The nested TemplateScope callbacks then register the named parts in a
 * per-instance NameScope and store them in ElementNameSubject fields, so visual state setters can
 * reach the overlay through the subject rather than a name lookup. The CommonStates group holds
 * Normal, PointerOver and Pressed, and the last two build their overlay setters only when the
 * state is first needed. A separate handler class reaches MainPage through a weak reference.
 */
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 108 // new keyword hiding
#nullable restore
#pragma warning disable 856
#pragma warning disable 105
using Valdator.Math;
using System.Data;
using System.IO;
using System.Timers;
using Uno.Extensions.Navigation;
using Windows.Storage;
using Windows.Storage.Pickers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Extensions.Logging;
using Uno.Extensions.Logging;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		private partial class __MainPage_5dd87968365069442752a640ec86f4f0
		{
			/// <summary>
			/// Builds one template tree per Build call. The name scope, subjects and __rootInstance
			/// are per-instance fields, and Build overwrites __rootInstance, so the named parts
			/// belong to the most recent tree built by this instance.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global :: System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
			public class __PagΞ0_GriΞ0_TabVie_TabStrFooΞ0_StaPanΞ0_But_TemΞ0_ConTem
			{
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_MainPage_5dd87968365069442752a640ec86f4f0 = "ms-appx:///";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_MainPage_5dd87968365069442752a640ec86f4f0 = "ms-appx:///Presentation/MainPage.xaml";


				private object __ResourceOwner_1;

				/// <summary>
				/// Set at the end of Build to the finished Grid and returned from it. It is null
				/// until Build has run.
				/// </summary>
				private Microsoft.UI.Xaml.UIElement __rootInstance = null;
				/// <summary>
				/// Attached to the root Grid when that Grid has no scope of its own. The
				/// TemplateScope callbacks register HoverOverlay, CommonStates and the three states
				/// here.
				/// </summary>
				private Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();

				/// <summary>
				/// Each subject holds one named element, assigned through the matching private
				/// property below. The PointerOver and Pressed setters target _HoverOverlaySubject
				/// itself, so they resolve to whatever Border the subject holds when they are
				/// applied.
				/// </summary>
				private Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

				private Microsoft.UI.Xaml.Data.ElementNameSubject _HoverOverlaySubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

				private Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

				private Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

				private Microsoft.UI.Xaml.Data.ElementNameSubject _PressedSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();


				public __PagΞ0_GriΞ0_TabVie_TabStrFooΞ0_StaPanΞ0_But_TemΞ0_ConTem()
				{
				}

				/// <summary>
				/// Builds the overlay first and then the presenter, so the presenter is added
				/// second and drawn above the overlay. The root is applied last, which lets
				/// ApplyRootGrid install the visual states on a Grid that already has both
				/// children.
				/// </summary>
				public Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings)
				{
					var __that = this;
					// The scope's methods are passed as apply callbacks. Both owner and __that
					// point back to this builder, so the callbacks can write into its name scope
					// and subject fields.
					var __scope = new TemplateScope();
					__scope.owner = this;
					__scope.__that = this;
					this.__ResourceOwner_1 = __ResourceOwner_1;

					var __ownerView_3 = this;

					// Grid (Microsoft.UI.Xaml.Controls.Grid)

					var __rootInstance = new global::Microsoft.UI.Xaml.Controls.Grid
					{
					};

					global::Microsoft.UI.Xaml.FrameworkElement
					@__rootInstance_CasΞ830692bΞ2 = @__rootInstance
					;
					// Keeps the Grid in parsing mode while its children are added. The matching
					// CreationComplete call comes at the end of ApplyRootGrid.
					@__rootInstance_CasΞ830692bΞ2.IsParsing = true;
					((global::Microsoft.UI.Xaml.Controls.Panel)@__rootInstance).Children.Add((global::Microsoft.UI.Xaml.UIElement)global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border
					{
						// The overlay starts fully transparent. Normal has no setters, so this is
						// the overlay's state whenever neither PointerOver nor Pressed applies.
						IsParsing = true,
						Name = ResourceStrings.GetString(-1795044298),
						Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Black),
						Opacity = 0.0D,
					}
					, new MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler6(__scope.ApplyHoverOverlay)
					)));

					// ContentPresenter (Microsoft.UI.Xaml.Controls.ContentPresenter)

					var __rootInstance_1 = new global::Microsoft.UI.Xaml.Controls.ContentPresenter
					{
					};

					global::Microsoft.UI.Xaml.FrameworkElement
					@__rootInstance_1_CasΞ830692bΞ3 = @__rootInstance_1
					;
					// Parsing mode stays on until CreationComplete runs inside the apply lambda,
					// after both bindings are set.
					@__rootInstance_1_CasΞ830692bΞ3.IsParsing = true;
					global::Microsoft.UI.Xaml.Controls.ContentPresenter
					@__rootInstance_1_HorizontalAlignmentTgd1pΞ11 = @__rootInstance_1
					;
					// Centers the presented content in both directions inside the Grid, while
					// padding still comes from the templated parent.
					@__rootInstance_1_HorizontalAlignmentTgd1pΞ11.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center;
					global::Microsoft.UI.Xaml.Controls.ContentPresenter
					@__rootInstance_1_VerticalAlignmentΞ1de11d75Ξ12 = @__rootInstance_1
					;
					@__rootInstance_1_VerticalAlignmentΞ1de11d75Ξ12.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
					((global::Microsoft.UI.Xaml.Controls.Panel)@__rootInstance).Children.Add((global::Microsoft.UI.Xaml.UIElement)global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ContentPresenter>(MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(__rootInstance_1, new MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler18(__p1 =>
					{
						((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding{Path = (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1795044316), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.ContentPresenter.PaddingProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding{Path = (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1794918246), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						// The base URI is attached before CreationComplete. ApplyHoverOverlay and
						// ApplyRootGrid pass the same resource id for the same step.
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
						__p1.CreationComplete();
					}
					))));

					// ApplyRootGrid runs here, after both children exist. Its result becomes the
					// stored and returned root.
					__that.__rootInstance = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(@__rootInstance, new MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler1(__scope.ApplyRootGrid)));
					var __that_0 = __that.__rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
					if (__that_0 != null)
					{
						// An existing scope on the root is left in place. In that case names
						// registered in __nameScope stay in a scope whose Owner is never set.
						if (Microsoft.UI.Xaml.NameScope.GetNameScope(__that_0) == null)
						{
							Microsoft.UI.Xaml.NameScope.SetNameScope(__that_0, __nameScope);
							__nameScope.Owner = __that_0;
						}

						// Links the root to this builder, whose subject fields the lazily created
						// state setters read when they resolve their target.
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(__that_0, __ownerView_3);
					}
					return __that.__rootInstance;
				}

				/// <summary>
				/// These properties only cast and forward to the subjects. Assigning one replaces
				/// the element that every holder of that subject sees.
				/// </summary>
				private global::Microsoft.UI.Xaml.VisualStateGroup CommonStates
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance;
					}

					set
					{
						_CommonStatesSubject.ElementInstance = value;

					}
				}

				private global::Microsoft.UI.Xaml.Controls.Border HoverOverlay
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Border)_HoverOverlaySubject.ElementInstance;
					}

					set
					{
						_HoverOverlaySubject.ElementInstance = value;

					}
				}

				private global::Microsoft.UI.Xaml.VisualState Normal
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
					}

					set
					{
						_NormalSubject.ElementInstance = value;

					}
				}

				private global::Microsoft.UI.Xaml.VisualState PointerOver
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
					}

					set
					{
						_PointerOverSubject.ElementInstance = value;

					}
				}

				private global::Microsoft.UI.Xaml.VisualState Pressed
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_PressedSubject.ElementInstance;
					}

					set
					{
						_PressedSubject.ElementInstance = value;

					}
				}

				/// <summary>
				/// Holds the apply callbacks for one Build call. The four handler fields are
				/// created with ??=, so repeated ApplyRootGrid calls on the same scope reuse the
				/// same delegates instead of allocating new ones.
				/// </summary>
				internal sealed class TemplateScope
				{
					public __PagΞ0_GriΞ0_TabVie_TabStrFooΞ0_StaPanΞ0_But_TemΞ0_ConTem owner;
					public __PagΞ0_GriΞ0_TabVie_TabStrFooΞ0_StaPanΞ0_But_TemΞ0_ConTem __that;
					public MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler19 normalStateHandler;
					public MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler19 pointerOverStateHandler;
					public MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler19 pressedStateHandler;
					public MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler21 commonStatesHandler;

					public TemplateScope()
					{
					}

					/// <summary>
					/// Registers the Border under the id also used for its Name and stores it in
					/// the subject the state setters target. Its corner radius binds to the same
					/// templated-parent path as the Grid's corner radius (id -1795044157), so the
					/// overlay's corners follow the root's.
					/// </summary>
					internal void ApplyHoverOverlay(global::Microsoft.UI.Xaml.Controls.Border __p1)
					{
						owner.__nameScope.RegisterName(ResourceStrings.GetString(-1795044298), __p1);
						__that.HoverOverlay = __p1;
						((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding{Path = (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1795044157), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
						__p1.CreationComplete();
					}

					/// <summary>
					/// Binds the Grid's background and corner radius to the templated parent, then
					/// builds CommonStates with three states in the order Normal, PointerOver,
					/// Pressed. It attaches the group through VisualStateManager and finishes
					/// parsing with CreationComplete.
					/// </summary>
					internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
						((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding{Path = (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1795128925), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
						((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.Grid.CornerRadiusProperty, (global::Microsoft.UI.Xaml.Data.BindingBase) new global::Microsoft.UI.Xaml.Data.Binding{Path = (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1795044157), RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });

						// VisualStateGroup CommonStates
						var commonStatesGroup = new global::Microsoft.UI.Xaml.VisualStateGroup();
						// Uses the same id that RegisterCommonStates later registers in the name
						// scope, so the x:Name and the scope entry agree.
						global::Uno.UI.Helpers.MarkupHelper.SetXName(commonStatesGroup, ResourceStrings.GetString(-1795105659));

						// VisualState Normal
						var normalState = new global::Microsoft.UI.Xaml.VisualState();
						global::Uno.UI.Helpers.MarkupHelper.SetXName(normalState, ResourceStrings.GetString(-1795105646));
						// Each state is passed through its apply handler before it is added. That
						// registers the state and, for PointerOver and Pressed, installs its lazy
						// setter builder.
						normalStateHandler ??= new MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler19(RegisterNormalState);
						commonStatesGroup.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(normalState, normalStateHandler)));

						// VisualState PointerOver
						var pointerOverState = new global::Microsoft.UI.Xaml.VisualState();
						global::Uno.UI.Helpers.MarkupHelper.SetXName(pointerOverState, ResourceStrings.GetString(-1795105627));
						pointerOverStateHandler ??= new MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler19(RegisterPointerOverState);
						commonStatesGroup.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(pointerOverState, pointerOverStateHandler)));

						// VisualState Pressed
						var pressedState = new global::Microsoft.UI.Xaml.VisualState();
						global::Uno.UI.Helpers.MarkupHelper.SetXName(pressedState, ResourceStrings.GetString(-1795105613));
						pressedStateHandler ??= new MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler19(RegisterPressedState);
						commonStatesGroup.States.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(pressedState, pressedStateHandler)));

						// The group's own handler runs when the array is built, registering
						// CommonStates after all three of its states are already in place.
						commonStatesHandler ??= new MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.XamlApplyHandler21(RegisterCommonStates);
						var visualStateGroups = new global::Microsoft.UI.Xaml.VisualStateGroup[]
						{
							global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(MainPage_5dd87968365069442752a640ec86f4f0XamlApplyExtensions.MainPage_5dd87968365069442752a640ec86f4f0_XamlApply(commonStatesGroup, commonStatesHandler)),
						};
						// The group array holds exactly one group, CommonStates.
						global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p1, visualStateGroups);

						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795042621));
						__p1.CreationComplete();
					}

					/// <summary>
					/// Registers the state and stores it. Normal has no setters, so entering it
					/// leaves only the overlay values set in Build.
					/// </summary>
					internal void RegisterNormalState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						owner.__nameScope.RegisterName(ResourceStrings.GetString(-1795105646), __p1);
						__that.Normal = __p1;
					}

					internal void RegisterPointerOverState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						owner.__nameScope.RegisterName(ResourceStrings.GetString(-1795105627), __p1);
						__that.PointerOver = __p1;
						// The setter list is built on first use rather than during Build. It
						// repeats SetXName inside the lambda before adding a single HoverOverlay
						// setter.
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							global::Uno.UI.Helpers.MarkupHelper.SetXName(__p1, ResourceStrings.GetString(-1795105627));
							// HoverOverlay setter
							__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
							{
								// PointerOver and Pressed target the same property path (id
								// -1795044144) on the same subject and differ only in the value
								// they assign.
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)owner._HoverOverlaySubject, (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1795044144)),
								Value = ResourceStrings.GetString(-1795044126),
							}));
						});
					}

					/// <summary>
					/// Mirrors RegisterPointerOverState with its own name and setter value (id
					/// -1795044105 instead of -1795044126).
					/// </summary>
					internal void RegisterPressedState(global::Microsoft.UI.Xaml.VisualState __p1)
					{
						owner.__nameScope.RegisterName(ResourceStrings.GetString(-1795105613), __p1);
						__that.Pressed = __p1;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
						{
							global::Uno.UI.Helpers.MarkupHelper.SetXName(__p1, ResourceStrings.GetString(-1795105613));
							// HoverOverlay setter
							__p1.Setters.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath((object)owner._HoverOverlaySubject, (global::Microsoft.UI.Xaml.PropertyPath)ResourceStrings.GetString(-1795044144)),
								Value = ResourceStrings.GetString(-1795044105),
							}));
						});
					}

					/// <summary>
					/// Runs after all three states have been added to the group, storing it in the
					/// CommonStates subject.
					/// </summary>
					internal void RegisterCommonStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
					{
						owner.__nameScope.RegisterName(ResourceStrings.GetString(-1795105659), __p1);
						__that.CommonStates = __p1;
					}
				}
			}

			/// <summary>
			/// Holds the page only through a ManagedWeakReference, so this subscription does not by
			/// itself keep MainPage alive.
			/// </summary>
			public class __PagΞ0_GriΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ0_BorΞ0_StaPanΞ9_But_Cli_Click_Handler
			{ //  MainPage (x:Class)
				private global::Uno.UI.DataBinding.ManagedWeakReference targetReference;
				public __PagΞ0_GriΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ0_BorΞ0_StaPanΞ9_But_Cli_Click_Handler(global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					targetReference = target;
				}

				/// <summary>
				/// If the page has been collected, Target is not a MainPage, the null-conditional
				/// call is skipped, and the click is dropped.
				/// </summary>
				public void Invoke(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
					(targetReference.Target as MainPage)?.TestColorEditorButton_Click(sender,e);
				}
			}
		}

		private interface IMainPage_Bindings
		{
			void Initialize();
			void Update();
			void UpdateResources();
			void StopTracking();
			void NotifyXLoad(string name);
		}
	}
}
