/*
 * Builds the control's details form in code: a bound title, then a name row with search and clear
 * buttons, then one label-and-textbox row per address and contact field, ending with the email
 * row. CreateField builds each row, CreateCommandButton builds the buttons, and
 * CreateViewModelBinding builds every binding, resolving paths through this control's ViewModel
 * property. Labels, tooltips and commands bind one way, and field values bind two way so edits
 * flow back to the view model.
 */
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class ControleorganismeDetailsView : UserControl
{
	private StackPanel CreateDetailsPanel()
	{
		var panel = new StackPanel();

		var title = new TextBlock();
		title.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("TitleControleorganisme", BindingMode.OneWay));
		panel.Children.Add(title);

		var naamRow = CreateField("LabelNaam", "Naam");
		// CreateField already defines columns 0 and 1, so these two Auto columns become 2 and 3
		// for the buttons, while the star column keeps the textbox stretching between label and
		// buttons.
		naamRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
		naamRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
		var searchButton = CreateCommandButton("SearchCommand", "TooltipSearch");
		Grid.SetColumn(searchButton, 2);
		naamRow.Children.Add(searchButton);
		var clearButton = CreateCommandButton("ClearCommand", "TooltipClear");
		Grid.SetColumn(clearButton, 3);
		naamRow.Children.Add(clearButton);
		panel.Children.Add(naamRow);

		panel.Children.Add(CreateField("LabelOndernemingsnummer", "Ondernemingsnummer"));
		panel.Children.Add(CreateField("LabelStraat", "AdresStraat"));
		panel.Children.Add(CreateField("LabelNummer", "AdresNummer"));
		panel.Children.Add(CreateField("LabelBus", "AdresBus"));
		panel.Children.Add(CreateField("LabelGemeente", "AdresGemeente"));
		panel.Children.Add(CreateField("LabelPostcode", "AdresPostcode"));
		panel.Children.Add(CreateField("LabelLand", "AdresLand"));
		panel.Children.Add(CreateField("LabelTelefoon", "Telefoon"));
		panel.Children.Add(CreateField("LabelGsm", "Gsm"));
		AddEmailField(panel);

		return panel;
	}

	private void AddEmailField(Panel panel)
	{
		panel.Children.Add(CreateField("LabelEmail", "Email"));

		// Stacked is read once here, so this row's visibility reflects its value at build time
		// only.
		var stackedRow = new Grid
		{
			Visibility = Stacked ? Visibility.Visible : Visibility.Collapsed
		};
		panel.Children.Add(stackedRow);
	}

	private Grid CreateField(string labelPath, string valuePath)
	{
		var row = new Grid();
		row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
		// Auto sizes the label column to its text, and the star column gives the textbox all
		// remaining width.
		row.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

		var label = new TextBlock();
		label.SetBinding(TextBlock.TextProperty, CreateViewModelBinding(labelPath, BindingMode.OneWay));
		row.Children.Add(label);

		var value = new TextBox();
		value.SetBinding(TextBox.TextProperty, CreateViewModelBinding(valuePath, BindingMode.TwoWay));
		Grid.SetColumn(value, 1);
		row.Children.Add(value);

		return row;
	}

	private Button CreateCommandButton(string commandPath, string tooltipPath)
	{
		var button = new Button();
		button.SetBinding(Button.CommandProperty, CreateViewModelBinding(commandPath, BindingMode.OneWay));
		button.SetBinding(ToolTipService.ToolTipProperty, CreateViewModelBinding(tooltipPath, BindingMode.OneWay));
		return button;
	}

	private Binding CreateViewModelBinding(string path, BindingMode mode)
	{
		return new Binding
		{
			Source = this,
			Path = new PropertyPath(nameof(ViewModel) + "." + path),
			Mode = mode
		};
	}
}
