/*
 * Holds one shared, privately built list of two string choices, a null entry followed by one
 * resource string, and exposes the values flagged for the property editor or for the scroller as
 * new lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Valdator.Ixdevik.Model.StandardValues
{
    public class LeidingkarakteristiekenStandardValues : StandardValues<String>
    {
        public const String Code = "LS0H";
        
        public const int MaxFreetextLength = 4;

        private LeidingkarakteristiekenStandardValues()
        {
			values.Add(new StandardValue<string>() { Value = null, AvailableInPropertyEditor = true, AvailableInScroller = true });
            values.Add(new StandardValue<string>() { Value = ResourceStringLoader.GetString(12634310), AvailableInPropertyEditor = true, AvailableInScroller = true });
        }

        private static LeidingkarakteristiekenStandardValues instance = new LeidingkarakteristiekenStandardValues();

        /// <summary>
        /// ToList builds a new list on each access, so callers cannot alter the shared entries;
        /// null is always the first item.
        /// </summary>
        public static IEnumerable<string> PropertyEditorValues => instance.values.Where(a => a.AvailableInPropertyEditor).Select(a => a.Value).ToList();

        public static IEnumerable<string> ScrollerValues => instance.values.Where(a => a.AvailableInScroller).Select(a => a.Value).ToList();
    }
}
