/*
 * Sets up a ListScroller over an automatic switch's residual-current device type string, supplying
 * a getter and setter and four allowed entries.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers
{
    internal class AutomatischeSchakelaarVerliesstroomschakelaarTypeScroller : ListScroller<AutomatischeSchakelaar, string>
    {
        /// <summary>
        /// The list is null followed by three text values, from 30 mA to 1 A.
        /// </summary>
        public AutomatischeSchakelaarVerliesstroomschakelaarTypeScroller(AutomatischeSchakelaar automatischeSchakelaar)
            : base(automatischeSchakelaar,
                n => n.VerliesstroomschakelaarType,
                (n, v) => n.VerliesstroomschakelaarType = v,
                [null, "30 mA", "300 mA", "1 A"],
                "Text_Model_VerliesstroomschakelaarType"
            ) {
        }
    }
}
