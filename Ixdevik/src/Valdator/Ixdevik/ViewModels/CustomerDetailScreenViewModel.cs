using Valdator.Ixdevik.Model;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// View model for the customer detail screen.
    /// </summary>
    public class CustomerDetailScreenViewModel : ObservableObject
    {
        private Klant _klant = new Klant();

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerDetailScreenViewModel"/> class.
        /// </summary>
        public CustomerDetailScreenViewModel()
        {
        }

        /// <summary>
        /// The controlled klant.
        /// </summary>
        public Klant Klant
        {
            get => _klant;
            set
            {
                SetProperty(ref _klant, value, nameof(Klant));
                // AreAddressesSame depends on Klant, so it must be re-raised whenever the customer
                // is replaced.
                OnPropertyChanged(nameof(AreAddressesSame));
            }
        }
        
        /// <summary>
        /// Copies the billing address into the worksite address.
        /// </summary>
        public void SetWerfadresToAdres()
        {
            // Nothing is copied unless both addresses exist; a missing worksite address is not
            // created here.
            if (Klant?.Adres != null)
            {
                if (Klant?.Werfadres != null)
                {
                    // The fields are copied one by one into the existing worksite address. This
                    // must cover the same six fields compared in AreAddressesSame.
                    Klant.Werfadres.Straat = Klant.Adres.Straat;
                    Klant.Werfadres.Nummer = Klant.Adres.Nummer;
                    Klant.Werfadres.Bus = Klant.Adres.Bus ;
                    Klant.Werfadres.Postcode = Klant.Adres.Postcode ;
                    Klant.Werfadres.Gemeente = Klant.Adres.Gemeente;
                    Klant.Werfadres.Land = Klant.Adres.Land;
                }
            }
        }

        /// <summary>
        /// Indicates whether billing and worksite address values are identical.
        /// </summary>
        public bool AreAddressesSame
        {
            get
            {
                if (Klant == null)
                    return false;

                // A missing address on either side counts as different, not equal.
                if (Klant.Adres == null || Klant.Werfadres == null)
                    return false;

                // Every field copied in SetWerfadresToAdres must be compared here. A field added
                // to one method and not the other makes the result disagree with the copy.
                return Klant.Adres.Straat == Klant.Werfadres.Straat
                    && Klant.Adres.Nummer == Klant.Werfadres.Nummer
                    && Klant.Adres.Bus == Klant.Werfadres.Bus
                    && Klant.Adres.Postcode == Klant.Werfadres.Postcode
                    && Klant.Adres.Gemeente == Klant.Werfadres.Gemeente
                    && Klant.Adres.Land == Klant.Werfadres.Land;
            }
        }
    }
}
