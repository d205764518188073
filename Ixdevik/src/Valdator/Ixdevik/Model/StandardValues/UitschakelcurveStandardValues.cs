/*
 * Keeps one shared set of eight string choices, a null entry followed by seven resource strings,
 * each flagged for both the property editor and the scroller, and exposes the flagged values as a
 * new list on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Valdator.Ixdevik.Model.StandardValues
{
    public class UitschakelcurveStandardValues : StandardValues<String>
    {
        public const String B = "B";
        public const String C = "C";
        public const String D = "D";
        public const String F = "F";
        public const String K = "K";
        public const String MA = "MA";
        public const String Z = "Z";

        /// <summary>
        /// Two characters, the length of MA, the longest of the constants above.
        /// </summary>
        public const int MaxFreetextLength = 2;

        /// <summary>
        /// Runs once, when the static instance is created; the order of these Add calls is the
        /// order both value lists return, with null first.
        /// </summary>
        private UitschakelcurveStandardValues()
        {
			values.Add(new StandardValue<string>() { Value = null, AvailableInPropertyEditor = true, AvailableInScroller = true });
			values.Add(new StandardValue<string>() { Value = ResourceStringLoader.GetString(12634317), AvailableInPropertyEditor = true, AvailableInScroller = true });
			values.Add(new StandardValue<string>() { Value = ResourceStringLoader.GetString(12664701), AvailableInPropertyEditor = true, AvailableInScroller = true });
			values.Add(new StandardValue<string>() { Value = ResourceStringLoader.GetString(12634325), AvailableInPropertyEditor = true, AvailableInScroller = true });
			values.Add(new StandardValue<string>() { Value = ResourceStringLoader.GetString(12634333), AvailableInPropertyEditor = true, AvailableInScroller = true });
			values.Add(new StandardValue<string>() { Value = ResourceStringLoader.GetString(12634277), AvailableInPropertyEditor = true, AvailableInScroller = true });
			values.Add(new StandardValue<string>() { Value = ResourceStringLoader.GetString(12634285), AvailableInPropertyEditor = true, AvailableInScroller = true });
			values.Add(new StandardValue<string>() { Value = ResourceStringLoader.GetString(12634290), AvailableInPropertyEditor = true, AvailableInScroller = true });
        }

        private static UitschakelcurveStandardValues instance = new UitschakelcurveStandardValues();

        /// <summary>
        /// Every entry carries both flags, so this and ScrollerValues return the same eight values,
        /// each call building a new list.
        /// </summary>
        public static IEnumerable<string> PropertyEditorValues => instance.values.Where(a => a.AvailableInPropertyEditor).Select(a => a.Value).ToList();

        public static IEnumerable<string> ScrollerValues => instance.values.Where(a => a.AvailableInScroller).Select(a => a.Value).ToList();
    }
}
