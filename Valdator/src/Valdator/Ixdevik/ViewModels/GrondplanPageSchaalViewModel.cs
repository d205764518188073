/*
 * Drives the print-scale dialog for a floor-plan page by editing a detached GrondplanPage that
 * holds only five copied print fields; the real page stays unchanged until ApplyTo copies them
 * back. Numeric properties have text twins that format and parse with the current culture, and the
 * mode enum is shown as two mirrored booleans. The generated Confirm and Cancel commands only
 * raise events, and through ICommandSource they serve as the enable and disable commands. The
 * event handler then decides whether to call ApplyTo.
 */
using System;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
#pragma warning disable MVVMTK0045 // Use source generator

namespace Valdator.Ixdevik.ViewModels;

[TargetType(typeof(IGrondplanPageSchaalBindeable))]
public partial class GrondplanPageSchaalViewModel : ObservableObject, IGrondplanPageSchaalBindeable, ICommandSource
{
    /// <summary>
    /// The working copy; every property in this class reads and writes it, never the page passed to
    /// the constructor.
    /// </summary>
    private readonly GrondplanPage _clone;
        private readonly ITextStore _resourceStore;
        /// <summary>
        /// One decimal place for the two float fields, so 2.8 shows as 2.8 or 2,8 depending on the
        /// culture's decimal separator.
        /// </summary>
        private const string MillimetreFormat = "0.0";

    /// <summary>
    /// The dialog edits a page of its own holding the page's print-scale values.
    /// </summary>
    public GrondplanPageSchaalViewModel(GrondplanPage page, ITextStore resourceStore)
    {
        _resourceStore = resourceStore;
        // Only these five fields are copied and the page itself is not kept; it must not be null,
        // since its fields are read here.
        _clone = new GrondplanPage
        {
            PrintSchaalMode = page.PrintSchaalMode,
            PrintSchaalTeller = page.PrintSchaalTeller,
            PrintSchaalNoemer = page.PrintSchaalNoemer,
            PrintSchaalSymbolenHoogte = page.PrintSchaalSymbolenHoogte,
            KringLetterTekstGrootte = page.KringLetterTekstGrootte,
        };
    }

    public ITextStore ResourceStore => _resourceStore;

    public event EventHandler? Confirmed;
    public event EventHandler? Cancelled;

    /// <summary>
    /// Automatisch and Manueel are two views of one PrintSchaalMode value: setting either one to
    /// false selects the other mode, so both setters raise both names plus IsManuelInputEnabled.
    /// </summary>
    public bool Automatisch
    {
        get => _clone.PrintSchaalMode == AutomatischManueel.Automatisch;
        set
        {
            if (Automatisch == value)
            {
                return;
            }
            _clone.PrintSchaalMode = value ? AutomatischManueel.Automatisch : AutomatischManueel.Manueel;
            OnPropertyChanged(nameof(Automatisch));
            OnPropertyChanged(nameof(Manueel));
            OnPropertyChanged(nameof(IsManuelInputEnabled));
        }
    }

    public bool Manueel
    {
        get => _clone.PrintSchaalMode == AutomatischManueel.Manueel;
        set
        {
            if (Manueel == value)
            {
                return;
            }
            _clone.PrintSchaalMode = value ? AutomatischManueel.Manueel : AutomatischManueel.Automatisch;
            OnPropertyChanged(nameof(Manueel));
            OnPropertyChanged(nameof(Automatisch));
            OnPropertyChanged(nameof(IsManuelInputEnabled));
        }
    }

    public bool IsManuelInputEnabled => Manueel;

    public int SchaalTeller
    {
        get => _clone.PrintSchaalTeller;
        set
        {
            if (_clone.PrintSchaalTeller == value)
            {
                return;
            }
            _clone.PrintSchaalTeller = value;
            OnPropertyChanged(nameof(SchaalTeller));
            // The text twin is re-announced so a bound text field shows the new number.
            OnPropertyChanged(nameof(SchaalTellerText));
        }
    }

    public int SchaalNoemer
    {
        get => _clone.PrintSchaalNoemer;
        set
        {
            if (_clone.PrintSchaalNoemer == value)
            {
                return;
            }
            _clone.PrintSchaalNoemer = value;
            OnPropertyChanged(nameof(SchaalNoemer));
            OnPropertyChanged(nameof(SchaalNoemerText));
        }
    }

    public float SymbolenHoogte
    {
        get => _clone.PrintSchaalSymbolenHoogte;
        set
        {
            if (_clone.PrintSchaalSymbolenHoogte == value)
            {
                return;
            }
            _clone.PrintSchaalSymbolenHoogte = value;
            OnPropertyChanged(nameof(SymbolenHoogte));
            OnPropertyChanged(nameof(SymbolenHoogteText));
        }
    }

    public float KringLetterTekstGrootte
    {
        get => _clone.KringLetterTekstGrootte;
        set
        {
            if (_clone.KringLetterTekstGrootte == value)
            {
                return;
            }
            _clone.KringLetterTekstGrootte = value;
            OnPropertyChanged(nameof(KringLetterTekstGrootte));
            OnPropertyChanged(nameof(KringLetterTekstGrootteText));
        }
    }

