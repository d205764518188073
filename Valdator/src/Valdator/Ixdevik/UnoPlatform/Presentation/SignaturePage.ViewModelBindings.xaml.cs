/*
 * Binds the page's controls in code to members of its ViewModel property, using names from
 * ISignaturePageBindeable as binding paths. ApplyViewModelBindings routes every binding through
 * Bind, which sets the page itself as source and prefixes each path with "ViewModel.". Tool
 * buttons go through BindToolButton, which binds both a command and a tooltip. The control fields
 * must already hold their controls when ApplyViewModelBindings runs, because Bind calls SetBinding
 * on each one and a null field throws.
 */
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class SignaturePage : Page
    {
        /// <summary>
        /// Binding targets for ApplyViewModelBindings; each must be assigned before that method is
        /// called.
        /// </summary>
        private TextBlock sourceLabel;
        private TextBlock chooseFileLabel;
        private Button importPictureButton;
        private TextBlock drawSignatureLabel;
        private Button drawSignatureButton;
        private TextBlock editLabel;
        private RenderSignatureCanvas signatureCanvas;
        private Button lighterButton;
        private Slider luminanceSlider;
        private Button darkerButton;
        private Button rotateLeftButton;
        private Button moveUpButton;
        private Button rotateRightButton;
        private Button scaleUpButton;
        private Button resetButton;
        private Button moveLeftButton;
        private Button moveDownButton;
        private Button moveRightButton;
        private Button scaleDownButton;
        private Grid toolsGrid;

        /// <summary>
        /// Sets up all bindings once, in a fixed order, and then places the tools grid; calling it
        /// again replaces the bindings on the same properties.
        /// </summary>
        private void ApplyViewModelBindings()
        {
            Bind(sourceLabel, TextBlock.TextProperty, nameof(ISignaturePageBindeable.LabelBron));
            Bind(chooseFileLabel, TextBlock.TextProperty, nameof(ISignaturePageBindeable.LabelChooseFile));
            Bind(importPictureButton, Button.CommandProperty, nameof(ISignaturePageBindeable.ImportPictureCommand));
            Bind(drawSignatureLabel, TextBlock.TextProperty, nameof(ISignaturePageBindeable.LabelDrawSignature));
            Bind(drawSignatureButton, Button.CommandProperty, nameof(ISignaturePageBindeable.DrawSignatureCommand));
            Bind(editLabel, TextBlock.TextProperty, nameof(ISignaturePageBindeable.LabelBewerken));

            Bind(signatureCanvas, RenderSignatureCanvas.SignatureOffsetProperty, nameof(ISignaturePageBindeable.SignatureOffset));
            // Two-way, so a Document value set on the canvas is written back to the view model as
            // well as read from it.
            Bind(signatureCanvas, RenderSignatureCanvas.DocumentProperty, nameof(ISignaturePageBindeable.Document), BindingMode.TwoWay);
            // The canvas gets SignatureOffset and SignatureRedrawToken one-way, so these values
            // only flow from the view model to the canvas.
            Bind(signatureCanvas, RenderSignatureCanvas.SignatureRedrawTokenProperty, nameof(ISignaturePageBindeable.SignatureRedrawToken));

            BindToolButton(lighterButton, nameof(ISignaturePageBindeable.LuminanceLighterCommand), nameof(ISignaturePageBindeable.ToolTipLighter));
            // Two-way, so dragging the slider writes LuminanceMid back, while the lighter and
            // darker commands beside it can move the slider through the same property.
            Bind(luminanceSlider, Slider.ValueProperty, nameof(ISignaturePageBindeable.LuminanceMid), BindingMode.TwoWay);
            BindToolButton(darkerButton, nameof(ISignaturePageBindeable.LuminanceDarkerCommand), nameof(ISignaturePageBindeable.ToolTipDarker));

            BindToolButton(rotateLeftButton, nameof(ISignaturePageBindeable.RotateLeftCommand), nameof(ISignaturePageBindeable.ToolTipRotateLeft));
            BindToolButton(moveUpButton, nameof(ISignaturePageBindeable.MoveUpCommand), nameof(ISignaturePageBindeable.ToolTipMoveUp));
            BindToolButton(rotateRightButton, nameof(ISignaturePageBindeable.RotateRightCommand), nameof(ISignaturePageBindeable.ToolTipRotateRight));
            BindToolButton(scaleUpButton, nameof(ISignaturePageBindeable.IncreaseScaleCommand), nameof(ISignaturePageBindeable.ToolTipScaleUp));
            BindToolButton(resetButton, nameof(ISignaturePageBindeable.ResetCommand), nameof(ISignaturePageBindeable.ToolTipReset));
            BindToolButton(moveLeftButton, nameof(ISignaturePageBindeable.MoveLeftCommand), nameof(ISignaturePageBindeable.ToolTipMoveLeft));
            BindToolButton(moveDownButton, nameof(ISignaturePageBindeable.MoveDownCommand), nameof(ISignaturePageBindeable.ToolTipMoveDown));
            BindToolButton(moveRightButton, nameof(ISignaturePageBindeable.MoveRightCommand), nameof(ISignaturePageBindeable.ToolTipMoveRight));
            BindToolButton(scaleDownButton, nameof(ISignaturePageBindeable.DecreaseScaleCommand), nameof(ISignaturePageBindeable.ToolTipScaleDown));

            // Row index is zero-based, so 2 is the third row; it only has an effect when toolsGrid
            // sits inside a Grid.
            Grid.SetRow(toolsGrid, 2);
        }

        /// <summary>
        /// Binds the button's command and its tooltip text to two separate view model members.
        /// </summary>
        private void BindToolButton(Button button, string commandPath, string toolTipPath)
        {
            Bind(button, Button.CommandProperty, commandPath);
            Bind(button, ToolTipService.ToolTipProperty, toolTipPath);
        }

        /// <summary>
        /// For path "LabelBron" the binding path becomes "ViewModel.LabelBron", resolved against
        /// the page, so the binding follows whatever object ViewModel currently returns. Mode
        /// defaults to OneWay unless a caller passes another.
        /// </summary>
        private void Bind(FrameworkElement target, DependencyProperty property, string path, BindingMode mode = BindingMode.OneWay)
        {
            target.SetBinding(property, new Binding
            {
                Source = this,
                Path = new PropertyPath(nameof(ViewModel) + "." + path),
                Mode = mode
            });
        }
    }
}
