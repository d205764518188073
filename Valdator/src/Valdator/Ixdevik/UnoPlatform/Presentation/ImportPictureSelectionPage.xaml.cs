/*
 * Keeps an image selection control and its view model in step: the user's selected area and zoom
 * flow from the control into the view model, and a view model ZoomLevel change flows back to the
 * control. All subscriptions are made in the constructor and removed when the page unloads.
 */
using System;
using System.ComponentModel;
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;
public sealed partial class ImportPictureSelectionPage : Page
{
    public ImportPictureSelectionPage(IImportPictureSelectionBindeable viewModel)
    {
        this.InitializeComponent();
        DataContext = viewModel;

        if (viewModel is INotifyPropertyChanged notify)
        {
            notify.PropertyChanged += OnViewModelPropertyChanged;
        }

		m_selectionControl.ZoomChanged += OnSelectionControlZoomChanged;
		m_selectionControl.SelectedAreaChanged += OnSelectionControlSelectedAreaChanged;
        // The source is copied once here; later view model changes are not forwarded.
        m_selectionControl.Source = viewModel.Source;

		// Unsubscribe on unload
		Unloaded += (_, _) =>
		{
		    if (viewModel is INotifyPropertyChanged n) n.PropertyChanged -= OnViewModelPropertyChanged;
			m_selectionControl.ZoomChanged -= OnSelectionControlZoomChanged;
			m_selectionControl.SelectedAreaChanged -= OnSelectionControlSelectedAreaChanged;
		};
	}
	/// <summary>
	/// Reads back the DataContext set in the constructor, so the cast fails if DataContext is
	/// replaced with another type.
	/// </summary>
	private IImportPictureSelectionBindeable ViewModel => (IImportPictureSelectionBindeable)DataContext;
	private void OnSelectionControlSelectedAreaChanged(object? sender, EventArgs e)
	{
		ViewModel.SelectionLeft  = m_selectionControl.SelectedLeft;
		ViewModel.SelectionTop   = m_selectionControl.SelectedTop;
		ViewModel.SelectionRight = m_selectionControl.SelectedRight;
		ViewModel.SelectionBottom= m_selectionControl.SelectedBottom;
	}

	private void OnViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		// nameof yields the bare string "ZoomLevel", matched against the view model's property
		// name.
		if (e.PropertyName == nameof(ImageSelectionControl.ZoomLevel) && !m_syncingZoom)
	    {
	        m_selectionControl.ZoomLevel = ViewModel.ZoomLevel;
	    }
	}

	/// <summary>
	/// Set only while the control's zoom is being written into the view model, so a resulting
	/// ZoomLevel notification is not pushed back to the control.
	/// </summary>
	private bool m_syncingZoom;
	
	private void OnSelectionControlZoomChanged(object? sender, EventArgs e)
	{
	    m_syncingZoom = true;
	    try
	    {
	        double zoomLevel = m_selectionControl.ZoomLevel;
	        // Maps zoom onto a 0–100 slider: 0.1 gives 0, 1.0 gives about 9.09, and 10.0 or more
	        // gives 100.
	        ViewModel.SliderZoom = System.Math.Clamp((zoomLevel - 0.100) / 0.099, 0.0, 100.0);
		}
	    finally
	    {
	        m_syncingZoom = false;
	    }
	}
}
