/*
 * Lets the user pick a conductor colour from two preset lists or build a custom one, and reports
 * double clicks on preset items to subscribers. SetConductorColor queues the colour on the
 * dispatcher; once it runs, it either selects the matching preset (and its tab) or wraps the
 * colour as a custom item on the custom tab. GetConductorColor reads the custom entry of the same
 * model object that serves as DataContext. The two buttons edit that custom entry through the
 * Windows Forms colour dialog. The double-click handler raises the event that callers subscribe to
 * with AddSelectionChangedHandler.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Valdator.Drawing.Platform.GDIPlus;
using Valdator.Ixdevik.Model;
using Color = System.Drawing.Color;
using ColorDialog = System.Windows.Forms.ColorDialog;
using DialogResult = System.Windows.Forms.DialogResult;

namespace App.Presentation
{
    /// <summary>
    /// Interaction logic for ColorPickerDialog.xaml
    /// </summary>
    public sealed partial class ConductorColorView : UserControl
    {
        /// <summary>
        /// Serves as the DataContext, so selection and custom colour changes made here reach the
        /// bindings in the XAML.
        /// </summary>
        private ke _model = new ke();
        /// <summary>
        /// Fallback store, used only when no global store is registered.
        /// </summary>
        private ResourceStore _resourceStore = new ResourceStore();

        /// <summary>
        /// Raised by OnMouseDoubleClick through RaiseHashChanged; subscribers attach only through
        /// the Add/Remove methods below.
        /// </summary>
        private event EventHandler _hashChanged;

        /// <summary>
        /// Instantiate a new ColorPicker dialog
        /// </summary>
        public ConductorColorView()
        {
            this.InitializeComponent();
            DataContext = _model;
            // Prefers the global store when it is non-null, then passes this control to the
            // store's __n8f33fd2e38d342c2cec4f51f method.
            _resourceStore = Valdator.Ixdevik.IxdevikResourceStore<ResourceStore>.Global ?? _resourceStore; _resourceStore.__n8f33fd2e38d342c2cec4f51f(this);
        
            
        }
        
        /// <summary>
        /// Adds a handler that is called when an item is double clicked
        /// </summary>
        /// <param name="value"></param>
        public void AddSelectionChangedHandler(EventHandler value)
        {
            EventHandler eventHandler = _hashChanged;
            EventHandler eventHandler2;
            // Lock-free add: if another thread replaces _hashChanged between the read and the
            // swap, CompareExchange returns that newer value and the loop retries with it, so no
            // concurrent subscription is lost.
            do
            {
                eventHandler2 = eventHandler;
                EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                eventHandler = System.Threading.Interlocked.CompareExchange(ref _hashChanged, value2, eventHandler2);
            }
            while (eventHandler != eventHandler2);
        }
        
        /// <summary>
        /// Removes a handler that is called when an item is double clicked
        /// </summary>
        /// <param name="value"></param>
        public void RemoveSelectionChangedHandler(EventHandler value)
        {
            EventHandler eventHandler = _hashChanged;
            EventHandler eventHandler2;
            // Same compare-and-swap retry loop as the add method, using Delegate.Remove; removing
            // a handler that is not attached leaves the list unchanged.
            do
            {
                eventHandler2 = eventHandler;
                EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                eventHandler = System.Threading.Interlocked.CompareExchange(ref _hashChanged, value2, eventHandler2);
            }
            while (eventHandler != eventHandler2);
        }
        
        /// <summary>
        /// Get the color of the dialog
        /// </summary>
        /// <returns></returns>
        public GeleiderKleur GetConductorColor()
        {
            // Returns what the custom entry holds, which after a preset match is not necessarily
            // the colour that was passed in.
            return _model.Custom.Model;
        }
        
        /// <summary>
        /// Set the color of the dialog
        /// </summary>
        /// <param name="color"></param>
        public void SetConductorColor(GeleiderKleur color)
        {
            // Works on the object returned by CopyOverXml rather than on the caller's instance.
            GeleiderKleur copy = Valdator.ObjectCopier.CopyOverXml(color);
            SetColorInternal(copy);
        }
        
        /// <summary>
        /// Delegate for updating the color ui when changing
        /// </summary>
        /// <param name="newColor"></param>
        private delegate void ApplyColorDelegate(GeleiderKleur newColor);
        private void SetColorInternal(GeleiderKleur newColor)
        {
            // Deferred to ApplicationIdle, so the lists can populate first; the call returns
            // before the selection changes, and an immediate GetConductorColor may still see the
            // previous colour.
            Dispatcher.BeginInvoke(new ApplyColorDelegate(_setColorInternal), System.Windows.Threading.DispatcherPriority.ApplicationIdle, new object[]
            {
            newColor});
        }
        private void _setColorInternal(GeleiderKleur newColor)
        {
            ListView[] searchIn = new ListView[]
            {this.FirstTabList, this.SecondTabList};
            // FirstTabList is searched before SecondTabList, and the first matching item wins.
            bool found = false;
            foreach (ListView listView in searchIn)
            {
                foreach (object item in listView.Items)
                {
                    CableColorItem itemModel = item as CableColorItem;
                    if (itemModel != null && _colorsMatch(itemModel, newColor))
                    {
                        _model.Selected = itemModel;
                        // Walks up the logical parents from the list to its enclosing TabItem and
                        // selects it, so the tab holding the match is shown.
                        DependencyObject par = listView.Parent;
                        while (par != null)
                        {
                            if (par as TabItem is TabItem==false)
                            {
                                par = ((FrameworkElement)par).Parent;
                            }
                            else
                            {
                                ((TabItem)par).IsSelected = true;
                                break;
                            }
                        }
                        // Scrolling is queued again at idle priority, after the selection and tab
                        // change have been applied.
                        _scrollToItem(listView);
                        found = true;
                        break;
                    }
                }
                // Stops the outer loop so a duplicate colour in the second list cannot override a
                // match in the first.
                if (found)
                {
                    break;
                }
            }
            if (found==false)
            {
                // No preset matched, so the colour is wrapped as a new item and the custom tab is
                // shown.
                _model.Selected = new CableColorItem(newColor);
                this.CustomTab.IsSelected = true;
            }
        }
        
        /// <summary>
        /// Delegate for scrolling items to view in the list view so they are visible to the user
        /// </summary>
        /// <param name="list"></param>
        private delegate void ScrollListViewDelegate(ListView list);
        private void _scrollToItem(ListView list)
        {
            Dispatcher.BeginInvoke(new ScrollListViewDelegate(__scrollToItem), System.Windows.Threading.DispatcherPriority.ApplicationIdle, new object[]
            {
            list});
        }
        private void __scrollToItem(ListView list)
        {
            // Looks the container up by the list's SelectedIndex; it is null when nothing is
            // selected (index -1) or the row has not been generated, and then nothing scrolls or
            // receives focus.
            ListViewItem container = list.ItemContainerGenerator.ContainerFromIndex(list.SelectedIndex) as ListViewItem;
            if (container != null)
            {
                list.ScrollIntoView(container);
                container.IsSelected = true;
                container.Focus();
                Keyboard.Focus(container);
            }
        }
        private bool _colorsMatch(CableColorItem item, GeleiderKleur color)
        {
            // With a null item, a match means the colour is null as well.
            if (item == null)
            {
                return color == null;
            }
            else
            {
                // When both first colours and both second colours are null, the method returns
                // true here without comparing KleurTekst.
                if (item.Kleur1 == null)
                {
                    if (color.Kleur1 != null)
                    {
                        return false;
                    }
                    else
                    {
                        if (item.Kleur2 == null)
                        {
                            if (color.Kleur2 != null)
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }
                else
                {
                    if (color.Kleur1 == null)
                    {
                        return false;
                    }
                    else
                    {
                        // Requires the second colours to be both null or both set before their
                        // values are compared.
                        if ((item.Kleur2 == null) != (color.Kleur2 == null))
                        {
                            return false;
                        }
                    }
                }
                // Values are compared after ToPlatform conversion. Example: item (red, none)
                // against colour (red, none) with equal KleurTekst passes both checks and returns
                // true; with colour (red, blue) the second check fails and the method returns
                // false.
                if (item.Kleur1 == null || (item.Kleur1.Value==color.Kleur1.Value.ToPlatform()))
                {
                    if (item.Kleur2 == null ? color.Kleur2 == null : (color.Kleur2 != null && item.Kleur2.Value==color.Kleur2.Value.ToPlatform()))
                    {
                        return (item.KleurTekst==color.KleurTekst);
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Button 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button1_Click(object sender, RoutedEventArgs e)
        {
            // Seeds the picker with the current first custom colour, or red when none is set.
            ColorDialog dialog = new ColorDialog
            {
                Color = ((Color)(_model.Custom.Kleur1 ?? Color.Red))
            };
            DialogResult result = dialog.ShowDialog();
            // Cancelling leaves the custom colour unchanged and keeps focus where it was.
            if (result != DialogResult.OK)
            {
                return;
            }
            _model.Custom.Kleur1 = dialog.Color;
            _focusCustomEditor();
        }

        /// <summary>
        /// On double click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            
            // Only a double click on an element whose DataContext is a colour item raises the
            // event; clicks on empty space or headers are ignored.
            FrameworkElement el = e.OriginalSource as FrameworkElement;
            if (el == null)
            {
                return;
            }
            CableColorItem dataItem = el.DataContext as CableColorItem;
            if (dataItem == null)
            {
                return;
            }
            RaiseHashChanged();
        }

        /// <summary>
        /// Raise the event for the double clicked item
        /// </summary>
        private void RaiseHashChanged()
        {
            // No subscribers attached.
            if (_hashChanged == null)
            {
                return;
            }
            _hashChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Focus the custom selector
        /// </summary>
        private void _focusCustomEditor()
        {
            // Selects all text before focusing, so typing replaces the whole value.
            ColorTextBox.SelectAll();
            ColorTextBox.Focus();
        }

        /// <summary>
        /// Button 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button2_Click(object sender, RoutedEventArgs e)
        {
            // Mirrors Button1_Click for the second colour, seeding with red when it is unset.
            ColorDialog dialog = new ColorDialog
            {
                Color = ((Color)(_model.Custom.Kleur2 ?? Color.Red))
            };
            DialogResult result = dialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            _model.Custom.Kleur2 = dialog.Color;
            _focusCustomEditor();
            
        }
    }
}
