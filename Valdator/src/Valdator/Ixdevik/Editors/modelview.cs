/*
 * View models that wrap model objects for WPF binding. The generic base holds a non-null model and
 * raises PropertyChanged, and each subclass exposes model fields through setters that write to the
 * model and then announce every dependent property name. GeleiderKleurModelView turns its nullable
 * colours into brushes and a pair of boolean flags for the second colour. GrondplanPageModelView
 * adds visibility switches, localized labels, thumbnails and an index that live only in the view
 * model. Derived values are recomputed on each read, so bindings refresh only when changes go
 * through these setters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using Valdator.Ixdevik.Model;
using Brushes = System.Windows.Media.Brushes;
using Color = System.Windows.Media.Color;

namespace Valdator.Ixdevik.Editors
{
    /// <summary>
    /// Base class for a view in a MVC model.
    /// </summary>
    /// <typeparam name="T">The type of the model class.</typeparam>
    internal class ModelView<T> : INotifyPropertyChanged where T : class
    {
        /// <summary>
        /// Set once in the constructor; every access to the model goes through Model.
        /// </summary>
        private T m_model;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Rejecting null lets the derived getters dereference Model without checks.
        /// </summary>
        public ModelView(T model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));
            m_model = model;
        }

        /// <summary>
        /// The associated model.
        /// </summary>
        public T Model => m_model;

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    internal class GeleiderKleurModelView : ModelView<GeleiderKleur>, INotifyPropertyChanged
    {
        public GeleiderKleurModelView(GeleiderKleur model)
            :
                base(model)
        {
        }

        /// <summary>
        /// The new view model wraps the object returned by XmlCloner.CloneViaXml rather than this
        /// Model.
        /// </summary>
        public GeleiderKleurModelView Copy()
        {
            return new GeleiderKleurModelView(XmlCloner.CloneViaXml(Model));
        }

        public string KleurTekst
        {
            get { return Model.KleurTekst; }
            set
            {
                Model.KleurTekst = value;
                OnPropertyChanged("KleurTekst");
            }
        }

        /// <summary>
        /// A new brush is built on each read; an unset colour gives a null brush, so the bound
        /// shape draws no fill.
        /// </summary>
        public System.Windows.Media.Brush Kleur1Fill
        {
            get
            {
                if (!Model.Kleur1.HasValue)
                    return null;
                return new System.Windows.Media.SolidColorBrush(ConvertColor(Model.Kleur1.Value));
            }
        }

        public System.Windows.Media.Brush Kleur2Fill
        {
            get
            {
                if (!Model.Kleur2.HasValue)
                    return null;
                return new System.Windows.Media.SolidColorBrush(ConvertColor(Model.Kleur2.Value));
            }
        }

        /// <summary>
        /// The stroke is black whenever the colour is set and null otherwise, so an unset colour
        /// also draws no outline.
        /// </summary>
        public System.Windows.Media.Brush Kleur1Stroke
        {
            get
            {
                if (!Model.Kleur1.HasValue)
                    return null;
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
            }
        }

        public System.Windows.Media.Brush Kleur2Stroke
        {
            get
            {
                if (!Model.Kleur2.HasValue)
                    return null;
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
            }
        }

        /// <summary>
        /// Maps a model colour to WPF channel by channel, keeping alpha.
        /// </summary>
        private Color ConvertColor(Valdator.Drawing.Color color)
        {
            return Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        /// <summary>
        /// Turning this on copies Kleur1 into Kleur2, e.g. a black first colour makes the second
        /// black too; turning it off clears Kleur2. If Kleur1 is null, turning it on leaves the
        /// flag false. Setting the current value does nothing.
        /// </summary>
        public bool Kleur2HasValue
        {
            get
            {
                return Model.Kleur2.HasValue;
            }
            set
            {
                if (value == Kleur2HasValue)
                    return;
                if (value)
                    Kleur2 = Kleur1;
                else
                    Kleur2 = null;
            }
        }

        /// <summary>
        /// Inverse of Kleur2HasValue for binding; both names are raised by the Kleur2 setter.
        /// </summary>
        public bool Kleur2HasNoValue
        {
            get
            {
                return !Kleur2HasValue;
            }
            set
            {
                Kleur2HasValue = !value;
            }
        }

        public Valdator.Drawing.Color? Kleur1
        {
            get { return Model.Kleur1; }
            // The brush names are raised too because Kleur1Fill and Kleur1Stroke are computed from
            // this value.
            set
            {
                Model.Kleur1 = value;
                OnPropertyChanged("Kleur1");
                OnPropertyChanged("Kleur1Fill");
                OnPropertyChanged("Kleur1Stroke");
            }
        }

        public Valdator.Drawing.Color? Kleur2
        {
            get { return Model.Kleur2; }
            // Also raises both flag names, since Kleur2HasValue and Kleur2HasNoValue read
            // Model.Kleur2.
            set
            {
                Model.Kleur2 = value;
                OnPropertyChanged("Kleur2");
                OnPropertyChanged("Kleur2Fill");
                OnPropertyChanged("Kleur2Stroke");
                OnPropertyChanged("Kleur2HasValue");
                OnPropertyChanged("Kleur2HasNoValue");
            }
        }

        public string Functie
        {
            get { return Model.Functie; }
            set
            {
                Model.Functie = value;
                OnPropertyChanged("Functie");
            }
        }

        /// <summary>
        /// Display text comes from the model.
        /// </summary>
        public override string ToString()
        {
            return Model.ToString();
        }
    }

    internal class GrondplanPageModelView : ModelView<GrondplanPage>
    {
        /// <summary>
        /// Thumbnails and index are held only here and are never written to the model.
        /// </summary>
        private System.Windows.Media.ImageSource m_thumbnailS;
        private System.Windows.Media.ImageSource m_thumbnailL;
        private int m_index;

        public GrondplanPageModelView(GrondplanPage model)
            :
                base(model)
        {
        }

        public string Titel
        {
            get { return Model.Titel; }
            set
            {
                Model.Titel = value;
                OnPropertyChanged("Titel");
            }
        }

        public bool KaderCompact
        {
            get { return Model.KaderCompact; }
            // Both visibility names are raised because they are computed from KaderCompact.
            set
            {
                Model.KaderCompact = value;
                OnPropertyChanged("KaderCompact");
                OnPropertyChanged("CompactKaderVisibility");
                OnPropertyChanged("FullKaderVisibility");
            }
        }

        /// <summary>
        /// Collapsed rather than Hidden, so the frame that is not in use takes no layout space.
        /// </summary>
        public Visibility CompactKaderVisibility
        {
            get
            {
                if (!KaderCompact)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        public Visibility FullKaderVisibility
        {
            get
            {
                if (!KaderCompact)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        public string Type
        {
            get { return Model.Type; }
            set
            {
                Model.Type = value;
                OnPropertyChanged("Type");
            }
        }

        public System.Windows.Media.ImageSource ThumbnailS
        {
            get
            {
                return m_thumbnailS;
            }
            set
            {
                // Assigning the same image again raises no notification.
                if (m_thumbnailS == value)
                    return;
                m_thumbnailS = value;
                OnPropertyChanged("ThumbnailS");
            }
        }

        public System.Windows.Media.ImageSource ThumbnailL
        {
            get
            {
                return m_thumbnailL;
            }
            set
            {
                if (m_thumbnailL == value)
                    return;
                m_thumbnailL = value;
                OnPropertyChanged("ThumbnailL");
            }
        }

        public string TextBoxInfoSituatieschema
        {
            get
            {
                // Looked up on every read, from the global store or from a fresh store when none
                // is set.
                var store = Valdator.Globalization.ResourceStore.Global ?? new Valdator.Globalization.ResourceStore();
                return store.GetSafe("Text.Situatieschema");
            }
        }

        public string TextBoxInfoTitel
        {
            get
            {
                var store = Valdator.Globalization.ResourceStore.Global ?? new Valdator.Globalization.ResourceStore();
                return store.GetSafe("Text.Titel");
            }
        }

        public int Index
        {
            get
            {
                return m_index;
            }
            // Setting the same index raises no notification.
            set
            {
                if (m_index == value)
                    return;
                m_index = value;
                OnPropertyChanged("Index");
            }
        }

        /// <summary>
        /// Hidden rather than Collapsed keeps the button's space, so layout does not shift between
        /// pages that can and cannot be deleted.
        /// </summary>
        public Visibility DeleteButtonVisible
        {
            get
            {
                if (!Deleteable)
                    return Visibility.Hidden;
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// A page counts as deleteable only when its model reports IsEmpty.
        /// </summary>
        public bool Deleteable
        {
            get
            {
                return Model.IsEmpty;
            }
        }
    }
}
