/*
 * An overlay text box edits an object's Abbreviation in place, sized, positioned and rotated over
 * its box geometry through a coordinate converter. Open stores the target and shows the editor,
 * and each text change is then written to the model as the user types, so Commit only flushes the
 * final text before closing. Cancel writes the original text back with undo recording suspended,
 * and calls RemoveLastCommand when the text had changed. Close clears the session state, collapses
 * the control and raises Closed. The owner calls UpdateLayoutFromGeometry again whenever the view
 * or the geometry changes.
 */
using System;
using Windows.System;
using Valdator.Math;
using Valdator.UndoRedo;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Valdator.Ixdevik.UnoPlatform.Util;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class InlineTextEditor : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// These floors keep the editor usable when the geometry is tiny on screen; a box 10 px
        /// wide is shown 24 px wide.
        /// </summary>
        private const double MinimumPixelWidth = 24.0;
        private const double MinimumPixelHeight = 16.0;

        /// <summary>
        /// A null value here means no session is open; IsEditing reads only this field.
        /// </summary>
        private IHasAbbreviation m_editable;
        private IBoxGeometry m_geometry;
        private ICoordinateConverter m_converter;
        /// <summary>
        /// Captured at Open so that Cancel can put it back after the live writes.
        /// </summary>
        private string m_originalText;
        /// <summary>
        /// Set while Open loads the text box, so that loading does not write back to the model.
        /// </summary>
        private bool m_suppressTextChanged;
        /// <summary>
        /// Makes Close run once per session; Open resets it.
        /// </summary>
        private bool m_closing;

        public InlineTextEditor()
        {
            InitializeComponent();

            // Rotations turn the editor about its centre. Set here: the XAML generator writes this
            // Point unqualified, where Valdator.Ixdevik.Windows hides the Windows namespace.
            RenderTransformOrigin = new global::Windows.Foundation.Point(0.5, 0.5);

            // On macOS the commit shortcut uses Command (Meta); elsewhere it uses Control.
            CommitAccelerator.Modifiers = OperatingSystem.IsMacOS()
                ? VirtualKeyModifiers.Windows
                : VirtualKeyModifiers.Control;

            EditorTextBox.TextChanged += EditorTextBox_TextChanged;
            EditorTextBox.KeyDown += EditorTextBox_KeyDown;
            EditorTextBox.LostFocus += EditorTextBox_LostFocus;
        }

        public bool IsEditing => m_editable != null;

        public event EventHandler TextEdited;

        public event EventHandler Closed;

        /// <summary>
        /// Null arguments are ignored. A session that is already open is committed before the new
        /// target replaces it.
        /// </summary>
        public void Open(IHasAbbreviation editable, IBoxGeometry geometry, ICoordinateConverter converter)
        {
            if (editable == null || geometry == null || converter == null)
            {
                return;
            }

            if (IsEditing)
            {
                Commit();
            }

            m_editable = editable;
            m_geometry = geometry;
            m_converter = converter;
            // A null Abbreviation is stored as an empty string, so later comparisons and Cancel
            // work on a string.
            m_originalText = editable.Abbreviation ?? string.Empty;
            m_closing = false;

            m_suppressTextChanged = true;
            try
            {
                EditorTextBox.Text = TextBoxLineEndings.ForTextBox(m_originalText);
            }
            finally
            {
                m_suppressTextChanged = false;
            }

            Visibility = Visibility.Visible;
            // Layout is computed only after the target fields are set, because
            // UpdateLayoutFromGeometry returns early when nothing is being edited.
            UpdateLayoutFromGeometry();

            // Focusing and selecting all means the first keystroke replaces the whole text.
            EditorTextBox.Focus(FocusState.Programmatic);
            EditorTextBox.SelectAll();
        }

        public void UpdateLayoutFromGeometry()
        {
            if (!IsEditing || m_converter == null)
            {
                return;
            }

            // The margin puts the box's centre on the geometry centre; a centre of (200, 100) with
            // an 80 × 20 box gives a left margin of 160 and a top margin of 90.
            Vector2D center = m_converter.ToViewSpace(m_geometry.Center);
            double pixelWidth = System.Math.Max(MinimumPixelWidth, m_converter.ToPixelSpace(m_geometry.Width));
            double pixelHeight = System.Math.Max(MinimumPixelHeight, m_converter.ToPixelSpace(m_geometry.Height));

            Width = pixelWidth;
            Height = pixelHeight;
            Margin = new Thickness(center.X - pixelWidth / 2d, center.Y - pixelHeight / 2d, 0d, 0d);

            // The rotation is stored in radians and converted to degrees, so π/2 becomes 90.
            EditorRotation.Angle = m_geometry.Rotation * 180d / System.Math.PI;

            // A font size that is zero or negative in pixels leaves the current size unchanged.
            float pixelFontSize = m_converter.ToPixelSpace(m_geometry.FontSize);
            if (pixelFontSize > 0f)
            {
                EditorTextBox.FontSize = pixelFontSize;
            }
        }

        public void Commit()
        {
            if (!IsEditing)
            {
                return;
            }

            // The text is converted back to its storage line endings before it is compared with
            // the model and written.
            WriteToModel(TextBoxLineEndings.ForStorage(EditorTextBox.Text));
            Close();
        }

        public void Cancel()
        {
            if (!IsEditing)
            {
                return;
            }

            // The target and original text are copied into locals first, because Close clears the
            // fields.
            IHasAbbreviation model = m_editable;
            string originalText = m_originalText;

            IUndoEngine2 engine = UndoEngineProvider.GetUndoEngine();
            engine.SuspendRecording();

            try
            {
                // Typing writes to the model live, so the original text has to be put back
                // explicitly; this runs after SuspendRecording and before ResumeRecord.
                model.Abbreviation = originalText;
            }
            finally
            {
                engine.ResumeRecord();
            }

            // The original is compared with the box text in storage form; if they differ, the live
            // edits were written, and RemoveLastCommand is called.
            if (!string.Equals(originalText, TextBoxLineEndings.ForStorage(EditorTextBox.Text), StringComparison.Ordinal))
            {
                engine.RemoveLastCommand();
            }

            // Raised even when the text did not change, so listeners always see the restored
            // value.
            TextEdited?.Invoke(this, EventArgs.Empty);
            Close();
        }

        private void Close()
        {
            if (m_closing)
            {
                return;
            }

            m_closing = true;
            UndoEngineProvider.GetUndoEngine().ResetChangeId();

            m_editable = null;
            m_geometry = null;
            m_converter = null;

            Visibility = Visibility.Collapsed;
            Closed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Compares ordinally and skips identical text, so no write happens and TextEdited is not
        /// raised for it.
        /// </summary>
        private void WriteToModel(string text)
        {
            if (m_editable == null || string.Equals(m_editable.Abbreviation, text, StringComparison.Ordinal))
            {
                return;
            }

            m_editable.Abbreviation = text;
            TextEdited?.Invoke(this, EventArgs.Empty);
        }

        private void EditorTextBox_TextChanged(object sender, Microsoft.UI.Xaml.Controls.TextChangedEventArgs e)
        {
            if (m_suppressTextChanged || !IsEditing)
            {
                return;
            }

            // Each keystroke is written straight to the model after the line endings are
            // converted.
            WriteToModel(TextBoxLineEndings.ForStorage(EditorTextBox.Text));
        }

        private void EditorTextBox_KeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (!IsEditing)
            {
                return;
            }

            if (e.Key == VirtualKey.Escape)
            {
                e.Handled = true;
                Commit();
            }
        }

        private void CommitAccelerator_Invoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
        {
            if (!IsEditing)
            {
                return;
            }

            args.Handled = true;
            Commit();
        }

        private void EditorTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!IsEditing)
            {
                return;
            }

            // Clicking the Accept/Cancel buttons moves focus away from the text box before their own Click fires.
            // If the newly focused element lives inside this control, let the button handle it.
            if (IsOwnButtonFocused())
            {
                return;
            }

            Commit();
        }

        /// <summary>
        /// Walks up the visual tree from the focused element and returns true when it reaches this
        /// control; without a XamlRoot it returns false.
        /// </summary>
        private bool IsOwnButtonFocused()
        {
            if (XamlRoot == null)
            {
                return false;
            }

            DependencyObject focused = FocusManager.GetFocusedElement(XamlRoot) as DependencyObject;
            while (focused != null)
            {
                if (ReferenceEquals(focused, this))
                {
                    return true;
                }

                focused = VisualTreeHelper.GetParent(focused);
            }

            return false;
        }

        private void AcceptButton_Click(object sender, RoutedEventArgs e)
        {
            Commit();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Cancel();
        }
    }
}
