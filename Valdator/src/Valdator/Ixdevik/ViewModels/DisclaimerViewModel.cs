using System;
using System.Collections.Generic;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// Disclaimer screen: paragraphs, confirm/cancel commands, and a "scroll
    /// position reached the end" boolean the platform sets after reaching the
    /// bottom of the scrolled content. <see cref="Confirmed"/> and
    /// <see cref="Cancelled"/> are raised so the display callback can close the
    /// flyout - either outcome sits in <see cref="Result"/> for the caller to inspect.
    /// </summary>
    public partial class DisclaimerViewModel : ObservableObject, IDisclaimerBindeable, IResultProvider<string>, ICommandSource
    {
        private readonly ITextStore _resourceStore;
        private readonly string? _documentVersion;

        public DisclaimerViewModel(ITextStore resourceStore, CableLabel? document, bool alreadyAcknowledged = false)
        {
            _resourceStore = resourceStore;

            // A null document is treated as the empty label, so Blocks is never null.
            var resolved = document ?? CableLabel.GetEmpty();
            _documentVersion = resolved.Description;
            Blocks = HtmlFragmentParser.ParseFragments(resolved.GetName());
            // When the document was already acknowledged, ShowAcknowledge is false. CanConfirm
            // then stays false whatever the scroll state, and only Dismiss remains available.
            ShowAcknowledge = !alreadyAcknowledged;

            // Nothing can be scrolled, so the end can never be reached; without this the Confirm
            // button would stay locked for good.
            if (Blocks.Count == 0)
            {
                // Nothing to scroll - let the Confirm button fire on an
                // otherwise empty source
                hasReadToEnd = true;
            }
        }

        /// <summary>Raised once the user acknowledges - the display transport wires this to close the flyout.</summary>
        public event EventHandler? Confirmed;
        /// <summary>Raised when the user dismisses without acknowledging - close the flyout, no side effects.</summary>
        public event EventHandler? Cancelled;

        /// <inheritdoc/>
        public IReadOnlyList<NameList> Blocks { get; }

        /// <inheritdoc/>
        public bool HasNoContent => Blocks.Count == 0;

        /// <inheritdoc/>
        public string? Title => _resourceStore.GetString("DisclaimerTitle");
        /// <inheritdoc/>
        public string? NoContentMessage => _resourceStore.GetString("DisclaimerNoContent");

        // The platform's scroll viewer sets this once the user reaches the end
        // of the content - [ObservableProperty] publishes HasReadToEnd so the
        // Confirm button's IsEnabled unlocks
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(CanConfirm))]
        [NotifyPropertyChangedFor(nameof(ShowScrollHint))]
        [NotifyCanExecuteChangedFor(nameof(AcknowledgeCommand))]
        private bool hasReadToEnd;

        /// <inheritdoc/>
        public bool CanConfirm => ShowAcknowledge && HasReadToEnd;
        /// <inheritdoc/>
        public bool ShowScrollHint => ShowAcknowledge && !HasReadToEnd;
        /// <inheritdoc/>
        public string? ScrollHint => _resourceStore.GetString("DisclaimerScrollHint");
        /// <inheritdoc/>
        public bool ShowAcknowledge { get; }

        /// <inheritdoc/>
        public string? ConfirmText => _resourceStore.GetString("DisclaimerAcknowledgeCommand");
        /// <inheritdoc/>
        public string? CancelText => _resourceStore.GetString("DisclaimerCancelCommand");

        /// <summary>Exposed <see cref="CableLabel.Description"/> on acknowledge,
        /// or <c>null</c> if dismissed.</summary>
        public string? Result { get; private set; }

        /// <summary>
        /// Both commands are exposed through ICommandSource so a generic host can trigger them
        /// without knowing about this type.
        /// </summary>
        ICommand ICommandSource.EnableCommand => AcknowledgeCommand;
        ICommand ICommandSource.DisableCommand => DismissCommand;

        [RelayCommand(CanExecute = nameof(CanConfirm))]
        private void Acknowledge()
        {
            // Result is never null after acknowledging: a missing description becomes an empty
            // string. That separates a confirmation from a dismissal, which leaves Result null.
            Result = _documentVersion ?? string.Empty;
            // Result is set before the event fires so handlers that close the flyout can already
            // read it.
            Confirmed?.Invoke(this, EventArgs.Empty);
        }

        [RelayCommand]
        private void Dismiss()
        {
            Result = null;
            Cancelled?.Invoke(this, EventArgs.Empty);
        }
    }
}
