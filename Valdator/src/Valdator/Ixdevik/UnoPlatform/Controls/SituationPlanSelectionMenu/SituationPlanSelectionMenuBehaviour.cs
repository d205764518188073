/*
 * Holds the selection state of a two-level menu: a list of categories and, for the selected
 * category, groups of sub-items built from that category's tool box items. A category can be
 * selected by id, by clamped index, by the four navigation commands, or indirectly through
 * SelectedItem. Each category selection rebuilds Things and refreshes every category's tab state.
 * A sub-item is then looked up by id in Things, so its category must be selected first.
 * Colour-scheme changes are re-raised as change notifications for the matching brush properties,
 * and a hovered element id is tracked separately.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Valdator.Ixdevik.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using RelayCommand = CommunityToolkit.Mvvm.Input.RelayCommand;
using Uno.Extensions;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
	/// <summary>
	/// Selection state of the situation plan selection menu.
	/// </summary>
	internal partial class SituationPlanSelectionMenuBehaviour : ObservableObject, ISituationPlanCurrentSelectionHierarchy
	{
		private SituationPlanMenuCategory? m_selectedCategory;
		private SituationPlanMenuSubItem? _selectedSubItem;
		private SituationPlanSelectionColorScheme m_colorScheme;
		private RelayCommand _selectCategoryFirstCommand;
		private RelayCommand _selectCategoryPreviousCommand;
		private RelayCommand _selectCategoryNextCommand;
		private RelayCommand _selectCategoryLastCommand;

		public SituationPlanSelectionMenuBehaviour(SituationPlanSelectionColorScheme colorScheme)
		{
			m_colorScheme = colorScheme ?? throw new ArgumentNullException(nameof(colorScheme));
			// Only scheme property names present in ColorSchemePropertyMap are forwarded; others
			// are ignored. The map is a field initializer, so it is filled before this constructor
			// body runs.
			m_colorScheme.PropertyChanged += (sender, e) =>
			{
				if (!ColorSchemePropertyMap.ContainsKey(e.PropertyName))
				{
					return;
				}
				OnPropertyChanged(ColorSchemePropertyMap[e.PropertyName]);
			};

			// First and Previous are enabled from the second category on, Next and Last up to the
			// second-to-last. With ids [a, b, c] and b selected, CurrentIndex is 1 and all four
			// are enabled; with no selection, CurrentIndex is -1 and all four are disabled.
			_selectCategoryFirstCommand = new RelayCommand(() =>
			{
				if (EnumerableHelpers.IsEmpty(Categories))
				{
					return;
				}
				SetSelectedCategory(Categories.Select(c => c.CategoryId).ElementAt(0));
			}, () => CurrentIndex >= 1);
			_selectCategoryPreviousCommand = new RelayCommand(() =>
			{
				if (EnumerableHelpers.IsEmpty(Categories))
				{
					return;
				}
				SetSelectedCategory(Categories.Select(c => c.CategoryId).ElementAt(IndexOfPrevious));
			}, () => CurrentIndex >= 1);
			_selectCategoryNextCommand = new RelayCommand(() =>
			{
				if (EnumerableHelpers.IsEmpty(Categories))
				{
					return;
				}
				SetSelectedCategory(Categories.Select(c => c.CategoryId).ElementAt(IndexOfNext));
			}, () => CurrentIndex >= 0 && CurrentIndex < Categories.Count - 1);
			_selectCategoryLastCommand = new RelayCommand(() =>
			{
				if (EnumerableHelpers.IsEmpty(Categories))
				{
					return;
				}
				SetSelectedCategory(Categories.Select(c => c.CategoryId).ElementAt(Categories.Count - 1));
			}, () => CurrentIndex >= 0 && CurrentIndex < Categories.Count - 1);
		}

		public global::System.Windows.Input.ICommand SelectCategoryFirstCommand => _selectCategoryFirstCommand;
		public global::System.Windows.Input.ICommand SelectCategoryPreviousCommand => _selectCategoryPreviousCommand;
		public global::System.Windows.Input.ICommand SelectCategoryNextCommand => _selectCategoryNextCommand;
		public global::System.Windows.Input.ICommand SelectCategoryLastCommand => _selectCategoryLastCommand;

		[ObservableProperty]
		private ObservableCollection<SituationPlanMenuCategory> _categories;

		[ObservableProperty]
		private List<SituationPlanMenuItem> _things;

		public Microsoft.UI.Xaml.Media.Brush Background => m_colorScheme.Background;
		public Microsoft.UI.Xaml.Media.Brush UpDownButtonBackground => m_colorScheme.UpDownButtonBackground;
		public Microsoft.UI.Xaml.Media.Brush UpDownButtonAreaBackground => m_colorScheme.UpDownButtonAreaBackground;
		public Microsoft.UI.Xaml.Media.Brush UpDownButtonForeground => m_colorScheme.UpDownButtonForeground;
		public Microsoft.UI.Xaml.Media.Brush FlyoutBackground => m_colorScheme.FlyoutBackground;
		public Microsoft.UI.Xaml.Media.Brush SeparatorBrush => m_colorScheme.SeparatorBrush;
		public Microsoft.UI.Xaml.Media.Brush RailBackground => m_colorScheme.RailBackground;
		public Microsoft.UI.Xaml.Media.Brush RailEdgeBrush => m_colorScheme.RailEdgeBrush;
		public double TabEdgeThickness => m_colorScheme.TabEdgeThickness;

		public string? SelectedCategoryId => m_selectedCategory?.CategoryId;
		public string? SelectedItemId => _selectedSubItem?.Id;
		private string? _hoveredElementId;
		public string? HoveredElementId => _hoveredElementId;

		/// <summary>
		/// The setter searches every category's tool box groups for the given item. On a match it
		/// selects that category, which may rebuild Things, and then selects the sub-item wrapping
		/// the item. An item found in no category leaves the selection unchanged, and null clears
		/// only the sub-item.
		/// </summary>
		public GrondplanToolBoxItem? SelectedItem
		{
			get => _selectedSubItem?.Item;
			set
			{
				if (value is null)
				{
					SetSelectedSubItem(null);
				}
				else
				{
					foreach (SituationPlanMenuCategory category in Categories)
					{
						foreach (GrondplanToolBoxItem item in category.TabInfo.ToolBoxItems.SelectMany(t => t))
						{
							if(value == item)
							{
								SetSelectedCategory(category.CategoryId);
								foreach (SituationPlanMenuSubItem subitem in Things.SelectMany(t => t.SubItems).OfType<SituationPlanMenuSubItem>())
								{
									if (subitem.Item == item)
									{
										SetSelectedSubItem(subitem.Id);
										return;
									}
								}
								return;
							}
						}
					}
				}
			}
		}

		internal void CategoryListItemTapped(string categoryId)
		{
			SetSelectedCategory(categoryId);
			// With no groups or no sub-items the id is null, which clears the sub-item selection.
			ItemListItemTapped(Things.FirstOrDefault()?.SubItems.FirstOrDefault()?.Id);
		}

		//Sets the selected category and selects its first item.
		internal void SetSelectedCategoryAndSelectFirstItem(int categoryIndex)
		{
			if (EnumerableHelpers.IsEmpty(Categories))
			{
				return;
			}
			// Out-of-range indexes are clamped rather than rejected: with three categories, 5
			// selects index 2 and -1 selects index 0.
			int index = System.Math.Clamp(categoryIndex, 0, Categories.Count - 1);
			SetSelectedCategory(Categories.ElementAt(index).CategoryId);
			ItemListItemTapped(Things.FirstOrDefault()?.SubItems.FirstOrDefault()?.Id);
		}

		internal void ItemListItemTapped(string? itemId)
		{
			// A node element that is not placeable cannot be selected, so tapping it clears the
			// current selection instead of keeping the previous one.
			if (FindItem(itemId)?.Item is GrondplanToolBoxNodeElement subItem)
			{
				if (!subItem.IsPlaceable)
				{
					//We can't set node elements
					SetSelectedSubItem(null);
					return;
				}
			}
			//Set the new selected item
			SetSelectedSubItem(itemId);
		}

		/// <summary>
		/// Returns -1 when there are no categories or when the selected id is not in the list.
		/// </summary>
		private int CurrentIndex => EnumerableHelpers.IsEmpty(Categories) ? -1 : Categories.Select(c => c.CategoryId).ToList().IndexOf(SelectedCategoryId);
		/// <summary>
		/// Clamped to the list bounds, so Previous on the first category and Next on the last stay
		/// in range.
		/// </summary>
		private int IndexOfPrevious => System.Math.Max(0, CurrentIndex - 1);
		private int IndexOfNext => System.Math.Min(Categories.Count - 1, CurrentIndex + 1);

		private void SetSelectedCategory(string? categoryId)
		{
			if (m_selectedCategory?.CategoryId == categoryId)
			{
				return;
			}
			SituationPlanMenuCategory? category = Categories.FirstOrDefault(c => c.CategoryId == categoryId);
			// This second check catches ids that resolve to the current category anyway, such as
			// an unknown id while nothing is selected, where both sides are null.
			if (category == m_selectedCategory)
			{
				return;
			}
			m_selectedCategory = category;
			// Keep TabInfo.Selected in sync with the selected category.
			foreach (SituationPlanMenuCategory c in Categories)
			{
				// Every tab is updated, not just the old and new ones.
				c.TabInfo.Selected = c.IsSelected;
				c.RefreshVisuals();
			}
			if (m_selectedCategory == null)
			{
				Things = new List<SituationPlanMenuItem>();
				OnPropertyChanged(nameof(SelectedCategoryId));
				return;
			}
			// Sub-items get fresh GUID ids on every rebuild, so ids from an earlier visit to this
			// category no longer match anything in Things.
			Things = m_selectedCategory.TabInfo.ToolBoxItems.Select(t => new SituationPlanMenuItem(m_colorScheme)
			{
				ListType = m_selectedCategory.TabInfo.ListType,
				SubItems = t.Select(s => new SituationPlanMenuSubItem(Guid.NewGuid().ToString(), s, this, m_colorScheme)).ToList<ISituationPlanMenuSubItemBindable>()
			}).ToList();
			// Things is assigned before SelectedCategoryId is announced, so listeners reacting to
			// the id already see the new items.
			OnPropertyChanged(nameof(SelectedCategoryId));
			UpdateCategoryNavigationCommands();
		}

		private void SetSelectedSubItem(string? itemId)
		{
			if (_selectedSubItem?.Id == itemId)
			{
				return;
			}
			// This is the same lookup as FindItem; an id absent from Things resolves to null and
			// clears the selection.
			SituationPlanMenuSubItem? subItem = Things.SelectMany(t => t.SubItems).OfType<SituationPlanMenuSubItem>().FirstOrDefault(s => s.Id == itemId);
			if (subItem == _selectedSubItem)
			{
				return;
			}
			_selectedSubItem = subItem;
			// All sub-items in Things are refreshed so that the newly selected one redraws.
			foreach (SituationPlanMenuItem item in Things)
			{
				foreach (SituationPlanMenuSubItem si in item.SubItems.OfType<SituationPlanMenuSubItem>())
				{
					si.RefreshVisuals();
				}
			}
			OnPropertyChanged(nameof(SelectedItem));
			OnPropertyChanged(nameof(SelectedItemId));
		}

		internal void SetHoveredElement(string elementId)
		{
			if (_hoveredElementId == elementId)
			{
				return;
			}
			_hoveredElementId = elementId;
			OnPropertyChanged(nameof(HoveredElementId));
		}

		internal void ClearHoveredElement(string? elementId)
		{
			// Clears only when the id matches the current hover, so a late leave from an earlier
			// element does not erase a newer hover; null is ignored.
			if (elementId == null || _hoveredElementId != elementId)
			{
				return;
			}
			_hoveredElementId = null;
			OnPropertyChanged(nameof(HoveredElementId));
		}

		/// <summary>
		/// Returns the first sub-item across all groups with that id, or null.
		/// </summary>
		private SituationPlanMenuSubItem? FindItem(string? itemId) =>
			Things.SelectMany(t => t.SubItems).OfType<SituationPlanMenuSubItem>().FirstOrDefault(s => s.Id == itemId);

		/// <summary>
		/// Makes bound controls re-query CanExecute after CurrentIndex has changed.
		/// </summary>
		private void UpdateCategoryNavigationCommands()
		{
			_selectCategoryFirstCommand.NotifyCanExecuteChanged();
			_selectCategoryPreviousCommand.NotifyCanExecuteChanged();
			_selectCategoryNextCommand.NotifyCanExecuteChanged();
			_selectCategoryLastCommand.NotifyCanExecuteChanged();
		}
		/// <summary>
		/// Maps scheme property names to the pass-through properties above. Both sides use the same
		/// names, so each notification is re-raised under the same name on this object.
		/// </summary>
		private readonly Dictionary<string, string> ColorSchemePropertyMap = new()
		{
			{ nameof(SituationPlanSelectionColorScheme.Background), nameof(Background) },
			{ nameof(SituationPlanSelectionColorScheme.UpDownButtonBackground), nameof(UpDownButtonBackground) },
			{ nameof(SituationPlanSelectionColorScheme.UpDownButtonAreaBackground), nameof(UpDownButtonAreaBackground) },
			{ nameof(SituationPlanSelectionColorScheme.UpDownButtonForeground), nameof(UpDownButtonForeground) },
			{ nameof(SituationPlanSelectionColorScheme.FlyoutBackground), nameof(FlyoutBackground) },
			{ nameof(SituationPlanSelectionColorScheme.SeparatorBrush), nameof(SeparatorBrush) },
			{ nameof(SituationPlanSelectionColorScheme.RailBackground), nameof(RailBackground) },
			{ nameof(SituationPlanSelectionColorScheme.RailEdgeBrush), nameof(RailEdgeBrush) },
			{ nameof(SituationPlanSelectionColorScheme.TabEdgeThickness), nameof(TabEdgeThickness) },
		};
	}
}
