/*
 * Exposes the insert-point diameter in pixels on the InstellingenTablet object passed in, writing
 * through to it, plus three localized labels. The labels stay null until SetLabels fills them, and
 * it refreshes bindings with one all-properties notification.
 */
using System.Security.Cryptography;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using log4net;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using System.Runtime.CompilerServices;

namespace Valdator.Ixdevik.ViewModels.Settings;

public class SingleLineDiagramSettingsViewModel : ObservableObject, ISingleLineDiagramSettingsBindeable
{
    public SingleLineDiagramSettingsViewModel(Valdator.Ixdevik.Model.InstellingenTablet tablet)
    {
        Tablet = tablet;
    }

    public Valdator.Ixdevik.Model.InstellingenTablet Tablet { get; }

    public int InsertPointPixelDiameter
    {
        get => Tablet.InsertPointPixelDiameter;
        set
        {
            // Writes and notifies only when the value differs.
            if (Tablet.InsertPointPixelDiameter == value) return;
            Tablet.InsertPointPixelDiameter = value;
            OnPropertyChanged(nameof(InsertPointPixelDiameter));
        }
    }

    // Section strings
    public string LabelTitle { get; private set; }
    public string LabelSubtitle { get; private set; }
    public string LabelInsertPoint { get; private set; }

    public void SetLabels(ITextStore resourceStore, string language)
    {
        LabelTitle = resourceStore.GetString("SingleLineDiagram_Title", language);
        LabelSubtitle = resourceStore.GetString("SingleLineDiagram_Subtitle", language);
        LabelInsertPoint = resourceStore.GetString("SingleLineDiagram_InsertPointDiameter", language);
        // The empty name refreshes all three labels at once.
        OnPropertyChanged(string.Empty);
    }
}
