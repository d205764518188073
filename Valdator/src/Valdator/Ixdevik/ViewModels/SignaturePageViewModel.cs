/*
 * Backs a signature placement page. It loads a signature from an image file or a drawing dialog,
 * renders a shaded bitmap of it through a ShadowBitmapBuilder submitted to m_worker, and offers
 * commands that move, rotate, scale, lighten or darken it. All edits act on the Handtekening
 * object, so it must be set before any command runs. After a change, most commands replace
 * SignatureRedrawToken so the canvas repaints. Confirm and Cancel only raise events, and labels
 * and tooltips are read from the text store.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Dispatching;

namespace Valdator.Ixdevik.ViewModels
{
    [Bindable(true)]
    [TargetType(typeof(ISignaturePageBindeable))]
    public partial class SignaturePageViewModel : ObservableObject, ISignaturePageBindeable, INotifyPropertyChanged, ICommandSource
    {
        /// <summary>
        /// LuminanceMid reads from this object, so replacing it also refreshes bindings to
        /// LuminanceMid.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(LuminanceMid))]
        private Handtekening handtekening;
        [ObservableProperty] private Model.Document document;
        /// <summary>
        /// SignatureOffset is computed from this value, so a change to it also announces
        /// SignatureOffset.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(SignatureOffset))]
        private Vector2D defaultOffset;

        /// <summary>
        /// The services are the program's own; the worker builds the shaded bitmap.
        /// </summary>
        public SignaturePageViewModel()
        {
            IServiceResolver services = ServiceHost.GetServiceLocator();
            m_fileDialogService = services.GetRequiredService<IFileDialogService>();
            m_applicationDialogService = services.GetRequiredService<IApplicationDialogService>();
            m_resourceStore = services.GetRequiredService<ITextStore>();
            m_drawingResourceFactory = services.GetRequiredService<IBrushFactory>();
            // Each builder submitted to the runner is turned into a result by calling its
            // BuildBitmap.
            m_worker = new CoalescingRunner<ShadowBitmapBuilder, IMatrix>(builder => builder.BuildBitmap());
        }

        public event EventHandler Confirmed;
        public event EventHandler Cancelled;

        [RelayCommand]
        private void Confirm() => Confirmed?.Invoke(this, EventArgs.Empty);

        [RelayCommand]
        private void Cancel() => Cancelled?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Hosts that use ICommandSource get Confirm as the enable command and Cancel as the
        /// disable command.
        /// </summary>
        ICommand ICommandSource.EnableCommand => ConfirmCommand;
        ICommand ICommandSource.DisableCommand => CancelCommand;

        /// <summary>
        /// A fresh object is never equal to the previous one, so each assignment raises a change
        /// even when nothing else did.
        /// </summary>
        [ObservableProperty] private object signatureRedrawToken;

        // Forces the canvas to invalidate by changing the token.
        private void ForceCanvasRedraw() => SignatureRedrawToken = new object();

        public int LuminanceMid
        {
            // Without a signature this reads 0, which ImportPicture and DrawSignature treat as
            // "not yet set".
            get => Handtekening?.LuminanceMid ?? 0;
            set
            {
                // Equal values and a missing signature are ignored, so no render is started for
                // them.
                if (Handtekening == null || Handtekening.LuminanceMid == value) return;
                Handtekening.LuminanceMid = value;
                OnPropertyChanged(nameof(LuminanceMid));
                // Luminance changes alter the cached render image.
                _ = ApplyLuminanceAsync();
            }
        }

        private async Task ApplyLuminanceAsync()
        {
            await LaunchWork();
            OnPropertyChanged("render_TargetBitmap");
            // Force a redraw even if the rendered bitmap is the same reference.
            ForceCanvasRedraw();
        }

        /// <summary>
        /// For example, a DefaultOffset of (10, 20) gives (60, 20).
        /// </summary>
        public Vector2D SignatureOffset => new Vector2D(DefaultOffset.X + 50, DefaultOffset.Y);
        /// <summary>
        /// Always false here, so the steps below are 2 for moves, 5 for rotation and a factor of
        /// 1.1 for scale.
        /// </summary>
        private bool SmallSteps => false;
        
        private float DeltaXY => SmallSteps ? 0.5f : 2f;
        private float DeltaRotation => SmallSteps ? 1f : 5f;
        private float DeltaScale => SmallSteps ? 1.01f : 1.1f;



        public ITextStore ResourceStore => m_resourceStore;
        [RelayCommand]
        private async Task ImportPicture()
        {
            var result = await m_fileDialogService.OpenFileDialogAsync(
                GroupEntry.ParseGroups(m_resourceStore.GetString("pick_file")),
                string.Empty);

            // An empty path means the file dialog was cancelled.
            if (string.IsNullOrEmpty(result.Item2))
            {
                return;
            }

            try
            {
                var image = m_drawingResourceFactory.CreateBitmapFromPath(result.Item2);
                var selection = await m_applicationDialogService.ShowImportPictureSelectionDialog(image);
                if (selection == null)
                {
                    return;
                }

                // A temporary signature carries the image, the chosen rectangle and DefaultOffset
                // as the start position into the current one.
                var vm = new Handtekening();
                vm.ImageSource = image;
                vm.SelectionSourceTop = selection.SelectionSourceTop;
                vm.SelectionSourceBottom = selection.SelectionSourceBottom;
                vm.SelectionSourceLeft = selection.SelectionSourceLeft;
                vm.SelectionSourceRight = selection.SelectionSourceRight;
                vm.OffsetX = DefaultOffset.X;
                vm.OffsetY = DefaultOffset.Y;
                Handtekening.SetImageSourceAndSelection(vm);

                if (LuminanceMid == 0)
                {
                    // This goes through the setter, which on its own already starts a render
                    // before the one below.
                    LuminanceMid = 150;
                }
                Handtekening.LuminanceMid = LuminanceMid;
                Handtekening.LuminanceDev = 25;
                Handtekening.Color = Model.Handtekening.DefaultColor;
                // The render reads the values set just above, so those assignments must come
                // first.
                await LaunchWork();

                OnPropertyChanged("render_TargetBitmap");

                // Ensure canvas is redrawn immediately when a new signature image/selection is loaded.
                ForceCanvasRedraw();
            }
            catch
            {
            }
        }

        private async Task LaunchWork()
        {
            // Builds the work item from the signature's current image, selection, luminance and
            // colour.
            var workItem = new ShadowBitmapBuilder(
                Handtekening.ImageSource,
                Handtekening.SelectionSourceRectangle,
                Handtekening.LuminanceMid,
                Handtekening.LuminanceDev,
                Handtekening.Color
                );

            // When Submit returns null there is nothing to await, and ImageResult keeps its old
            // value.
            var task = m_worker.Submit(workItem);
            if (task == null)
            {
                return;
            }
            // Awaiting a task that did not succeed throws; that exception is swallowed and the
            // previous image is kept.
            try
            {
                await task;
                // Result is read only after the await has finished, so it does not block.
                Handtekening.ImageResult = task.Result;
            }
            catch { }
        }

        [RelayCommand]
        private async Task DrawSignature()
        {
            var selection = await m_applicationDialogService.ShowDrawSignatureDialog();

            if (selection == null)
            {
                return;
            }

           // Unlike ImportPicture, the dialog result is passed on as it is, with no offset
           // applied.
           Handtekening.SetImageSourceAndSelection(selection);

            // Ensure render params are set so the cached image can be produced
            if (LuminanceMid == 0)
            {
                LuminanceMid = 150;
            }
            Handtekening.LuminanceMid = LuminanceMid;
            Handtekening.LuminanceDev = 25;
            Handtekening.Color = Valdator.Ixdevik.Model.Handtekening.DefaultColor;
            await LaunchWork();

            OnPropertyChanged("render_TargetBitmap");

            // Ensure canvas is redrawn immediately when signature is drawn.
            ForceCanvasRedraw();
        }

        [RelayCommand]
        private void LuminanceLighter()
        {
            // Lower is lighter here; clamps at 10, so 12 becomes 10 rather than 7.
            LuminanceMid = System.Math.Max(10, LuminanceMid - 5);
        }

        [RelayCommand]
        private void LuminanceDarker()
        {
            // Clamps at 245, so 243 becomes 245 rather than 248.
            LuminanceMid = System.Math.Min(245, LuminanceMid + 5);
        }

        
        [RelayCommand]
        private void RotateLeft()
        {
            Handtekening.Rotation -= DeltaRotation;
            ForceCanvasRedraw();
        }

        [RelayCommand]
        private void RotateRight()
        {
            Handtekening.Rotation += DeltaRotation;
            ForceCanvasRedraw();
        }

        [RelayCommand]
        private void MoveUp()
        {
            Handtekening.OffsetY -= DeltaXY;
            ForceCanvasRedraw();
        }

        [RelayCommand]
        private void MoveDown()
        {
            Handtekening.OffsetY += DeltaXY;
            ForceCanvasRedraw();
        }

        [RelayCommand]
        private void MoveLeft()
        {
            Handtekening.OffsetX -= DeltaXY;
            ForceCanvasRedraw();
        }

        [RelayCommand]
        private void MoveRight()
        {
            Handtekening.OffsetX += DeltaXY;
            ForceCanvasRedraw();
        }

        [RelayCommand]
        private void Reset()
        {
            // Only the position is reset; rotation and scale keep their values.
            Handtekening.OffsetX = DefaultOffset.X;
            Handtekening.OffsetY = DefaultOffset.Y;
            ForceCanvasRedraw();
        }

        [RelayCommand]
        private void IncreaseScale()
        {
            // With DeltaScale 1.1, a scale of 1.0 becomes 1.1.
            Handtekening.Scale *= DeltaScale;
            ForceCanvasRedraw();
        }

        [RelayCommand]
        private void DecreaseScale()
        {
            // Dividing by the same factor undoes one IncreaseScale, for example 1.1 back to 1.0,
            // up to float rounding.
            Handtekening.Scale /= DeltaScale;
            ForceCanvasRedraw();
        }

        private IFileDialogService m_fileDialogService;
        private IApplicationDialogService m_applicationDialogService;
        private ITextStore m_resourceStore;
        private IBrushFactory m_drawingResourceFactory;
        private CoalescingRunner<ShadowBitmapBuilder, IMatrix> m_worker;

        // Localized labels and tooltips
        public string LabelBron => ResourceStore?.GetString("pick_file") ?? string.Empty;
        /// <summary>
        /// Each label reads 'ResourceStore' on every get and falls back to an empty string when it
        /// is null.
        /// </summary>
        public string LabelBewerken => ResourceStore?.GetString("rectangle_edit") ?? string.Empty;
        public string LabelChooseFile => ResourceStore?.GetString("pick_file") ?? string.Empty;
        public string LabelDrawSignature => ResourceStore?.GetString("draw_signature") ?? string.Empty;
        public string ToolTipLighter => ResourceStore?.GetString("lighter") ?? string.Empty;
        public string ToolTipDarker => ResourceStore?.GetString("darker") ?? string.Empty;
        public string ToolTipRotateLeft => ResourceStore?.GetString("rotate_left") ?? string.Empty;
        public string ToolTipRotateRight => ResourceStore?.GetString("rotate_right") ?? string.Empty;
        public string ToolTipMoveUp => ResourceStore?.GetString("move_up") ?? string.Empty;
        public string ToolTipMoveDown => ResourceStore?.GetString("move_down") ?? string.Empty;
        public string ToolTipMoveLeft => ResourceStore?.GetString("move_left") ?? string.Empty;
        public string ToolTipMoveRight => ResourceStore?.GetString("move_right") ?? string.Empty;
        public string ToolTipScaleUp => ResourceStore?.GetString("scale_up") ?? string.Empty;
        public string ToolTipScaleDown => ResourceStore?.GetString("scale_down") ?? string.Empty;
        public string ToolTipReset => ResourceStore?.GetString("reset") ?? string.Empty;

        /// <summary>
        /// Announces every label and tooltip so that bindings read them again from the text store.
        /// </summary>
        public void RaiseLocalizedLabelChanges()
        {
            OnPropertyChanged(nameof(LabelBron));
            OnPropertyChanged(nameof(LabelBewerken));
            OnPropertyChanged(nameof(LabelChooseFile));
            OnPropertyChanged(nameof(LabelDrawSignature));
            OnPropertyChanged(nameof(ToolTipLighter));
            OnPropertyChanged(nameof(ToolTipDarker));
            OnPropertyChanged(nameof(ToolTipRotateLeft));
            OnPropertyChanged(nameof(ToolTipRotateRight));
            OnPropertyChanged(nameof(ToolTipMoveUp));
            OnPropertyChanged(nameof(ToolTipMoveDown));
            OnPropertyChanged(nameof(ToolTipMoveLeft));
            OnPropertyChanged(nameof(ToolTipMoveRight));
            OnPropertyChanged(nameof(ToolTipScaleUp));
            OnPropertyChanged(nameof(ToolTipScaleDown));
            OnPropertyChanged(nameof(ToolTipReset));
        }
    }
}
