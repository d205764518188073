/*
 * Binds a conductor colour picker with three tabs: standard presets, UTP presets and a panel to
 * compose a colour. ActiveTabIndex holds the current tab, and the three read-only panel flags
 * report which panel is visible. The preset commands take the clicked item as their parameter,
 * while the pick commands take none. Confirmed and PickColorRequested are events the view
 * subscribes to.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using System.Collections.Generic;
using System.ComponentModel;
using System;

public interface IConductorColorPickerBindeable : INotifyPropertyChanged {
  IReadOnlyList<IConductorColorItemBindeable> StandardColors { get; }
  IReadOnlyList<IConductorColorItemBindeable> UtpColors { get; }
  /// <summary>
  /// SelectedPreset is settable for two-way binding, but CustomColor is get-only, so the view edits
  /// that one item's properties instead of replacing it.
  /// </summary>
  IConductorColorItemBindeable SelectedPreset { get; set; }
  IConductorColorItemBindeable CustomColor { get; }
  int ActiveTabIndex { get; set; }
  bool IsStandardPanelVisible { get; }
  bool IsUtpPanelVisible { get; }
  bool IsComposePanelVisible { get; }
  [ResourceKey("Controls.m_txtBasiskleuren.Text")]
  string StandardTabText { get; }
  [ResourceKey("Controls.m_txtUtpKleuren.Text")]
  string UtpTabText { get; }
  [ResourceKey("Controls.m_txtKleurZelfSamenstellen.Text")]
  string ComposeTabText { get; }
  [ResourceKey("Controls.m_txtKleur1.Text")]
  string Color1Text { get; }
  [ResourceKey("Controls.m_txtKleur2.Text")]
  string Color2Text { get; }
  [ResourceKey("Controls.m_txtKleur2NietGebruiken.Text")]
  string NotUsedText { get; }
  [ResourceKey("Controls.m_txtKleurTekst.Text")]
  string LabelText { get; }
  [ResourceKey("Controls.ConductorColorPickerPage.ButtonChooseColor.Text")]
  string ChooseColorText { get; }
  /// <summary>
  /// These two titles carry no ResourceKey attribute, unlike the texts around them.
  /// </summary>
  string PickColor1Title { get; }
  string PickColor2Title { get; }
  [ResourceKey("Controls.m_btnOK.Text")]
  string OkText { get; }
  [ResourceKey("Controls.m_btnCancel.Text")]
  string CancelText { get; }
  IRelayCommand<IConductorColorItemBindeable> SelectStandardPresetCommand { get; }
  IRelayCommand<IConductorColorItemBindeable> SelectUtpPresetCommand { get; }
  IRelayCommand PickPrimaryColorCommand { get; }
  IRelayCommand PickSecondaryColorCommand { get; }
  IRelayCommand ConfirmCommand { get; }
  event EventHandler Confirmed;
  /// <summary>
  /// Unlike Confirmed, this event carries an int payload along with the sender.
  /// </summary>
  event EventHandler<int> PickColorRequested;
}
