/*
 * Binds the document section: read-only user display text, a settable Taal and the LanguageOption2
 * choices for it.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using System.ComponentModel;
using System.Security.Principal;

public interface IDocumentDetailScreenBindeable : INotifyPropertyChanged {
  string GebruikerDisplayText { get; }
  string Taal { get; set; }
  LanguageOption2[] LanguageOptions { get; }
}
