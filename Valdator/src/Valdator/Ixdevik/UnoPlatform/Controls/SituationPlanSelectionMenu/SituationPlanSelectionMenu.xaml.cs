/*
 * Shows a rail of category tabs next to the items of the selected category, and hands all
 * selection and hover state to a SituationPlanSelectionMenuBehaviour. Setting ItemsSource rebuilds
 * the behaviour's categories. Setting SelectedCategoryIndex or SelectedItem is forwarded to the
 * behaviour, and the behaviour's own SelectedItem changes are written back into SelectedItem. Taps
 * and pointer hover on tabs and items reach the behaviour as the id stored in the element's Tag.
 * Selection, hover and size changes each queue one deferred pass that shifts the tab list on a
 * clipped canvas so the selected tab stays in view.
 */
using System.ComponentModel;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Valdator.Ixdevik.ViewModels;
using Uno.Extensions;
using Windows.Foundation;
using Valdator.Ixdevik.UnoPlatform.Util;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
    public sealed partial class SituationPlanSelectionMenu : UserControl
    {
        /// <summary>
        /// True while a rail update waits on the dispatcher queue, so bursts of layout, hover and
        /// selection events produce only one UpdateCategoryRail call.
        /// </summary>
        private bool _categoryRailUpdateQueued;
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            nameof(ItemsSource),
            typeof(object),
            typeof(SituationPlanSelectionMenu),
            new PropertyMetadata(null, OnItemsSourceChanged));

        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            nameof(SelectedItem),
            typeof(GrondplanToolBoxItem),
            typeof(SituationPlanSelectionMenu),
            new PropertyMetadata(null, OnSelectedItemChanged));

        /// <summary>
        /// The default of -1 is passed to the behaviour unchanged, while UpdateCategoryRail clamps
        /// it to the first tab.
        /// </summary>
        public static readonly DependencyProperty SelectedCategoryIndexProperty = DependencyProperty.Register(
            nameof(SelectedCategoryIndex),
            typeof(int),
            typeof(SituationPlanSelectionMenu),
            new PropertyMetadata(-1, OnSelectedCategoryIndexChanged));

        private SituationPlanSelectionMenuBehaviour Behaviour { get; }
        private SituationPlanSelectionColorScheme ColorScheme { get; }
        /// <summary>
        /// These sizes are published as grid lengths for the tab template, and UpdateCategoryRail
        /// also uses them as the fixed row height for its scroll math.
        /// </summary>
        public static int CategoriesTabWidth => 60;

        public static int CategoriesTabHeight => 32;

        public object ItemsSource
        {
            get => GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public GrondplanToolBoxItem SelectedItem
        {
            get => (GrondplanToolBoxItem)GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public int SelectedCategoryIndex
        {
            get => (int)GetValue(SelectedCategoryIndexProperty);
            set => SetValue(SelectedCategoryIndexProperty, value);
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only a sequence of ToolBoxItemViewModel rebuilds the menu. Null or any other value
            // keeps the current categories.
            if (d is SituationPlanSelectionMenu control &&
                e.NewValue is IEnumerable<ToolBoxItemViewModel> newValue)
            {
                control.Behaviour.Categories.Clear();
                // Each view model becomes one category with a fresh random id, so ids from an
                // earlier build never match after a rebuild.
                control.Behaviour.Categories.AddEach(newValue.Select(i => new SituationPlanMenuCategory(
                    Guid.NewGuid().ToString(),
                    i,
                    control.Behaviour,
                    control.ColorScheme)));
                // The selection is saved first because selecting the first item raises the
                // behaviour's SelectedItem change. The constructor's handler copies that change
                // into SelectedItem and would overwrite the saved value.
                var selectedItem = control.SelectedItem;
                control.Behaviour.SetSelectedCategoryAndSelectFirstItem(control.SelectedCategoryIndex);
                if (selectedItem != null)
                {
                    control.Behaviour.SelectedItem = selectedItem;
                }
                control.QueueCategoryRailUpdate();
            }
        }

        private static void OnSelectedCategoryIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SituationPlanSelectionMenu control &&
                e.NewValue is int newValue)
            {
                // Each index change also resets the item selection to the first item of that
                // category.
                control.Behaviour.SetSelectedCategoryAndSelectFirstItem(newValue);
                control.QueueCategoryRailUpdate();
            }
        }

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SituationPlanSelectionMenu control)
            {
                // Null is handled on its own because it never matches the type pattern below.
                // Values of any other type are ignored.
                if (e.NewValue == null)
                {
                    control.Behaviour.SelectedItem = null;
                }
                else if (e.NewValue is GrondplanToolBoxItem newValue)
                {
                    control.Behaviour.SelectedItem = newValue;
                }
            }
        }

        public SituationPlanSelectionMenu()
        {
            // These resources are added before InitializeComponent so that lookups in the markup
            // find them while it loads.
            Resources["SituationPlanCategoriesTabWidth"] = new GridLength(CategoriesTabWidth);
            Resources["SituationPlanCategoriesTabHeight"] = new GridLength(CategoriesTabHeight);
            // The tab template reads the two sizes under its own (hidden) keys.
            Resources[ResourceStrings.GetString(-1795129224)] = Resources["SituationPlanCategoriesTabWidth"];
            Resources[ResourceStrings.GetString(-1795128910)] = Resources["SituationPlanCategoriesTabHeight"];
            this.InitializeComponent();
            // Bindings without change paths follow the menu's behaviour (see ViewModelBindingsRefresher).
            global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher.Attach(this, () => Bindings?.Update(), () => Behaviour);
            CategoryRailViewport.SizeChanged += CategoryRail_LayoutChanged;
            CategoryList.SizeChanged += CategoryRail_LayoutChanged;
            this.Loaded += CategoryRail_Loaded;
            // The color scheme is created first because the behaviour and every category built
            // later share this one instance.
            ColorScheme = SituationPlanSelectionColorScheme.Create();
            Behaviour = new SituationPlanSelectionMenuBehaviour(ColorScheme);
            // Starting with an empty collection lets OnItemsSourceChanged call Clear and lets
            // UpdateCategoryRail count without a null case.
            Behaviour.Categories = [];
            // Item changes flow back out to the dependency property. Category and hover changes
            // only re-run the rail placement.
            Behaviour.PropertyChanged += (object? sender, PropertyChangedEventArgs e) =>
            {
                switch (e.PropertyName)
                {
                    case nameof(Behaviour.SelectedItem):
                        SelectedItem = Behaviour.SelectedItem;
                        break;
                    case nameof(Behaviour.SelectedCategoryId):
                    case nameof(Behaviour.HoveredElementId):
                        QueueCategoryRailUpdate();
                        break;
                    default:
                        break;
                }
            };
            // The behaviour is set on the inner Container, so inner bindings resolve against it
            // while the control's own DataContext stays as its host set it.
            Container.DataContext = Behaviour;
        }

        private void CategoryItemGrid_Tapped(object sender, TappedRoutedEventArgs e)
        {
            if (sender is not Grid control)
            {
                return;
            }

            // The tapped grid's Tag is read as the category id.
            var categoryId = control.Tag.ToString();
            Behaviour.CategoryListItemTapped(categoryId!);
        }

        private void CategoryRail_Loaded(object sender, RoutedEventArgs e)
        {
            QueueCategoryRailUpdate();
        }

        private void CategoryRail_LayoutChanged(object sender, SizeChangedEventArgs e)
        {
            QueueCategoryRailUpdate();
        }

        private void CategoryRailViewport_PointerWheelChanged(object sender, PointerRoutedEventArgs e)
        {
            // Marking the wheel event handled keeps it from bubbling on, so the rail moves only
            // through UpdateCategoryRail.
            e.Handled = true;
        }

        private void QueueCategoryRailUpdate()
        {
            if (_categoryRailUpdateQueued)
            {
                return;
            }

            _categoryRailUpdateQueued = true;
            // If TryEnqueue fails, the update runs right away. The flag is cleared first so later
            // requests are not blocked.
            var enqueued = DispatcherQueue.TryEnqueue(() =>
            {
                _categoryRailUpdateQueued = false;
                UpdateCategoryRail();
            });

            if (!enqueued)
            {
                _categoryRailUpdateQueued = false;
                UpdateCategoryRail();
            }
        }

        private void UpdateCategoryRail()
        {
            var viewportWidth = CategoryRailViewport.ActualWidth;
            var viewportHeight = CategoryRailViewport.ActualHeight;
            // Clipping to the viewport hides tabs that the negative canvas offset pushes outside
            // it.
            CategoryRailViewport.Clip = new RectangleGeometry
            {
                Rect = new Rect(0, 0, viewportWidth, viewportHeight)
            };

            var categories = Behaviour.Categories;
            var categoryCount = categories?.Count ?? 0;
            // When there are no tabs or the viewport has no height yet, the list is reset to the
            // top.
            if (categoryCount == 0 || viewportHeight <= 0)
            {
                Canvas.SetTop(CategoryList, 0);
                return;
            }

            // The index is found from the behaviour's SelectedCategoryId. When no category has
            // that id, the SelectedCategoryIndex property is used instead.
            var selectedCategoryIndex = categories!
                .Select((category, index) => new { category.CategoryId, Index = index })
                .FirstOrDefault(item => item.CategoryId == Behaviour.SelectedCategoryId)?.Index ?? SelectedCategoryIndex;
            selectedCategoryIndex = System.Math.Clamp(selectedCategoryIndex, 0, categoryCount - 1);

            // Before the list is measured, its height is estimated as the tab count times 32.
            var contentHeight = CategoryList.ActualHeight > 0
                ? CategoryList.ActualHeight
                : categoryCount * CategoriesTabHeight;
            var maxOffset = System.Math.Max(0, contentHeight - viewportHeight);

            var currentTop = Canvas.GetTop(CategoryList);
            // Canvas.GetTop gives NaN when no top has ever been set, so that case counts as 0.
            var top = double.IsNaN(currentTop) ? 0 : currentTop;

            var selectedTop = selectedCategoryIndex * CategoriesTabHeight;
            var selectedBottom = selectedTop + CategoriesTabHeight;

            var alignedTop = top;
            // Worked example with a viewport of 100 and top 0. Index 5 gives a tab from 160 to
            // 192, which is below the viewport, so the top becomes floor(-92/32)*32 = -96 and the
            // tab shows at 64–96. Index 2 with top -200 is above the viewport, so the top becomes
            // -64 and the tab shows at 0.
            if (selectedTop + top < 0)
            {
                alignedTop = -selectedTop;
            }
            else if (selectedBottom + top > viewportHeight)
            {
                alignedTop = System.Math.Floor((viewportHeight - selectedBottom) / CategoriesTabHeight) * CategoriesTabHeight;
            }

            // The clamp between -maxOffset and 0 keeps the list from scrolling past either end.
            Canvas.SetTop(CategoryList, System.Math.Clamp(alignedTop, -maxOffset, 0));
        }

        private void HoverTarget_PointerEntered(object sender, PointerRoutedEventArgs e)
        {
            // The id comes from the Tag, or is null when the sender is not a FrameworkElement.
            Behaviour.SetHoveredElement(sender is FrameworkElement element
                ? element.Tag?.ToString()
                : null);
        }

        private void HoverTarget_PointerExited(object sender, PointerRoutedEventArgs e)
        {
            // The id of the element being left is passed on, so the behaviour can tell which hover
            // ends.
            Behaviour.ClearHoveredElement(sender is FrameworkElement element
                ? element.Tag?.ToString()
                : null);
        }

        private void Grid_Tapped(object sender, TappedRoutedEventArgs e)
        {
            if (sender is not Grid control)
            {
                return;
            }

            // The tapped grid's Tag is read as the menu item id.
            var menuItemId = control.Tag.ToString();
            Behaviour.ItemListItemTapped(menuItemId!);
        }
    }
}
