/*
 * Wraps a node so a property grid shows only its angle, under the placement category, and relays
 * every property change of the node with the same name but with the adapter as sender.
 */
namespace Valdator.Ixdevik.PropertyAdapter
{
	using System.ComponentModel;
	
	using Valdator.Globalization;
	using Valdator.Ixdevik.Model;
	
	public class SatelliteAdapter : INotifyPropertyChanged
	{
		private Node m_satellite;
		
		public SatelliteAdapter(Node satellite)
		{
			// A null node is refused at once, since the constructor subscribes to its event and
			// the property reads it.
			if (satellite == null)
			{
				throw new System.ArgumentNullException("satellite");
			}
			
			this.m_satellite = satellite;
			this.m_satellite.PropertyChanged += this.MSatellite_PropertyChanged;
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		[GlobalCategory("Text.Model.Plaatsing")]
		[GlobalDisplayName("Text.Model.HoekGraden")]
		public int Hoek
		{
			get { return this.m_satellite.Hoek; }
			set { this.m_satellite.Hoek = value; }
		}
		
		private void MSatellite_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.OnPropertyChanged(e.PropertyName);
		}
		
		protected void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged == null)
			{
				return;
			}
			
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
