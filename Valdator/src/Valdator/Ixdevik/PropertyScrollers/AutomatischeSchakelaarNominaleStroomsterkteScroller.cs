/*
 * Sets up a ListScroller over an automatic switch's nominal current, supplying a getter and setter
 * for the integer NominaleStroomsterkte and eleven allowed values.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers
{
    internal class AutomatischeSchakelaarNominaleStroomsterkteScroller : ListScroller<AutomatischeSchakelaar, int>
    {
        /// <summary>
        /// The list is not sorted. It starts at 16, runs up to 63, and then continues with 0, 2, 4,
        /// 6 and 10.
        /// </summary>
        public AutomatischeSchakelaarNominaleStroomsterkteScroller(AutomatischeSchakelaar automatischeSchakelaar)
            : base(automatischeSchakelaar,
                n => n.NominaleStroomsterkte,
                (n, v) => n.NominaleStroomsterkte = v,
                [16, 20, 25, 32, 40, 63, 0, 2, 4, 6, 10],
                "Text_Model_NominaleStroomsterkte"
            ) {
        }
    }
}
