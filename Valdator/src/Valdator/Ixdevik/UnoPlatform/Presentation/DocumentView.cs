/*
 * Builds a scrolling form entirely in code: a header with a title, a read-only user field and a
 * language picker, then customer, installer and control-body detail sections. Every binding uses
 * this control as its source and reaches data through ViewModel, which reads the DataContext.
 * UpdateBindings runs on each DataContext change and again on Loading, so the bindings pick up the
 * current view model.
 */
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed class DocumentView : UserControl
	{
		private TextBlock _titleText;
		private TextBlock _userLabel;
		private TextBox _userDisplay;
		private TextBlock _languageLabel;
		private ComboBox _languageComboBox;
		private StackPanel _documentSection;
		private KlantDetailsView _customerDetails;
		private ContentControl _customerSection;
		private InstallateurDetailsView _installerDetails;
		private ContentControl _installerSection;
		private ControleorganismeDetailsView _controlOrganismDetails;
		private ContentControl _controlOrganismSection;
		private IValueConverter _visibilityConverter;
		private IValueConverter _opacityConverter;

		public DocumentView()
		{
			this.InitializeComponent();
			base.DataContextChanged += OnDataContextChanged;
		}

		public IGegevensScreenBindeable ViewModel
		{
			// Returns null when the DataContext is not that interface, so every binding path
			// through ViewModel then resolves to nothing.
			get => this.DataContext as IGegevensScreenBindeable;
		}

		private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
		{
			UpdateBindings();
		}

		private void InitializeComponent()
		{
			Resources[ResourceStrings.GetString(-1795122629)] = 0d;
			Resources[ResourceStrings.GetString(-1795099457)] = 29d;

			_visibilityConverter = FindResource(ResourceStrings.GetString(-1795120148)) as IValueConverter;
			_opacityConverter = FindResource(ResourceStrings.GetString(-1795106390)) as IValueConverter;

			_titleText = new TextBlock
			{
				Style = FindResource(ResourceStrings.GetString(-1795121813)) as Style
			};

			var grid = new Grid();
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(120) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(260) });

			_userLabel = new TextBlock
			{
				Style = FindResource(ResourceStrings.GetString(-1795121906)) as Style
			};
			Grid.SetColumn(_userLabel, 0);
			grid.Children.Add(_userLabel);

			_userDisplay = new TextBox
			{
				IsReadOnly = true,
				Style = FindResource(ResourceStrings.GetString(-1795121885)) as Style
			};
			Grid.SetColumn(_userDisplay, 1);
			grid.Children.Add(_userDisplay);

			_languageLabel = new TextBlock
			{
				Style = FindResource(ResourceStrings.GetString(-1795121906)) as Style
			};
			Grid.SetColumn(_languageLabel, 2);
			grid.Children.Add(_languageLabel);

			_languageComboBox = new ComboBox
			{
				HorizontalAlignment = HorizontalAlignment.Stretch,
				MinHeight = 0,
				Margin = new Thickness(0, 1, 0, 1),
				DisplayMemberPath = ResourceStrings.GetString(-1795100903),
				SelectedValuePath = ResourceStrings.GetString(-1794921352)
			};
			Grid.SetColumn(_languageComboBox, 3);
			grid.Children.Add(_languageComboBox);

			var headerPanel = new StackPanel();
			headerPanel.Children.Add(_titleText);
			headerPanel.Children.Add(grid);

			var headerBorder = new Border
			{
				Style = FindResource(ResourceStrings.GetString(-1795121792)) as Style,
				Child = headerPanel
			};

			_documentSection = new StackPanel();
			_documentSection.Children.Add(headerBorder);

			_customerDetails = new KlantDetailsView();
			_customerSection = CreateSection(_customerDetails);

			_installerDetails = new InstallateurDetailsView();
			_installerSection = CreateSection(_installerDetails);

			_controlOrganismDetails = new ControleorganismeDetailsView();
			_controlOrganismSection = CreateSection(_controlOrganismDetails);

			var contentPanel = new StackPanel
			{
				Spacing = 0
			};
			contentPanel.Children.Add(_documentSection);
			contentPanel.Children.Add(_customerSection);
			contentPanel.Children.Add(_installerSection);
			contentPanel.Children.Add(_controlOrganismSection);

			var scrollViewer = new ScrollViewer
			{
				Padding = new Thickness(12, 6, 12, 6),
				Background = FindResource(ResourceStrings.GetString(-1795120321)) as Brush,
				Content = contentPanel
			};
			ScrollViewer.SetVerticalScrollBarVisibility(scrollViewer, ScrollBarVisibility.Auto);
			ScrollViewer.SetHorizontalScrollBarVisibility(scrollViewer, ScrollBarVisibility.Disabled);

			base.Content = scrollViewer;

			this.Loading += OnLoading;
		}

		private void OnLoading(FrameworkElement sender, object args)
		{
			UpdateBindings();
		}

		/// <summary>
		/// Wrapping each detail view lets the wrapper's enabled state, opacity and visibility be
		/// bound separately from the detail view's own DataContext.
		/// </summary>
		private static ContentControl CreateSection(UIElement content)
		{
			return new ContentControl
			{
				HorizontalAlignment = HorizontalAlignment.Stretch,
				HorizontalContentAlignment = HorizontalAlignment.Stretch,
				Padding = new Thickness(0),
				Content = content
			};
		}

		/// <summary>
		/// Looks in this control's resources first, then the application's, and returns null if
		/// neither has the key, so the callers' 'as' casts then yield null styles or converters.
		/// </summary>
		private object FindResource(string key)
		{
			if (Resources.TryGetValue(key, out var value))
			{
				return value;
			}

			var application = Application.Current;
			if (application != null && application.Resources.TryGetValue(key, out value))
			{
				return value;
			}

			return null;
		}

		/// <summary>
		/// Most bindings default to OneTime, so values are read only when a binding is set. Calling
		/// SetBinding again replaces the earlier binding on the same property, so re-running this
		/// is how changes reach the screen.
		/// </summary>
		private void UpdateBindings()
		{
			Bind(_titleText, TextBlock.TextProperty, "ViewModel.TitleDocument");
			Bind(_userLabel, TextBlock.TextProperty, "ViewModel.LabelGebruiker");
			Bind(_userDisplay, TextBox.TextProperty, "ViewModel.DocumentDetail.GebruikerDisplayText");
			Bind(_languageLabel, TextBlock.TextProperty, "ViewModel.LabelTaal");
			Bind(_languageComboBox, ItemsControl.ItemsSourceProperty, "ViewModel.DocumentDetail.LanguageOptions", BindingMode.OneWay);
			// ItemsSource is bound first so the selected value has items to match against.
			Bind(_languageComboBox, Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedValueProperty, "ViewModel.DocumentDetail.Taal", BindingMode.TwoWay);
			Bind(_documentSection, UIElement.VisibilityProperty, "ViewModel.ShowDocumentSection", converter: _visibilityConverter);

			Bind(_customerDetails, FrameworkElement.DataContextProperty, "ViewModel.CustomerDetail");
			// The same flag drives enabled state, hit testing and, through the converter, opacity.
			Bind(_customerSection, Control.IsEnabledProperty, "ViewModel.IsCustomerEditable");
			Bind(_customerSection, UIElement.IsHitTestVisibleProperty, "ViewModel.IsCustomerEditable");
			Bind(_customerSection, UIElement.OpacityProperty, "ViewModel.IsCustomerEditable", converter: _opacityConverter);

			Bind(_installerDetails, FrameworkElement.DataContextProperty, "ViewModel.InstallateurDetail");
			Bind(_installerSection, UIElement.VisibilityProperty, "ViewModel.ShowInstallateurSection", converter: _visibilityConverter);

			// This binds the view's ViewModel property instead of its DataContext, unlike the
			// other two sections.
			Bind(_controlOrganismDetails, ControleorganismeDetailsView.ViewModelProperty, "ViewModel.ControleorganismeDetail");
			Bind(_controlOrganismSection, UIElement.VisibilityProperty, "ViewModel.ShowControleorganismeSection", converter: _visibilityConverter);
		}

		private void Bind(FrameworkElement target, DependencyProperty property, string path, BindingMode mode = BindingMode.OneTime, IValueConverter converter = null)
		{
			target.SetBinding(property, new Binding
			{
				Source = this,
				Path = new PropertyPath(path),
				Mode = mode,
				Converter = converter
			});
		}
	}
}
