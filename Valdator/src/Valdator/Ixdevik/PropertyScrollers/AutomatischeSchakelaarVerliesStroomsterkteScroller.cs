/*
 * Sets up a ListScroller over an automatic switch's residual current value, supplying a getter and
 * setter for the integer VerliesStroomsterkte.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers
{
    internal class AutomatischeSchakelaarVerliesStroomsterkteScroller : ListScroller<AutomatischeSchakelaar, int>
    {
        /// <summary>
        /// The five allowed values are listed in rising order, from 0 to 300.
        /// </summary>
        public AutomatischeSchakelaarVerliesStroomsterkteScroller(AutomatischeSchakelaar automatischeSchakelaar)
            : base(automatischeSchakelaar,
                n => n.VerliesStroomsterkte,
                (n, v) => n.VerliesStroomsterkte = v,
                [0, 10, 30, 100, 300],
                "Text_Model_VerliesStroomsterkte"
            ) {
        }
    }
}
