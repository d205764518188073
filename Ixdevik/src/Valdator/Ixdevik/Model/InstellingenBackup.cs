using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
	/// <summary>
	/// Instellingen voor de automatische backup.
	/// </summary>
	public class InstellingenBackup : INotifyPropertyChanged
	{
		/// <summary>
		/// Automatic backup defaults to on, every 5 minutes.
		/// </summary>
		private bool _ingeschakeld = true;
		private int _intervalMinuten = 5;
		private string _map;
		/// <summary>
		/// Default folder is IxdevikAutoSave under the user's Documents folder (made by the first
		/// backup where it does not exist yet).
		/// </summary>
		public InstellingenBackup()
		{
			_map = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.DoNotVerify), "IxdevikAutoSave");
		}
				
		/// <summary>
		/// Determines whether the auto save should happen or not.
		/// </summary>
		[XmlAttribute("Ingeschakeld")]
		[DefaultValue(true)]
		public bool Ingeschakeld
		{
			get {
				return _ingeschakeld;
			}
			set {
				if (_ingeschakeld == value)
					return;
				
				_ingeschakeld = value;
				OnPropertyChanged("Ingeschakeld");
			}
		
		}
		
		/// <summary>
		/// Determines at what interval in minutes backup information should be saved.
		/// </summary>
		[XmlAttribute("IntervalMinuten")]
		[DefaultValue(5)]
		public int IntervalMinuten
		{
			get {
				return _intervalMinuten;
			}
			set {
				if (_intervalMinuten == value)
					return;
				
				_intervalMinuten = value;
				OnPropertyChanged("IntervalMinuten");
			}		
		}

		
		/// <summary>
		/// Map waar de documenten bewaard worden.
		/// </summary>
		[XmlAttribute("Map")]
        public string Map
        {
			get {
				return _map;
			}
			set {
				if (_map == value)
					return;
				
				_map = value;
				OnPropertyChanged("Map");
			}		
		}

		/// <summary>
		/// Event triggered when properties changed.
		/// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
	}
}