    public string SchaalTellerText
    {
        get => SchaalTeller.ToString(System.Globalization.CultureInfo.CurrentCulture);
        set
        {
            // Integer text is parsed in the current culture; on failure the number stays as it
            // was, and the notification below still fires, so the view reads the property again
            // and shows the last valid value in place of the rejected text.
            if (int.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out var parsed))
            {
                SchaalTeller = parsed;
            }
            // When parsing succeeds this is a second notification, since the SchaalTeller setter
            // has already raised it if the value changed.
            OnPropertyChanged(nameof(SchaalTellerText));
        }
    }

    public string SchaalNoemerText
    {
        get => SchaalNoemer.ToString(System.Globalization.CultureInfo.CurrentCulture);
        set
        {
            if (int.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out var parsed))
            {
                SchaalNoemer = parsed;
            }
            OnPropertyChanged(nameof(SchaalNoemerText));
        }
    }

    public string SymbolenHoogteText
    {
        get => SymbolenHoogte.ToString(MillimetreFormat, System.Globalization.CultureInfo.CurrentCulture);
        set
        {
            if (TryParseFloat(value, out var parsed))
            {
                SymbolenHoogte = parsed;
            }
            OnPropertyChanged(nameof(SymbolenHoogteText));
        }
    }

    public string KringLetterTekstGrootteText
    {
        get => KringLetterTekstGrootte.ToString(MillimetreFormat, System.Globalization.CultureInfo.CurrentCulture);
        set
        {
            if (TryParseFloat(value, out var parsed))
            {
                KringLetterTekstGrootte = parsed;
            }
            OnPropertyChanged(nameof(KringLetterTekstGrootteText));
        }
    }

        /// <summary>
        /// Both comma and dot are replaced with the culture's decimal separator, so 2,8 and 2.8
        /// each parse as 2.8 whatever the culture. Text holding both characters, such as 1.234,5,
        /// ends up with two separators and is rejected. Null or blank text returns false with value
        /// 0.
        /// </summary>
        private static bool TryParseFloat(string? text, out float value)
        {
            value = 0f;
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }
            var decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            var normalized = text.Replace(",", decimalSeparator).Replace(".", decimalSeparator);
            return float.TryParse(normalized, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out value);
        }

    /// <summary>
    /// Writes defaults through the property setters so each field raises its own notifications: 1
    /// over 50 for the scale, letter size 1.6, symbol height 2.8, automatic mode. Only the working
    /// copy changes until ApplyTo.
    /// </summary>
    [RelayCommand]
    private void ResetDefaults()
    {
        SchaalTeller = 1;
        SchaalNoemer = 50;
        KringLetterTekstGrootte = 1.6f;
        SymbolenHoogte = 2.8f;
        Automatisch = true;
    }

    /// <summary>
    /// The RelayCommand attribute generates ConfirmCommand and CancelCommand from these methods;
    /// each just raises its event with empty arguments and touches no page.
    /// </summary>
    [RelayCommand]
    private void Confirm() => Confirmed?.Invoke(this, EventArgs.Empty);

    [RelayCommand]
    private void Cancel() => Cancelled?.Invoke(this, EventArgs.Empty);

    ICommand ICommandSource.EnableCommand => ConfirmCommand;
    ICommand ICommandSource.DisableCommand => CancelCommand;

    /// <summary>
    /// Copies the five edited fields onto the target page; a null target is ignored, and fields
    /// that the constructor did not copy are left as they are.
    /// </summary>
    public void ApplyTo(GrondplanPage destination)
    {
        if (destination == null)
        {
            return;
        }

        destination.PrintSchaalMode = _clone.PrintSchaalMode;
        destination.PrintSchaalTeller = _clone.PrintSchaalTeller;
        destination.PrintSchaalNoemer = _clone.PrintSchaalNoemer;
        destination.PrintSchaalSymbolenHoogte = _clone.PrintSchaalSymbolenHoogte;
        destination.KringLetterTekstGrootte = _clone.KringLetterTekstGrootte;
    }

    /// <summary>
    /// Labels are looked up on every read and fall back to an empty string when the store or the
    /// string is missing.
    /// </summary>
    public string LabelTekst => ResourceStore?.GetString("WL_SCHAAL_SYMBOLEN_GROOTTE") ?? string.Empty;
    public string LabelSchaal => ResourceStore?.GetString("WL_SCHAAL") ?? string.Empty;
    public string LabelAutomatisch => ResourceStore?.GetString("WL_SCHAAL_AUTOMATISCH") ?? string.Empty;
    public string LabelManueel => ResourceStore?.GetString("WL_SCHAAL_MANUEEL") ?? string.Empty;
    public string LabelReset => ResourceStore?.GetString("WL_SCHAAL_RESET") ?? string.Empty;
    public string LabelKringLetterTekstGrootte => ResourceStore?.GetString("WL_SCHAAL_LETTER_GROOTTE") ?? string.Empty;
    public string LabelSymbolenHoogte => ResourceStore?.GetString("WL_SCHAAL_SYMBOLEN_HOOGTE") ?? string.Empty;

        /// <summary>
        /// Nothing in this class calls this or listens for language changes, so the labels refresh
        /// only when a caller invokes it.
        /// </summary>
        public void RaiseLocalizedLabelChanges()
        {
            OnPropertyChanged(nameof(LabelTekst));
            OnPropertyChanged(nameof(LabelSchaal));
            OnPropertyChanged(nameof(LabelAutomatisch));
            OnPropertyChanged(nameof(LabelManueel));
            OnPropertyChanged(nameof(LabelReset));
            OnPropertyChanged(nameof(LabelKringLetterTekstGrootte));
            OnPropertyChanged(nameof(LabelSymbolenHoogte));
        }
    }
