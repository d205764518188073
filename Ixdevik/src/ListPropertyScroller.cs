/*
 * Steps a property of a target object backward or forward through a list of allowed values. It
 * reads the current value through the getter and writes the neighbouring value through the setter.
 * The values are copied into a private list when the scroller is built. On each step the current
 * position is found again by looking up the current value in that list.
 */
using System;
using System.Collections.Generic;
using Valdator.Ixdevik;
using Valdator.Ixdevik.PropertyScrollers;

    internal class ListPropertyScroller<T0, T1> : IPropertyScroller
    {
        T0 target;
        string propertyName;
        Func<T0, T1> getter;
        Valdator.Action<T0, T1> setter;
        List<T1> values;
        public ListPropertyScroller(T0 target, Func<T0, T1> getter, Valdator.Action<T0, T1> setter, IEnumerable<T1> values, string propertyName) { this.target = target; this.propertyName = propertyName; this.getter = getter; this.setter = setter; this.values = new List<T1>(values); } public void SetPreviousValue() { SetValueAt(-1); } public void SetNextValue() { SetValueAt(1); }
        /// <summary>
        /// Subclasses can return false here to make GetValueAt clamp at the ends of the list
        /// instead of wrapping around.
        /// </summary>
        protected virtual bool IsCircular() { return true; }
        public object PeekCurrentValue { get { return getter(target); } }
        public object PeekNextValue { get { return GetValueAt(1); } }
        public object PeekPreviousValue { get { return GetValueAt(-1); } }
        public string PropertyName { get { return propertyName; } }
        /// <summary>
        /// With wrapping and 4 values, index 3 with offset 1 gives 0, and index 0 with offset -1
        /// gives -1, which is raised to 3; a current value missing from the list has index -1, so
        /// stepping forward lands on index 0.
        /// </summary>
        T1 GetValueAt(int offset) { T1 current = (T1)PeekCurrentValue; int currentIndex = values.IndexOf(current); int index; if (!IsCircular()) { index = currentIndex + offset; index = Utilities.Clip(index, 0, values.Count - 1); } else { index = (currentIndex + offset) % values.Count; while (index < 0) index += values.Count; } return values[index]; }
        void SetValueAt(int offset) { T1 value = GetValueAt(offset); setter(target, value); }
    }
