/*
 * Exposes a satellite node's angle to a property grid, reading and writing the node directly and
 * forwarding its change notifications.
 */
using System;
using System.ComponentModel;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter
{
    public class SatelliteAdapter : INotifyPropertyChanged
    {
        private Node m_satellite;

        /// <summary>
        /// A null satellite throws at once, since every member dereferences it.
        /// </summary>
        public SatelliteAdapter(Node satellite) {
            if (satellite == null)
                throw new ArgumentNullException(nameof(satellite));
            m_satellite = satellite;
        }

        /// <summary>
        /// Handlers go directly onto the node, so the event sender is the node.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged {
            add { m_satellite.PropertyChanged += value; }
            remove { m_satellite.PropertyChanged -= value; }
        }

        [LocalizedCategory("Text.Model.Plaatsing")]
        [TranslatedDisplayName("Text.Model.HoekGraden")]
        public int Hoek {
            get { return m_satellite.Hoek; }
            set { m_satellite.Hoek = value; }
        }
    }
}
