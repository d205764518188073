using System;
using Valdator.Ixdevik.UnoPlatform.Uno;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.ViewModels;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class ImportFileDialogPage : Page
    {
        /// <summary>
        /// True only while this page sets the widget's source or bounds itself.
        /// </summary>
        private bool _suppressSelectionChanged;

        public ImportFileDialogPage(Valdator.Ixdevik.ViewModels.ImportFileDialogViewModel viewModel)
        {
            this.InitializeComponent();
            // Bindings without change paths follow the view model (see ViewModelBindingsRefresher).
            global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher.Attach(this, () => Bindings?.Update());
            DataContext = viewModel;
            viewModel.BitmapsRefreshed += OnBitmapsRefreshed;
            ImageSelectionCtrl.SelectedAreaChanged += OnSelectionAreaChanged;
            // Unhooking both handlers before disposing keeps the view model and widget from
            // calling into an unloaded page. The page disposes the view model it was given.
            Unloaded += (sender, args) =>
            {
                viewModel.BitmapsRefreshed -= OnBitmapsRefreshed;
                ImageSelectionCtrl.SelectedAreaChanged -= OnSelectionAreaChanged;
                viewModel.Dispose();
            };
            SeedFromViewModel(viewModel);
        }

        /// <summary>
        /// Both properties read DataContext, so they return null if it is replaced by another type.
        /// </summary>
        public Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable? ViewModel => DataContext as Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable;

        private Ixdevik.ViewModels.ImportFileDialogViewModel? TypedViewModel => DataContext as Ixdevik.ViewModels.ImportFileDialogViewModel;

        /// <summary>
        /// One-time per-instance initialization on construction: push the
        /// VM's already-available preview bitmap into the image widget and
        /// restore the user's saved selection rect (if any). Future preview
        /// refreshes are routed through <see cref="OnBitmapsRefreshed"/> from
        /// the VM's <see cref="Valdator.Ixdevik.ViewModels.ImportFileDialogViewModel.BitmapsRefreshed"/>
        /// event.
        /// </summary>
        private void SeedFromViewModel(Valdator.Ixdevik.ViewModels.ImportFileDialogViewModel vm)
        {
            var bmp = vm.CurrentBitmap;
            // Without a bitmap nothing is seeded, including the saved selection; later bitmaps
            // arrive through OnBitmapsRefreshed.
            if (bmp != null)
            {
                // Setting Source and SelectionBounds raises SelectedAreaChanged; the flag keeps
                // those programmatic changes from being marked as user edits.
                _suppressSelectionChanged = true;
                ImageSelectionCtrl.Source = bmp;
                // The previous selection is pushed only AFTER the source is set.
                var sel = vm.InitialSelectionBounds;
                if (sel != null)
                {
                    ImageSelectionCtrl.SelectionBounds = sel;
                }
                _suppressSelectionChanged = false;
            }
        }

        private void OnSelectionAreaChanged(object? sender, EventArgs e)
        {
            var vm = TypedViewModel;
            if (vm == null) return;
            int selLeft = ImageSelectionCtrl.SelectedLeft;
            int selTop = ImageSelectionCtrl.SelectedTop;
            int selRight = ImageSelectionCtrl.SelectedRight;
            int selBottom = ImageSelectionCtrl.SelectedBottom;
            vm.SelectionLeft = selLeft;
            vm.SelectionTop = selTop;
            vm.SelectionRight = selRight;
            vm.SelectionBottom = selBottom;
            // The coordinates are always copied to the view model, even during programmatic
            // updates; only the user flag depends on suppression.
            if (!_suppressSelectionChanged)
                vm.SelectionChangedByUser = true;
        }

        /// <summary>
        /// Triggered when the VM has regenerated previews. Pushes the freshly-
        /// rendered bitmap into the image widget and, when the page changed
        /// since the last preview, asks the widget to reset its selection
        /// rectangle when the new source is set.
        /// </summary>
        private void OnBitmapsRefreshed(object? sender, EventArgs e)
        {
            var bmp = ViewModel?.CurrentBitmap;
            if (bmp == null) return;
            var vm = TypedViewModel;
            // The page-change flag is consumed here, so only the first refresh after a page change
            // resets the selection.
            bool reset = vm?.PageChangedSincePreview ?? false;
            if (vm != null) vm.PageChangedSincePreview = false;
            // This must be set before Source, since the widget applies it when the new source
            // arrives.
            ImageSelectionCtrl.ResetSelectionOnNextSource = reset;
            _suppressSelectionChanged = true;
            ImageSelectionCtrl.Source = bmp;
            _suppressSelectionChanged = false;
            // After a page change the selection was reset, so it counts as
            // changed by the user.
            if (reset && vm != null) vm.SelectionChangedByUser = true;
        }

        /// <summary>
        /// Opens the in-app <see cref="Valdator.Ixdevik.UnoPlatform.Controls.IxdevikColorPicker"/>
        /// dialog seeded with the current <see cref="Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable.UniformColor"/>,
        /// and writes the user's choice back on OK. Cancel leaves the
        /// existing colour untouched. Always allows opacity.
        /// </summary>
        private async void OnChooseColorClick(object sender, RoutedEventArgs e)
        {
            var vm = ViewModel;
            if (vm == null) return;
            var picker = new IxdevikColorPicker
            {
                Color = vm.UniformColor,
                AllowOpacity = true,
                UseWideLayout = true,
            };
            // Only an Ok result writes back; any other result leaves UniformColor as it was.
            var result = await DialogService.ShowDialogAsync(picker, vm.LabelChooseColor);
            if (result == MessageResult.Ok)
                vm.UniformColor = picker.Color;
        }
    }
}
