/*
 * WPF user control that keeps its ActivationViewModel in DataContext, so GetViewModel gives null
 * when DataContext holds any other object.
 */
using System.Windows.Controls;
using Valdator.Ixdevik.ViewModels;

namespace FloorPlanViews;

public sealed partial class ActivationView : UserControl
{
	public ActivationView()
	{
		InitializeComponent();
	}

	public ActivationViewModel GetViewModel()
	{
		return DataContext as ActivationViewModel;
	}

	public void SetViewModel(ActivationViewModel value)
	{
		DataContext = value;
	}
}
