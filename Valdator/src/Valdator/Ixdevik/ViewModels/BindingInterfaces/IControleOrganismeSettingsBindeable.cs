/*
 * Wraps a title, a subtitle and one IControleorganismeDetailScreenBindeable, so a settings page
 * can host that detail screen's bindings.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using System.ComponentModel;
using System.Security.Principal;

public interface IControleOrganismeSettingsBindeable : INotifyPropertyChanged {
  string LabelTitle { get; }
  string LabelSubtitle { get; }
  IControleorganismeDetailScreenBindeable Detail { get; }
}
