/*
 * Titel, Type and KaderCompact write straight through to the wrapped page, while Index and the two
 * thumbnail byte arrays are held only in this object.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
#pragma warning disable MVVMTK0045 // Use source generator

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// Thin ViewModel wrapper around a GrondplanPage record for the page list,
/// exposing its titel, type, KaderCompact flag and thumbnails with change notification.
/// </summary>
public class GrondplanPageItemViewModel : ObservableObject, IGrondplanPageItemBindeable
{
    private int _index;
    private byte[]? _thumbnailFull;
    private byte[]? _thumbnailCompact;

    /// <summary>
    /// Null placeholders become empty strings; a null page throws ArgumentNullException.
    /// </summary>
    public GrondplanPageItemViewModel(GrondplanPage page, string titelPlaceholder = "", string typePlaceholder = "")
    {
        Page = page ?? throw new ArgumentNullException(nameof(page));
        TitelPlaceholder = titelPlaceholder ?? string.Empty;
        TypePlaceholder = typePlaceholder ?? string.Empty;
    }

    internal GrondplanPage Page { get; }

    public string TitelPlaceholder { get; }

    public string TypePlaceholder { get; }

    internal Guid PageId => Page.Id;

    public int Index
    {
        get => _index;
        set => SetProperty(ref _index, value);
    }

    public string Titel
    {
        // A null titel reads as empty, and the setter compares in the same way, so writing an
        // empty string over a null titel leaves the page untouched and raises nothing.
        get => Page.Titel ?? string.Empty;
        set
        {
            if ((Page.Titel ?? string.Empty) == value)
            {
                return;
            }
            Page.Titel = value;
            OnPropertyChanged(nameof(Titel));
        }
    }

    public string Type
    {
        get => Page.Type ?? string.Empty;
        set
        {
            if ((Page.Type ?? string.Empty) == value)
            {
                return;
            }
            Page.Type = value;
            OnPropertyChanged(nameof(Type));
        }
    }

    public bool KaderCompact
    {
        get => Page.KaderCompact;
        set
        {
            if (Page.KaderCompact == value)
            {
                return;
            }
            Page.KaderCompact = value;
            OnPropertyChanged(nameof(KaderCompact));
        }
    }

    /// <summary>
    /// Read from the page on each access; this class raises no notification for it, so a view sees
    /// a new value only when it reads again.
    /// </summary>
    public bool CanDelete => Page.IsEmpty;

    public byte[]? ThumbnailFull
    {
        get => _thumbnailFull;
        // SetProperty compares arrays by reference, so a new array with equal bytes still
        // notifies, while changing the existing array in place does not.
        set => SetProperty(ref _thumbnailFull, value);
    }

    public byte[]? ThumbnailCompact
    {
        get => _thumbnailCompact;
        set => SetProperty(ref _thumbnailCompact, value);
    }
}
