/*
 * Supplies localized labels and tooltips for two selection modes. It builds each resource key from
 * the enum name and reads the text from the global resource store. When the language changes, it
 * raises PropertyChanged with a null name, which tells WPF bindings to refresh every property.
 */
using System.ComponentModel;
using Valdator.Globalization;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

namespace FloorPlanViews
{
    public sealed class SelectionModeLabelsViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        public string TooltipSelectiemodusManueel => GetTooltip(LosseSymbolenSelectiemodus.Manueel);

        public string TooltipSelectiemodusAutoLinksbovenRechtsonder => GetTooltip(LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder);

        public string GetTooltip(LosseSymbolenSelectiemodus modes)
        {
            // For Manueel the tooltip key is TextManueelMode, while GetText uses TextManueel.
            return IxdevikResourceStore<ResourceStore>.Global.GetSafe($"Text{modes.ToString()}Mode");
        }

        public string TextSelectiemodusManueel => GetText(LosseSymbolenSelectiemodus.Manueel);

        public string TextSelectiemodusAutoLinksbovenRechtsonder => GetText(LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder);

        public string GetText(LosseSymbolenSelectiemodus modes)
        {
            return IxdevikResourceStore<ResourceStore>.Global.GetSafe($"Text{modes.ToString()}");
        }

        public SelectionModeLabelsViewModel()
        {
            IxdevikResourceStore<ResourceStore>.Global.LanguageChanged += (_, _) =>
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
            };
        }
    }
}
