/*
 * WPF picker that selects a wire colour from a palette list, a recent list or a custom tab, with
 * the view model as DataContext. SetCustomColor defers SelectColor to dispatcher idle. SelectColor
 * searches both lists for a row that Matches the colour, selects it, switches to its tab and later
 * focuses it, and otherwise shows the colour on the custom tab. Double-clicking a colour row
 * raises the selection-changed handlers, which are added and removed without locks. The two colour
 * buttons edit the custom colour through a Windows Forms ColorDialog.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Valdator.Drawing.Platform.GDIPlus;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

namespace FloorPlanViews;

public sealed partial class WireColorSelectorView : UserControl
{
	private EventHandler selectionChanged;

	private ColorSelectionViewModel viewModel = new ColorSelectionViewModel();

	private AppResourceStore resourceStore = new AppResourceStore();

	public WireColorSelectorView()
	{
		InitializeComponent();
		DataContext = viewModel;
		resourceStore = IxdevikResourceStore<AppResourceStore>.Global ?? resourceStore;
		resourceStore.__n8c41d5068b1f9f916ef80292(this);
	}

	/// <summary>
	/// The loop retries until no other thread has changed the handler between the read and the
	/// CompareExchange, so concurrent adds aren't lost.
	/// </summary>
	public void AddSelectionChanged(EventHandler l)
	{
		EventHandler eventHandler = selectionChanged;
		EventHandler eventHandler2;
		do
		{
			eventHandler2 = eventHandler;
			EventHandler value = (EventHandler)Delegate.Combine(eventHandler2, l);
			eventHandler = Interlocked.CompareExchange(ref selectionChanged, value, eventHandler2);
		}
		while (eventHandler != eventHandler2);
	}

	/// <summary>
	/// This is the same retry loop as AddSelectionChanged, but it removes the handler.
	/// </summary>
	public void RemoveSelectionChanged(EventHandler l)
	{
		EventHandler eventHandler = selectionChanged;
		EventHandler eventHandler2;
		do
		{
			eventHandler2 = eventHandler;
			EventHandler value = (EventHandler)Delegate.Remove(eventHandler2, l);
			eventHandler = Interlocked.CompareExchange(ref selectionChanged, value, eventHandler2);
		}
		while (eventHandler != eventHandler2);
	}

	public GeleiderKleur? GetCustomColor()
	{
		return viewModel.Custom.Model;
	}

	public void SetCustomColor(GeleiderKleur value)
	{
		// The value passes through ObjectCopier.CopyOverXml, and selection runs later at idle
		// priority, not within this call.
		GeleiderKleur item = Valdator.ObjectCopier.CopyOverXml(value);
		BeginSelectColor(item);
	}

	private void BeginSelectColor(GeleiderKleur item)
	{
		Dispatcher.BeginInvoke(new WireColorAction(SelectColor), DispatcherPriority.ApplicationIdle, item);
	}

	private void SelectColor(GeleiderKleur item)
	{
		// The palette is searched before the recent list, so a colour found in both is selected in
		// the palette.
		ListView[] lists = new ListView[2] { PaletteList, RecentList };
		bool found = false;
		foreach (ListView list in lists)
		{
			foreach (object entry in list.Items)
			{
				WireColorItem candidate = entry as WireColorItem;
				if (candidate != null && Matches(candidate, item))
				{
					viewModel.Selected = candidate;
					// The walk goes up logical parents to the first TabItem so that the tab
					// holding the match becomes visible.
					DependencyObject parent = list.Parent;
					while (parent != null)
					{
						TabItem tabItem = parent as TabItem;
						if (tabItem != null)
						{
							tabItem.IsSelected = true;
							break;
						}
						parent = LogicalTreeHelper.GetParent(parent);
					}
					BeginFocusList(list);
					found = true;
					break;
				}
			}
			if (found)
			{
				break;
			}
		}
		// With no match, the colour is wrapped in a new row and shown on the custom tab.
		if (!found)
		{
			viewModel.Selected = new WireColorItem(item);
			CustomTab.IsSelected = true;
		}
	}

	private void BeginFocusList(ListView lv)
	{
		Dispatcher.BeginInvoke(new ListViewAction(FocusSelectedItem), DispatcherPriority.ApplicationIdle, lv);
	}

	private void FocusSelectedItem(ListView lv)
	{
		// Nothing happens when SelectedIndex is -1 or the row's container hasn't been generated
		// yet.
		ListViewItem val = lv.ItemContainerGenerator.ContainerFromIndex(lv.SelectedIndex) as ListViewItem;
		if (val != null)
		{
			lv.ScrollIntoView(val);
			val.IsSelected = true;
			val.Focus();
			Keyboard.Focus(val);
		}
	}

	private bool Matches(WireColorItem h, GeleiderKleur m)
	{
		// Whether Kleur1 is present must agree on both sides, and two items with neither colour
		// match whatever their KleurTekst.
		if (h == null)
		{
			return m == null;
		}
		if (!h.Kleur1.HasValue)
		{
			if (m.Kleur1.HasValue)
			{
				return false;
			}
			if (!h.Kleur2.HasValue)
			{
				if (m.Kleur2.HasValue)
				{
					return false;
				}
				return true;
			}
		}
		else if (!m.Kleur1.HasValue)
		{
			return false;
		}
		// When both second colours are missing, only the first colours and the text are compared.
		if (!h.Kleur2.HasValue && !m.Kleur2.HasValue)
		{
			return h.Kleur1 == m.Kleur1?.ToPlatform() && h.KleurTekst == m.KleurTekst;
		}
		// In every other case both colours, with m's converted to the platform type, and the text
		// must all be equal.
		if (h.Kleur1 == m.Kleur1?.ToPlatform() && h.Kleur2 == m.Kleur2?.ToPlatform())
		{
			return h.KleurTekst == m.KleurTekst;
		}
		return false;
	}

	private void OnPickFirstColorClick(object sender, RoutedEventArgs e)
	{
		System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog();
		System.Drawing.Color? kleur = viewModel.Custom.Kleur1;
		// The dialog starts from the current first colour, or red when none is set; cancelling
		// leaves the colour unchanged.
		dialog.Color = kleur.HasValue ? kleur.GetValueOrDefault() : System.Drawing.Color.Red;
		if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		viewModel.Custom.Kleur1 = dialog.Color;
		FocusTextInput();
	}

	private void OnPickSecondColorClick(object sender, RoutedEventArgs e)
	{
		System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog();
		System.Drawing.Color? kleur2 = viewModel.Custom.Kleur2;
		// This works like the first colour picker, but for Kleur2.
		dialog.Color = kleur2.HasValue ? kleur2.GetValueOrDefault() : System.Drawing.Color.Red;
		if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		viewModel.Custom.Kleur2 = dialog.Color;
		FocusTextInput();
	}

	private void OnViewMouseDoubleClick(object sender, MouseButtonEventArgs e)
	{
		if (!(e.OriginalSource is FrameworkElement frameworkElement))
		{
			return;
		}
		// Only double-clicks on a colour row raise the event; clicks on empty space are ignored.
		if (!(frameworkElement.DataContext is WireColorItem))
		{
			return;
		}
		RaiseSelectionChanged();
	}

	private void RaiseSelectionChanged()
	{
		if (selectionChanged != null)
		{
			selectionChanged(this, EventArgs.Empty);
		}
	}

	private void FocusTextInput()
	{
		TextInput.SelectAll();
		TextInput.Focus();
	}

	/// <summary>
	/// These typed delegates let Dispatcher.BeginInvoke pass one argument to the deferred method.
	/// </summary>
	private delegate void ListViewAction(ListView p0);

	private delegate void WireColorAction(GeleiderKleur p0);
}
