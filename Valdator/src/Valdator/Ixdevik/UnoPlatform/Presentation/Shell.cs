/*
 * Exposes the shell's named XAML elements, and the most recently constructed instance through a
 * static property, so other code can reach them.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions.Hosting;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class Shell : UserControl, IContentControlProvider
{
	public Shell()
	{
		InitializeComponent();
		// Assigned after InitializeComponent so the named elements exist; each new Shell replaces
		// the previous one.
		Current = this;
	}

	public static Shell? Current { get; private set; }

	public ContentControl ContentControl => Splash;
	public Grid OverlayHost => DialogOverlayHost;
	public Frame ContentFrame => ShellFrame;
}
