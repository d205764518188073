using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Uno.Extensions;
using Windows.Foundation;
using Valdator.Ixdevik.UnoPlatform.Util;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid
{
    public sealed partial class PropertiesList : UserControl
    {
		public event System.EventHandler PropertiesPopulated;

		private FrameworkElement m_hoveredEditor;
		private FrameworkElement m_focusedEditor;
		private Point? currentPos;
		private PropertiesList captionElem;
		private InputCursor currentCursor;

		private const double RowHeight = 28d;
		private const double SplitterWidth = 5d;
		private const double ValueEditorLeftInset = 8d;

        private List<PropertygridPropertyLabel> m_labels = new List<PropertygridPropertyLabel>();
        private List<(PropertygridPropertyLabel Label, FrameworkElement ValueElement, CustomizableCursorGrid PropertySplitter, Border RowRule, int Index)> m_propertyView = new List<(PropertygridPropertyLabel Label, FrameworkElement ValueElement, CustomizableCursorGrid PropertySplitter, Border RowRule, int Index)>();
		private bool m_isLabelWidthUserDefined = false;
		internal event System.EventHandler<double> LabelWidthDragged;

		public PropertiesList()
		{
			InitializeComponent();
			PropertiesGrid.SetBinding(Grid.BackgroundProperty, new Binding { Path = new PropertyPath(ResourceStrings.GetString(-1795102666)) });
		}

		public bool IsLabelWidthUserDefined
		{
			get
			{
				return m_isLabelWidthUserDefined;
			}
			set
			{
				if (m_isLabelWidthUserDefined != value)
				{
					m_isLabelWidthUserDefined = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ResourceStrings.GetString(-1795102517)));
				}
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
		
		public double GetDesiredLabelWidth()
		{
			return PropertyGridLayout.CalculateLabelWidth(m_labels.Select(l => l.MeasureNaturalTextWidth()).ToList(), ActualWidth, SplitterWidth, ValueEditorLeftInset);
		}
        public static readonly DependencyProperty PropertiesProperty =
            DependencyProperty.Register(ResourceStrings.GetString(-1795101779), typeof(object), typeof(PropertiesList), new PropertyMetadata(null, OnPropertiesChanged));

        public static readonly DependencyProperty LabelWidthProperty =
            DependencyProperty.Register(ResourceStrings.GetString(-1795101821), typeof(double), typeof(PropertiesList), new PropertyMetadata(160d, OnLabelWidthChanged));

        public static readonly DependencyProperty ColorSchemeProperty =
            DependencyProperty.Register(ResourceStrings.GetString(-1795101764), typeof(PropertygridColorScheme), typeof(PropertiesList), new PropertyMetadata(null, OnColorSchemeChanged));


        public object Properties
        {
            get { return (object)GetValue(PropertiesProperty); }
            set { SetValue(PropertiesProperty, value); }
        }

        public double LabelWidth
        {
            get { return (double)GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }

        public PropertygridColorScheme ColorScheme
        {
            get { return (PropertygridColorScheme)GetValue(ColorSchemeProperty); }
            set { SetValue(ColorSchemeProperty, value); }
        }

		private static void OnLabelWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d is PropertiesList control)
			{
				foreach (var label in control.m_labels)
				{
					label.Width = (double)e.NewValue;
				}
			}
		}

		private static void OnColorSchemeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d is PropertiesList control)
			{
				if (control.ColorScheme == null) return;
				foreach (var row in control.m_propertyView)
				{
					if (row.Label.DataContext is PropertygridPropertyBase readonlyProp)
					{
						row.Label.Foreground = readonlyProp.IsReadOnly
							? control.ColorScheme.PropertyIsReadonlyLabelBackground
							: control.ColorScheme.PropertyIsEditableLabelBackground;
						control.ApplyReadonlyForeground(row.ValueElement, readonlyProp);
					}
					row.ValueElement.SetBackground(control.GetEditorBackgroundBrush(row.ValueElement));
					control.RefreshEditorChrome(row.ValueElement);
					row.PropertySplitter.Background = row.Index % 2 == 0
						? control.ColorScheme.PropertySplitterColorEven
						: control.ColorScheme.PropertySplitterColorUneven;
					row.PropertySplitter.BorderBrush = control.ColorScheme.RowRuleColor;
					row.RowRule.Background = control.ColorScheme.RowRuleColor;
				}
			}
		}

		private void ApplyReadonlyForeground(FrameworkElement editor, PropertygridPropertyBase prop)
		{
			if (!prop.IsReadOnly) return;
			if (editor is Control control) control.Foreground = ColorScheme.ReadonlyEditorForeground;
		}

		private void RefreshEditorChrome(FrameworkElement editor)
		{
			if (ColorScheme is not { } scheme || editor is not Control control) return;
			control.BorderBrush = editor == m_focusedEditor ? scheme.EditorBorderFocusBrush
				: editor == m_hoveredEditor ? scheme.EditorBorderHoverBrush
				: new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent);
		}

		private void ValueControl_LostFocus(object sender, RoutedEventArgs e)
		{
			if (sender is not FrameworkElement elem) return;
			m_focusedEditor = null;
			RefreshEditorChrome(elem);
		}

		private void ValueControl_GotFocus(object sender, RoutedEventArgs e)
		{
			if (sender is not FrameworkElement elem) return;
			m_focusedEditor = elem;
			RefreshEditorChrome(elem);
		}

		private void ValueControl_PointerEntered(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
		{
			if (sender is not FrameworkElement elem) return;
			m_hoveredEditor = elem;
			RefreshEditorChrome(elem);
		}

		private void ValueControl_PointerExited(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
		{
			if (sender is not FrameworkElement elem) return;
			if (m_hoveredEditor == elem) m_hoveredEditor = null;
			RefreshEditorChrome(elem);
		}

		private void DragItem_PointerPressed(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
		{
			if (sender is CustomizableCursorGrid splitter)
			{
				splitter.CapturePointer(e.Pointer);
				currentPos = e.GetCurrentPoint(PropertiesGrid).Position;
				currentCursor = splitter.CurrentCursor;
				splitter.ChangeCursor(InputSystemCursor.Create(InputSystemCursorShape.SizeWestEast));
				captionElem = this;
			}
		}

		private void DragItem_PointerMoved(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
		{
			if (sender is UIElement)
			{
				var position = e.GetCurrentPoint(PropertiesGrid).Position;
				Point? delta = position - currentPos;
				currentPos = position;
				if (captionElem != null)
				{
					LabelWidth = PropertyGridLayout.ClampLabelWidth(LabelWidth + delta.Value.X, ActualWidth, SplitterWidth, ValueEditorLeftInset);
					IsLabelWidthUserDefined = true;
					LabelWidthDragged?.Invoke(this, LabelWidth);
				}
			}
		}

		private void DragItem_PointerReleased(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
		{
			if (sender is Grid splitter)
			{
				splitter.ReleasePointerCapture(e.Pointer);
				currentPos = null;
				captionElem = null;
			}
		}

		private void DragItem_PointerEntered(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
		{
			if (sender is CustomizableCursorGrid splitter)
			{
				splitter.ChangeCursor(InputSystemCursor.Create(InputSystemCursorShape.SizeWestEast));
			}
		}

		private Microsoft.UI.Xaml.Media.Brush GetEditorBackgroundBrush(FrameworkElement elem)
		{
			if (elem?.DataContext is not PropertygridPropertyBase prop) return new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent);
			return prop.EditorType switch
			{
				PropertyEditorType.ListEditor => ColorScheme.ListEditorBackground,
				PropertyEditorType.EditableListEditor => ColorScheme.EditableListEditorBackground,
				PropertyEditorType.BoolEditor => ColorScheme.BoolEditorBackground,
				PropertyEditorType.ValueEditor => ColorScheme.ValueEditorBackground,
				PropertyEditorType.ReadOnly => GetDisplayBackgroundBrush(prop.DisplayType),
				PropertyEditorType.ColorEditor => ColorScheme.ColorEditorBackground,
				PropertyEditorType.DateTimeEditor => ColorScheme.DateTimeEditorBackground,
				PropertyEditorType.MultilineValueEditor => ColorScheme.MultilineEditorBackground,
				PropertyEditorType.ModalEditor => ColorScheme.ModalEditorBackground,
				_ => ColorScheme.DefaultEditorBackground,
			};
		}

		private Microsoft.UI.Xaml.Media.Brush GetDisplayBackgroundBrush(PropertyDisplayControlType displayType)
		{
			return displayType switch
			{
				PropertyDisplayControlType.ColorSwatch => ColorScheme.ColorSwatchDisplayBackground,
				PropertyDisplayControlType.GeleiderKleuren => ColorScheme.GeleiderKleurenDisplayBackground,
				PropertyDisplayControlType.StringCollection => ColorScheme.StringCollectionDisplayBackground,
				_ => ColorScheme.ReadonlyEditorBackground,
			};
		}

		private static void OnPropertiesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d is PropertiesList control)
			{
				if (e.NewValue is List<PropertygridPropertyBase> properties)
				{
					//We need to rebuild grid. Clear grid definition and all controls from grid
					control.PropertiesGrid.RowDefinitions.Clear();
					control.PropertiesGrid.Children.Clear();

					control.m_labels.Clear();
					control.m_propertyView.Clear();

					// Set Row definition size
					control.PropertiesGrid.RowDefinitions.AddEach(properties.Select(p => new RowDefinition { Height = new GridLength(RowHeight) }));

					// Add Propety label and value. Make sure no black area between two rows
					foreach (var (prop, index) in properties.Select((value, i) => (value, i)))
					{
						#region Properties values
						var label = new PropertygridPropertyLabel();

						label.DataContext = prop;
						label.Width = control.LabelWidth;
						control.m_labels.Add(label);


						if (control.ColorScheme is { })
						{
							label.Foreground = prop.IsReadOnly ? control.ColorScheme.PropertyIsReadonlyLabelBackground : control.ColorScheme.PropertyIsEditableLabelBackground;
						}


						Grid.SetRow(label, index);
						Grid.SetColumn(label, 0);

						control.PropertiesGrid.Children.Add(label);
						#endregion

						#region Property splitter logic
						var propertySplitter = new CustomizableCursorGrid();
						propertySplitter.PointerPressed += control.DragItem_PointerPressed;
						propertySplitter.PointerMoved += control.DragItem_PointerMoved;
						propertySplitter.PointerReleased += control.DragItem_PointerReleased;
						propertySplitter.PointerEntered += control.DragItem_PointerEntered;

						propertySplitter.BorderThickness = new Thickness(0, 0, 1, 0);
						if (control.ColorScheme is { })
						{
							propertySplitter.Background = index % 2 == 0 ? control.ColorScheme.PropertySplitterColorEven : control.ColorScheme.PropertySplitterColorUneven;
							propertySplitter.BorderBrush = control.ColorScheme.RowRuleColor;
						}
						Grid.SetRow(propertySplitter, index);
						Grid.SetColumn(propertySplitter, 1);
						control.PropertiesGrid.Children.Add(propertySplitter);
						#endregion

						#region Property value logic setup
						var valueControl = EditorFactory.GetEditor(prop);

						valueControl.VerticalAlignment = VerticalAlignment.Stretch;
						valueControl.GotFocus += control.ValueControl_GotFocus;
						valueControl.LostFocus += control.ValueControl_LostFocus;
						valueControl.PointerEntered += control.ValueControl_PointerEntered;
						valueControl.PointerExited += control.ValueControl_PointerExited;
						valueControl.DataContext = prop;
						if (control.ColorScheme is { })
						{
							valueControl.SetBackground(control.GetEditorBackgroundBrush(valueControl));
							control.ApplyReadonlyForeground(valueControl, prop);
							control.RefreshEditorChrome(valueControl);
						}

						Grid.SetRow(valueControl, index);
						Grid.SetColumn(valueControl, 2);
						valueControl.Margin = new Thickness(0, 0, 0, 1);
						control.PropertiesGrid.Children.Add(valueControl);
						#endregion

						#region Row border logic
						var rowRule = new Border { Height = 1, VerticalAlignment = VerticalAlignment.Bottom, HorizontalAlignment = HorizontalAlignment.Stretch, IsHitTestVisible = false };
						if (control.ColorScheme is { })
						{
							rowRule.Background = control.ColorScheme.RowRuleColor;
						}
						Grid.SetRow(rowRule, index);
						Grid.SetColumn(rowRule, 0);
						Grid.SetColumnSpan(rowRule, 3);
						control.PropertiesGrid.Children.Add(rowRule);
						#endregion

						//Add elements for the view
						control.m_propertyView.Add((label, valueControl, propertySplitter, rowRule, index));

                    }
					control.PropertiesPopulated?.Invoke(control, System.EventArgs.Empty);
				}
			}
		}
	}
}
