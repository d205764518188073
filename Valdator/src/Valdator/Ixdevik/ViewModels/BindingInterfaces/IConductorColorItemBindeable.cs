/*
 * A conductor colour entry holding a label, a function text, two nullable colours and a flag for
 * whether the second is used.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;
using System.ComponentModel;
using Valdator.Drawing;

public interface IConductorColorItemBindeable : INotifyPropertyChanged {
  string ColorLabel { get; set; }
  string Function { get; set; }
  Color? Color1 { get; set; }
  Color? Color2 { get; set; }
  bool HasColor2 { get; set; }
}
