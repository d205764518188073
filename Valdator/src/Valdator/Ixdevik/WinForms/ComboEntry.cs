using System;

namespace Valdator.Ixdevik.WinForms
{
    /// <summary>
    /// Combo box item sorted by its display text.
    /// </summary>
    internal class ComboEntry : IComparable<ComboEntry>
    {
        public string Id { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }

        public int CompareTo(ComboEntry other)
        {
            // Ordinal-free culture comparison. A null DisplayText on this entry throws.
            return this.DisplayText.CompareTo(other.DisplayText);
        }
    }
}
