/*
 * A view model for the shell that keeps the navigator it is given when it is constructed.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public class ShellViewModel : CommunityToolkit.Mvvm.ComponentModel.ObservableObject
{
	/// <summary>
	/// Readonly, so it can only be set in the constructor.
	/// </summary>
	private readonly global::Uno.Extensions.Navigation.INavigator _navigator;

	/// <summary>
	/// Receives the navigator through dependency injection.
	/// </summary>
	public ShellViewModel(
		global::Uno.Extensions.Navigation.INavigator navigator
	)
	{
		_navigator = navigator;
	}
}
