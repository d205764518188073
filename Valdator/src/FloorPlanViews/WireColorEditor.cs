/*
 * WPF editor for an ordered list of wire colours, kept as WireColorItem rows in a view model that
 * is also the DataContext. The list setter builds the rows and ends them with a null entry, and
 * the getter drops that entry and returns only the models. Clicks on a row's buttons edit, move or
 * delete that row, and the add button on the null entry creates a row through a modal
 * WireColorDialog. Any change to the rows applies the resource store to the control again once the
 * dispatcher is idle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Valdator.Drawing.Platform.GDIPlus;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

namespace FloorPlanViews;

public sealed partial class WireColorEditor : UserControl
{
	private WireColorsViewModel viewModel = new WireColorsViewModel();

	private AppResourceStore resourceStore = new AppResourceStore();

	public WireColorEditor()
	{
		InitializeComponent();
		DataContext = viewModel;
		// The global store replaces the field's own instance when one exists; either way it is
		// applied to this control at once.
		resourceStore = IxdevikResourceStore<AppResourceStore>.Global ?? resourceStore;
		resourceStore.__n8c41d5068b1f9f916ef80292(this);
		viewModel.GeleiderKleuren.ListChanged += new ListChangedEventHandler(OnColorsListChanged);
	}

	public List<GeleiderKleur> GeleiderKleuren
	{
		get
		{
			return (from k in viewModel.GeleiderKleuren
				where k != null
				select k.Model).ToList();
		}
		set
		{
			// The values pass through ObjectCopier.CopyOverXml inside a Leiding, and the rows are
			// built from the resulting list; a null result leaves only the trailing null entry.
			List<GeleiderKleur> list = null;
			Leiding leiding = new Leiding();
			if (value != null)
			{
				leiding.GeleiderKleuren.AddRange(value);
			}
			Leiding leiding2 = Valdator.ObjectCopier.CopyOverXml<Leiding>(leiding);
			if (leiding2 != null)
			{
				list = leiding2.GeleiderKleuren;
			}
			viewModel.GeleiderKleuren.Clear();
			if (list == null)
			{
				viewModel.GeleiderKleuren.Add(null);
				return;
			}
			foreach (GeleiderKleur item in list)
			{
				WireColorItem item2 = new WireColorItem(item);
				viewModel.GeleiderKleuren.Add(item2);
			}
			viewModel.GeleiderKleuren.Add(null);
		}
	}

	private void OnColorItemClick(object sender, RoutedEventArgs e)
	{
		Button button = e.OriginalSource as Button;
		if (button == null)
		{
			return;
		}
		WireColorItem colorItem = button.DataContext as WireColorItem;
		if (colorItem == null)
		{
			// A null DataContext marks the trailing entry, whose add button opens the dialog on a
			// new black colour with text from the resource store.
			if (button.Name == ResourceKeys.aid(435843087))
			{
				GeleiderKleur geleiderKleur = new GeleiderKleur
				{
					Kleur1 = Valdator.Drawing.Color.Black,
					KleurTekst = resourceStore.GetSafe(ResourceKeys.aid(435843121))
				};
				using WireColorDialog newDialog = new WireColorDialog();
				newDialog.ejw = geleiderKleur;
				if (newDialog.ShowDialog((System.Windows.Forms.IWin32Window)gy.ctu()) == System.Windows.Forms.DialogResult.OK)
				{
					WireColorItem item = new WireColorItem(newDialog.ejw);
					// Inserting at Count - 1 keeps the null entry last, so rows [A, B, null]
					// become [A, B, new, null].
					int num = viewModel.GeleiderKleuren.Count - 1;
					viewModel.GeleiderKleuren.Insert(num, item);
					// The scroll waits for idle so the new row has been laid out first.
					Dispatcher.BeginInvoke(new ScrollAction(delegate
					{
						ColorScroll.ScrollToBottom();
					}), DispatcherPriority.ApplicationIdle, Array.Empty<object>());
				}
			}
			return;
		}
		int index = viewModel.GeleiderKleuren.IndexOf(colorItem);
		if (index < 0)
		{
			return;
		}
		string name = button.Name;
		if (name == ResourceKeys.aid(435843282))
		{
			using WireColorDialog editDialog = new WireColorDialog();
			editDialog.ejw = colorItem.Model;
			if (editDialog.ShowDialog((System.Windows.Forms.IWin32Window)gy.ctu()) == System.Windows.Forms.DialogResult.OK)
			{
				// Each field is copied back on its own, with colours converted to the platform
				// type, so the same row object stays in the list.
				colorItem.Kleur1 = editDialog.ejw.Kleur1?.ToPlatform();
				colorItem.Kleur2 = editDialog.ejw.Kleur2?.ToPlatform();
				colorItem.KleurTekst = editDialog.ejw.KleurTekst;
				(button.Tag as TextBox)?.Focus();
			}
		}
		else if (name == ResourceKeys.aid(435843321))
		{
			if (index >= 1)
			{
				viewModel.GeleiderKleuren.RemoveAt(index);
				viewModel.GeleiderKleuren.Insert(index - 1, colorItem);
			}
		}
		else if (name == ResourceKeys.aid(435843311))
		{
			// Count - 3 keeps the last real row from passing the null entry: with [A, B, C, null],
			// B at index 1 may move down but C at index 2 may not.
			if (index <= viewModel.GeleiderKleuren.Count - 3)
			{
				viewModel.GeleiderKleuren.RemoveAt(index);
				viewModel.GeleiderKleuren.Insert(index + 1, colorItem);
			}
		}
		else if (name == ResourceKeys.aid(435843219))
		{
			viewModel.GeleiderKleuren.RemoveAt(index);
		}
	}

	private void OnColorsListChanged(object? sender, ListChangedEventArgs e)
	{
		// The work is deferred to idle so rows added by the change exist before resources are
		// applied.
		Dispatcher.BeginInvoke(new Action(ApplyResources), DispatcherPriority.ApplicationIdle, Array.Empty<object>());
	}

	private void ApplyResources()
	{
		resourceStore.__n8c41d5068b1f9f916ef80292(this);
	}

	private delegate void ScrollAction();
}
