/*
 * A user control fills its selection-mode combo box with every value of LosseSymbolenSelectiemodus
 * and uses an Instellingen object as its DataContext. A separate helper supplies localized text
 * and tooltip strings for each mode by building resource keys from the enum name. When the global
 * language changes, the helper raises PropertyChanged so that bindings to its properties pick up
 * the new language.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Valdator.Ixdevik.Model;
using Valdator.Globalization;
using System.ComponentModel;

namespace Valdator.Ixdevik.Editors
{
    /// <summary>
    /// Interaction logic for LosseSymbolenSelectiemodusSelector.xaml
    /// </summary>
    public partial class LosseSymbolenSelectiemodusSelector : UserControl
    {

        public LosseSymbolenSelectiemodusSelector()
        {
            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // This runs after the base call, once the combo box declared in XAML exists. The items
            // are boxed enum values in declaration order.
            foreach (var x in Enum.GetValues(typeof(LosseSymbolenSelectiemodus)))
                m_comboSelectiemodus.Items.Add(x);
        }

        public Instellingen Instellingen
        {
            // This returns null when the DataContext is not an Instellingen.
            get { return DataContext as Instellingen; }
            set { DataContext = value; }
        }


    }

    public class LosseSymbolenSelectiemodusHelper : INotifyPropertyChanged
    {

        public LosseSymbolenSelectiemodusHelper()
        {
            // A null property name in PropertyChangedEventArgs tells WPF bindings that all
            // properties changed, so every Text and Tooltip property is re-read in the new
            // language.
            ResourceStore.Global.LanguageChanged += (o, e) =>
            {
                // Copying the handler to a local keeps the null check and the call on the same
                // delegate.
                var handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs(null));
            };
        }

        public string TooltipSelectieModus(LosseSymbolenSelectiemodus m)
        {
            // For Manueel the key is "Text.Model.LosseSymbolenSelectiemodus.Manueel.Tooltip".
            return ResourceStore.Global.GetSafe("Text.Model.LosseSymbolenSelectiemodus." + m.ToString() + ".Tooltip");
        }

        public string TooltipSelectiemodusManueel
        {
            get { return TooltipSelectieModus(LosseSymbolenSelectiemodus.Manueel); }
        }

        public string TooltipSelectiemodusAutoLinksbovenRechtsonder
        {
            get { return TooltipSelectieModus(LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder); }
        }

        public string TextSelectieModus(LosseSymbolenSelectiemodus m)
        {
            // This is the same key without the ".Tooltip" suffix, for example
            // "Text.Model.LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder".
            return ResourceStore.Global.GetSafe("Text.Model.LosseSymbolenSelectiemodus." + m.ToString());
        }

        public string TextSelectiemodusManueel
        {
            get { return TextSelectieModus(LosseSymbolenSelectiemodus.Manueel); }
        }

        public string TextSelectiemodusAutoLinksbovenRechtsonder
        {
            get { return TextSelectieModus(LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder); }
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }

}
