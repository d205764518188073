/*
 * Sets up a ListScroller over a socket outlet's count, supplying a getter and setter for Aantal.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers
{
    internal class ContactdoosAantalScroller : ListScroller<Contactdoos, Aantal>
    {
        /// <summary>
        /// The list holds the four Aantal values from Een to Vier.
        /// </summary>
        public ContactdoosAantalScroller(Contactdoos contactdoos)
            : base(contactdoos,
                n => n.Aantal,
                (n, v) => n.Aantal = v,
                [Aantal.Een, Aantal.Twee, Aantal.Drie, Aantal.Vier],
                "Text_Model_Aantal"
            ) {
        }
    }
}
