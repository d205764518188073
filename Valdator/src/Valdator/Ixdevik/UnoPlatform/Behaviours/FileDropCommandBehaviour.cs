/*
 * Turns files dropped onto an element into a command call. Drag enter and drag over offer a copy
 * operation only when a command is bound and the dragged data holds storage items. Drop collects
 * the paths of the dropped files and passes them to the command as a list of strings. All three
 * handlers are wired in OnAttached and removed in OnDetaching.
 */
namespace Valdator.Ixdevik.UnoPlatform.Behaviours {
    using System;
    using System.Linq;
    using Microsoft.UI.Xaml;
    using global::Windows.ApplicationModel.DataTransfer;
    using global::Windows.Storage;
    using Microsoft.Xaml.Interactivity;

    internal class FileDropCommandBehaviour : Behavior<UIElement> {
        #region "Constructors - Destructors"

        public FileDropCommandBehaviour() { }

        #endregion
        #region "Fields - Properties"

        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            nameof(Command),
            typeof(System.Windows.Input.ICommand),
            typeof(FileDropCommandBehaviour),
            new PropertyMetadata(null));

        /// <summary>
        /// When false, a drop of two or more files is ignored as a whole rather than cut down to
        /// one file.
        /// </summary>
        public static readonly DependencyProperty AllowMultipleFilesProperty = DependencyProperty.Register(
            nameof(AllowMultipleFiles),
            typeof(bool),
            typeof(FileDropCommandBehaviour),
            new PropertyMetadata(false));

        public System.Windows.Input.ICommand Command {
            get { return (System.Windows.Input.ICommand)this.GetValue(CommandProperty); }
            set { this.SetValue(CommandProperty, value); }
        }

        public bool AllowMultipleFiles {
            get { return (bool)this.GetValue(AllowMultipleFilesProperty); }
            set { this.SetValue(AllowMultipleFilesProperty, value); }
        }

        #endregion
        #region "Methods"

        protected override void OnAttached() {
            this.AssociatedObject.DragEnter += this.AssociatedObject_DragEnter;
            this.AssociatedObject.DragOver += this.AssociatedObject_DragOver;
            this.AssociatedObject.Drop += this.AssociatedObject_Drop;
        }

        protected override void OnDetaching() {
            this.AssociatedObject.DragEnter -= this.AssociatedObject_DragEnter;
            this.AssociatedObject.DragOver -= this.AssociatedObject_DragOver;
            this.AssociatedObject.Drop -= this.AssociatedObject_Drop;
        }

        private void AssociatedObject_DragEnter(object sender, DragEventArgs e) {
            this.HandleDragEvent(e);
        }

        private void AssociatedObject_DragOver(object sender, DragEventArgs e) {
            this.HandleDragEvent(e);
        }

        /// <summary>
        /// DragEnter and DragOver share this method so both report the same accepted operation.
        /// Marking the event handled stops it from routing further, and None tells the drag source
        /// the drop is refused.
        /// </summary>
        private void HandleDragEvent(DragEventArgs e) {
            e.Handled = true;
            if (this.Command == null) {
                e.AcceptedOperation = DataPackageOperation.None;
                return;
            }

            if (e.DataView.Contains(StandardDataFormats.StorageItems)) {
                e.AcceptedOperation = DataPackageOperation.Copy;
                return;
            }

            e.AcceptedOperation = DataPackageOperation.None;
        }

        /// <summary>
        /// It is async void because it is an event handler. e.Handled is set before the first await
        /// so that it takes effect while the event is still being routed.
        /// </summary>
        private async void AssociatedObject_Drop(object sender, DragEventArgs e) {
            e.Handled = true;
            if (this.Command == null) {
                return;
            }

            if (!e.DataView.Contains(StandardDataFormats.StorageItems)) {
                return;
            }

            var items = await e.DataView.GetStorageItemsAsync();
            // OfType keeps only files, so folders are left out; a drop of folders alone reaches
            // the empty check below and does nothing.
            var files = items.OfType<StorageFile>().ToList();
            if (files.Count == 0) {
                return;
            }

            if (!this.AllowMultipleFiles && files.Count > 1) {
                return;
            }

            // Example: dropping two files with AllowMultipleFiles true passes a List<string>
            // holding both full paths, in the order GetStorageItemsAsync returned them.
            var filePaths = files.Select(f => f.Path).ToList();
            this.Command.Execute(filePaths);
        }

        #endregion

    }
}
