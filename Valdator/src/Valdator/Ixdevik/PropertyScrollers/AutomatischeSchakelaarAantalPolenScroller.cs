/*
 * Sets up a ListScroller over an automatic switch's pole count, supplying a getter and setter for
 * AantalPolen and the allowed values.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers
{
    internal class AutomatischeSchakelaarAantalPolenScroller : ListScroller<AutomatischeSchakelaar, Polen>
    {
        /// <summary>
        /// Five Polen values are listed, beginning with NietGespecifieerd and then going from one
        /// to four poles.
        /// </summary>
        public AutomatischeSchakelaarAantalPolenScroller(AutomatischeSchakelaar automatischeSchakelaar)
            : base(automatischeSchakelaar,
                n => n.AantalPolen,
                (n, v) => n.AantalPolen = v,
                [Polen.NietGespecifieerd, Polen.Enkelpolig, Polen.Dubbelpolig, Polen.Driepolig, Polen.Vierpolig],
                "Text_Model_AantalPolen"
            ) {
        }
    }
}
