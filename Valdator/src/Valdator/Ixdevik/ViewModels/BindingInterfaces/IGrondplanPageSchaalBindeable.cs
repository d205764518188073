/*
 * Binds the scale and text settings of a Grondplan page. Automatisch and Manueel are two settable
 * flags, IsManuelInputEnabled is read-only, the scale is split into SchaalTeller and SchaalNoemer,
 * and there are sizes for symbols and KringLetter text. It also offers a reset command and labels.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;

public interface IGrondplanPageSchaalBindeable : INotifyPropertyChanged {
  bool Automatisch { get; set; }
  bool Manueel { get; set; }
  bool IsManuelInputEnabled { get; }
  int SchaalTeller { get; set; }
  int SchaalNoemer { get; set; }
  float SymbolenHoogte { get; set; }
  float KringLetterTekstGrootte { get; set; }
  /// <summary>
  /// Each numeric value has a string twin, so a text box can bind to the Text property while code
  /// uses the typed one; how unparsable text is handled lies in the implementation.
  /// </summary>
  string KringLetterTekstGrootteText { get; set; }
  string SchaalTellerText { get; set; }
  string SchaalNoemerText { get; set; }
  string SymbolenHoogteText { get; set; }
  IRelayCommand ResetDefaultsCommand { get; }
  [ResourceKey("Controls.m_grpTekst.Text")] string LabelTekst { get; }
  [ResourceKey("Controls.m_grpSchaal.Text")] string LabelSchaal { get; }
  [ResourceKey("Controls.m_radAutomatisch.Text")] string LabelAutomatisch { get; }
  [ResourceKey("Controls.m_radManueel.Text")] string LabelManueel { get; }
  [ResourceKey("Controls.m_btnReset.Text")] string LabelReset { get; }
  [ResourceKey("Controls.m_lblKringLetterTekstGrootte.Text")] string LabelKringLetterTekstGrootte { get; }
  [ResourceKey("Controls.m_lblSymbolenHoogte.Text")] string LabelSymbolenHoogte { get; }
}
