/*
 * Holds one bill-of-materials line: a description, its Node, and a Number and Length that start at
 * zero. Every change to Description, Number or Length raises PropertyChanged, and a changed Number
 * or Length also notifies its derived text property, so bound views refresh. Subscriptions to the
 * event are updated lock-free.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Valdator.Ixdevik;
using Valdator.Ixdevik.BOM;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Cloud.Dto;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.BOM
{
    public class BomLineDescriptor : INotifyPropertyChanged
    {
        /// <summary>
        /// Shown by LengthText, rounded up and with an "mm" suffix.
        /// </summary>
        private decimal _length;
        /// <summary>
        /// Zero or negative values are shown as an empty NumberText.
        /// </summary>
        private int _number;
        private string _description;
        private Node _node;

        /// <summary>
        /// Number and Length stay zero, so both text properties start empty, and no event is raised
        /// here.
        /// </summary>
        public BomLineDescriptor(string description, Node node)
        {
            _description = description;
            _node = node;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Backing delegate for PropertyChanged. The add and remove accessors replace it
        /// atomically.
        /// </summary>
        private PropertyChangedEventHandler _propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler existingHandler,
                    newHandler;
                // Builds the combined delegate from a snapshot and stores it only if no other
                // thread has changed the field since; otherwise it retries, so concurrent
                // subscriptions don't lose a handler.
                do
                {
                    existingHandler = this._propertyChangedHandler;
                    newHandler = (PropertyChangedEventHandler)
                        System.Delegate.Combine(existingHandler, value);
                } while (System.Threading.Interlocked.
                    CompareExchange(ref this._propertyChangedHandler,
                    newHandler, existingHandler) != existingHandler);
            }
            remove
            {
                PropertyChangedEventHandler existingHandler,
                    newHandler;
                // Mirrors add: retries the removal until the compare-exchange sees an unchanged
                // field.
                do
                {
                    existingHandler = _propertyChangedHandler;
                    newHandler = (PropertyChangedEventHandler)
                        Delegate.Remove(existingHandler, value);
                } while (Interlocked.
                    CompareExchange(ref _propertyChangedHandler,
                    newHandler, existingHandler) != existingHandler);
            }
        }

        #endregion INotifyPropertyChanged Members

        public string Description
        {
            get => _description;
            set
            {
                // Skipping equal values keeps listeners from getting events for no change.
                if (_description == value)
                    return;
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        public int Number
        {
            get => _number;
            set
            {
                if (_number == value)
                    return;
                _number = value;
                OnPropertyChanged("Number");
                // NumberText is derived from _number, so it must be announced too.
                OnPropertyChanged("NumberText");
            }
        }

        public decimal Length
        {
            get => _length;
            set
            {
                if (_length == value)
                    return;
                _length = value;
                OnPropertyChanged("Length");
                // LengthText is derived from _length, so it must be announced too.
                OnPropertyChanged("LengthText");
            }
        }

        /// <summary>
        /// For example, 3 gives "3", and 0 gives "".
        /// </summary>
        public string NumberText => _number > 0 ? _number.ToString() : string.Empty;

        public int LengthRounded
        {
            get
            {
                try
                {
                    // Ceiling rounds up, so 12.1 becomes 13. A length beyond the int range makes
                    // the decimal-to-int cast throw, and the catch returns -1.
                    return (int)System.Math.Ceiling(_length);
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Only positive lengths get text: 12.1 gives "13 mm", and 0 gives "".
        /// </summary>
        public string LengthText => _length > 0.0M ? $"{LengthRounded} mm" : string.Empty;

        public Node Node { get => _node; }

        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers, nothing is raised. The sender is this line.
            if (_propertyChangedHandler != null)
                _propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
