/*
 * Base list filled by derived constructors, which can Add because the field initializer runs
 * first; AllValues returns that list itself, not a copy.
 */
using System.Collections.Generic;
using Valdator;

namespace Valdator.Ixdevik.Model.StandardValues
{
    public class StandardValues<T>
    {
        protected List<StandardValue<T>> values = new List<StandardValue<T>>();

        public StandardValues()
        {
        }

        public IEnumerable<StandardValue<T>> AllValues => values;
    }
}
