/*
 * Sets up a ListScroller over an automatic switch's short-circuit current string, supplying a
 * getter and setter and a fixed list of text values.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers
{
    internal class AutomatischeSchakelaarKortsluitstroomScroller : ListScroller<AutomatischeSchakelaar, string>
    {
        /// <summary>
        /// The list starts with null, followed by twelve text values in rising order from 0.5 kA to
        /// 50 kA.
        /// </summary>
        public AutomatischeSchakelaarKortsluitstroomScroller(AutomatischeSchakelaar automatischeSchakelaar)
            : base(automatischeSchakelaar,
                n => n.Kortsluitstroom,
                (n, v) => n.Kortsluitstroom = v,
                [null, "0.5 kA", "1 kA", "1.5 kA", "2 kA", "3 kA", "4.5 kA", "6 kA", "10 kA", "15 kA", "20 kA", "25 kA", "50 kA"],
                "Text_Model_Kortsluitstroom"
            ) {
        }
    }
}
