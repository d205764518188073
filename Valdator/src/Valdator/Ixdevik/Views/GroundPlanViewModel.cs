/*
 * Supplies the ground-plan page collection for binding and raises PropertyChanged through a
 * lock-free event. Only in a design tool is the collection seeded with a null entry and four
 * sample pages. At run time it starts empty and is filled through GrondplanPages.
 */
namespace Valdator.Ixdevik.Views {
    
    internal sealed class GroundPlanViewModel : global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// One BindingList instance serves the object's whole lifetime, so bindings observe adds
        /// and removes through its own list notifications.
        /// </summary>
        private global::System.ComponentModel.BindingList<GroundPlanItem> pages = new global::System.ComponentModel.BindingList<GroundPlanItem>();
        
        public GroundPlanViewModel() {
            // Reads the default value of IsInDesignModeProperty, which is true only in a design
            // tool. The sample entries therefore never appear at run time.
            if ((bool)global::System.ComponentModel.DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(global::System.Windows.DependencyObject)).DefaultValue) {
                this.pages.Add(null);
                this.pages.Add(new GroundPlanItem(new Valdator.Ixdevik.Model.GrondplanPage()) {
                            Index = 97});
                this.pages.Add(new GroundPlanItem(new Valdator.Ixdevik.Model.GrondplanPage()) {
                            Index = 98});
                this.pages.Add(new GroundPlanItem(new Valdator.Ixdevik.Model.GrondplanPage()) {
                            Index = 99});
                this.pages.Add(new GroundPlanItem(new Valdator.Ixdevik.Model.GrondplanPage()) {
                            Index = 100});
            }
        }
        
        /// <summary>
        /// Backing delegate for PropertyChanged, changed only by the compare-exchange loops in add
        /// and remove.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Retries the combine until no other thread has replaced the delegate between the read
            // and the swap.
            add {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler previous;
                global::System.ComponentModel.PropertyChangedEventHandler newHandler;
                do {
                    previous = handler;
                    newHandler = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(previous, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, previous);
                }
                while ((handler != previous));
            }
            // Same loop as add, using Delegate.Remove. A handler that is not subscribed leaves the
            // delegate unchanged.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler previous;
                global::System.ComponentModel.PropertyChangedEventHandler newHandler;
                do {
                    previous = handler;
                    newHandler = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(previous, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, previous);
                }
                while ((handler != previous));
            }
        }
        
        public global::System.ComponentModel.BindingList<GroundPlanItem> GrondplanPages {
            get {
                return this.pages;
            }
        }
        
        /// <summary>
        /// Does nothing when no handler is subscribed. Otherwise it passes this instance and the
        /// property name to every subscriber.
        /// </summary>
        private void RaisePropertyChanged(string propertyName) {
            if ((this.PropertyChangedEvent != null)) {
                this.PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
