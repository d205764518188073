using System;
using Valdator.Globalization;
using Valdator.Ixdevik.Model;
using System.ComponentModel;

namespace App.Presentation
{
    /// <summary>
    /// Translated texts for the loose symbol selection modes
    /// </summary>
    public sealed class LooseSymbolSelectionModeTexts : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Raised with a null property name on a language change, which tells bindings that every
        /// property changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = default;
        /// <summary>
        /// Instantiate a new oject
        /// </summary>
        public LooseSymbolSelectionModeTexts()
        {
            // Subscribes to the global store and never unsubscribes, so the store keeps every
            // instance alive; it also throws if no global store is set.
            Valdator.Ixdevik.IxdevikResourceStore<ResourceStore>.Global.LanguageChanged+=_store_LanguageChanged;
        }
        
        /// <summary>
        /// Gets the translated key in the given culture with the ending 'tooltip'
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public string GetTooltipText(LosseSymbolenSelectiemodus mode)
        {
            // Key is "SelectieModus" plus the enum name plus "Tooltip"; renaming an enum member
            // changes the resource key.
            return Valdator.Ixdevik.IxdevikResourceStore<ResourceStore>.Global.GetSafe("SelectieModus" + mode.ToString()+"Tooltip");
        }
        public string TooltipSelectiemodusManueel
        {
            get
            {
                return GetTooltipText(LosseSymbolenSelectiemodus.Manueel);
            }
        }
        public string TooltipSelectiemodusAutoLinksbovenRechtsonder
        {
            get
            {
                return GetTooltipText(LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder);
            }
        }
        
        /// <summary>
        /// Gets the translated key in the given culture
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public string GetText(LosseSymbolenSelectiemodus mode)
        {
            // Same key scheme without the "Tooltip" suffix.
            return Valdator.Ixdevik.IxdevikResourceStore<ResourceStore>.Global.GetSafe("SelectieModus" + mode.ToString());
        }
        public string TextSelectiemodusManueel
        {
            get
            {
                return GetText(LosseSymbolenSelectiemodus.Manueel);
            }
        }
        public string TextSelectiemodusAutoLinksbovenRechtsonder
        {
            get
            {
                return GetText(LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder);
            }
        }
        
        /// <summary>
        /// Event handler for the language change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _store_LanguageChanged(object sender, EventArgs e)
        {
            // Properties compute their text on every read, so one notification for all of them is
            // enough to refresh them.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(((string)(null))));
        }
    }
}
