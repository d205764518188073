/*
 * Holds the installer's contact data for the settings: address, phone, mobile, email, website and
 * signature. Each setter raises PropertyChanged only on a real change, and edits inside the Adres
 * object are re-raised as a change of Adres. Instellingen listens to this class in turn and
 * reports every change as Installateur.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Ixdevik.Common.Messages;
using Valdator.Ixdevik.SDK.Common;

namespace Valdator.Ixdevik.Model
{
	public class InstellingenInstallateur : INotifyPropertyChanged
	{
		private Adres _adres = new Adres();
		private string _telefoon;
		private string _gsm;
		private string _email;
		private string _web;
		private Handtekening _handtekening;

		public InstellingenInstallateur()
		{
			// Subscribes to the initial address so its inner edits surface here from construction
			// on.
			_adres.PropertyChanged += new PropertyChangedEventHandler(_generalPropertyChanged);
		}

		/// <summary>
		/// Gets the installer address.
		/// </summary>
		/// <remarks>
		/// This property is NEVER null.
		/// </remarks>
		public Adres Adres
		{
			get { return _adres; }
			set {
				// Rejects null so that Adres is never null and the unsubscribe below always has an
				// object.
				if (value == null)
					throw new ArgumentNullException("Adres");
				// Detaching from the old address first keeps its later edits from being reported
				// after it is replaced.
				_adres.PropertyChanged -= new PropertyChangedEventHandler(_generalPropertyChanged);
				_adres = value;
				_adres.PropertyChanged += new PropertyChangedEventHandler(_generalPropertyChanged);
				OnPropertyChanged("Adres");
			}
		}
		

		/// <summary>
		/// Handtekening van de installateur.
		/// </summary>        
		public Handtekening Handtekening
		{
			get { return _handtekening; }
			set {
				// Compares by reference, so an equal but distinct Handtekening still counts as a
				// change.
				if (_handtekening == value)
					return;
				_handtekening = value;
				OnPropertyChanged("Handtekening");
			}
		}
		
		/// <summary>
		/// E-mailadres van de installateur.
		/// </summary>        
		public string Email
		{
			get { return _email; }
			set {
				if (_email == value)
					return;
				_email = value;
				OnPropertyChanged("Email");
			}
		}

		/// <summary>
		/// Website van de installateur.
		/// </summary>        
		public string Web
		{
			get { return _web; }
			set {
				if (_web == value)
					return;
				_web = value;
				OnPropertyChanged("Web");
			}
		}

		/// <summary>
		/// Gsm-nummer van de installateur.
		/// </summary>        
		public string Gsm
		{
			get { return _gsm; }
			set {
				if (_gsm == value)
					return;
				_gsm = value;
				OnPropertyChanged("Gsm");
			}
		}

		/// <summary>
		/// Telefoonnummer van de installateur.
		/// </summary>        
		public string Telefoon
		{
			get { return _telefoon; }
			set {
				if (_telefoon == value)
					return;
				_telefoon = value;
				OnPropertyChanged("Telefoon");
			}
		}

		#region "INotifyPropertyChanged impl"
		/// <summary>
        /// Event triggered when properties changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every change inside the address is reported as "Adres", whatever field changed.
		/// </summary>
		void _generalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged("Adres");
		}
		
        /// <summary>
        /// Protected, so derived classes can raise the event for their own properties.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
		#endregion
	}
}
