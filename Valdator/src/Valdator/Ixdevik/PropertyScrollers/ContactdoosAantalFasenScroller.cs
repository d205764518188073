/*
 * Sets up a ListScroller over a socket outlet's phase count, supplying a getter and setter for
 * AantalFasen and its four allowed values.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers
{
    internal class ContactdoosAantalFasenScroller : ListScroller<Contactdoos, AantalFasen>
    {
        /// <summary>
        /// NietGespecifieerd comes first, followed by one, two and three phases.
        /// </summary>
        public ContactdoosAantalFasenScroller(Contactdoos contactdoos)
            : base(contactdoos,
                n => n.AantalFasen,
                (n, v) => n.AantalFasen = v,
                [AantalFasen.NietGespecifieerd, AantalFasen.Een, AantalFasen.Twee, AantalFasen.Drie],
                "Text_Model_AantalFasen"
            ) {
        }
    }
}
