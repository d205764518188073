/*
 * Describes one selectable value and two flags that decide whether it appears in the property
 * editor list, the scroller list, both or neither; both flags start false.
 */
namespace Valdator.Ixdevik.Model.StandardValues
{
    public class StandardValue<T>
    {
        private T m_value;
        private bool m_availableInPropertyEditor;
        private bool m_availableInScroller;

        public StandardValue()
        {
        }

        public T Value { get => m_value; set => m_value = value; }
        public bool AvailableInPropertyEditor { get => m_availableInPropertyEditor; set => m_availableInPropertyEditor = value; }
        public bool AvailableInScroller { get => m_availableInScroller; set => m_availableInScroller = value; }
    }
}
