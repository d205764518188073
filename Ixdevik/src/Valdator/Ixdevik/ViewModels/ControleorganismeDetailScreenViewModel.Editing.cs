using Valdator.Ixdevik.Model;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Linq;
using System.Text;

namespace Valdator.Ixdevik.ViewModels
{
    public class ControleorganismeDetailScreenViewModel : ObservableObject
    {
        /// <summary>
        /// This starts as an empty instance so bindings never see null before a real organism is
        /// loaded.
        /// </summary>
        private Controleorganisme _controleorganisme = new Controleorganisme();

        private string _headerText = ResourceStringLoader.GetString(12661017);

        /// <summary>
        /// Initializes a new instance of the <see cref="ControleorganismeDetailScreenViewModel"/> class.
        /// </summary>
        public ControleorganismeDetailScreenViewModel()
        {
        }

        /// <summary>
        /// The shared controle organism model bound by the Controle organisme detail screen.
        /// </summary>
        public Controleorganisme Controleorganisme
        {
            get => _controleorganisme;

            set
            {
                SetProperty(ref _controleorganisme, value, nameof(Controleorganisme));
            }
        }

        public string HeaderText
        {
            get => _headerText;
            set
            {
                SetProperty(ref _headerText, value, nameof(HeaderText));
            }
        }

        /// <summary>
        /// Updates the existing <see cref="Controleorganisme"/> instance with the data from another instance.
        /// </summary>
        /// <param name="source">The source <see cref="Controleorganisme"/> instance from which to copy values.</param>
        public void FillControleOrganisme(Controleorganisme source)
        {
            // A null source is ignored and leaves the current values in place.
            if (source == null) return;

            // Values are copied into the existing instance rather than replacing it. Bindings keep
            // the same object, and no change notification is raised for the Controleorganisme
            // property itself.
            Controleorganisme.FillFrom(source);
        }

        /// <summary>
        /// Clears all data for the active Controle organism.
        /// </summary>
        public void ClearControleOrganisme()
        {
            // Clearing copies the defaults of a new instance into the current one, for the same
            // binding reason as FillControleOrganisme.
            Controleorganisme.FillFrom(new Controleorganisme());
        }
    }
}
