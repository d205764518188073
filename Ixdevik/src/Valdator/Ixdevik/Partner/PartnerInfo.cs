/*
 * Takes the partner name reported by the license service and uses it to find a partner XML file
 * beside the running assembly. At startup, copying that file into a _Temp folder under the user's
 * application data is queued on the thread pool, while the contact for the current language is
 * read on the calling thread. A language change reads the contact again, and activation mode
 * repeats the copy. Every file or parse error is swallowed, leaving the temp folder and the
 * contact as they were.
 */
namespace Valdator.Ixdevik.Partner
{
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	
	using System.Xml.Serialization;
	
	using Valdator;
	using Valdator.Globalization;
	
	using Valdator.Ixdevik;
	using Valdator.Ixdevik.Model;
	
	public class PartnerInfo
	{
		private ILicenseFileCenter m_appForms;
		private IResourceStore m_resourceStore;
		/// <summary>
		/// This single instance lasts as long as the object, and new data is copied into it with
		/// Fill, so callers holding PartnerContact see later updates.
		/// </summary>
		private PartnerContact m_partnerContact = new PartnerContact();
		
		public PartnerInfo(IResourceStore resourceStore)
		{
			this.m_appForms = DIContainer.Instance.Get<ILicenseFileCenter>();
			
			this.m_resourceStore = resourceStore;
			if (resourceStore != null)
			{
				this.m_resourceStore.LanguageChanged += this.MResourceStore_LanguageChanged;
			}
		}

		public PartnerContact PartnerContact
		{
			get { return this.m_partnerContact; }
		}

		public void AfterAppStartup()
		{
			System.Threading.ThreadPool.QueueUserWorkItem(this.QueueCopyPartnerAlgemeenFile);
			this.CopyPartnerFile();
		}
		
		public void AfterActivationMode()
		{
			this.CopyPartnerAlgemeenFile();
		}

		private void MResourceStore_LanguageChanged(object sender, System.EventArgs e)
		{
			this.CopyPartnerFile();
		}
		
		private void QueueCopyPartnerAlgemeenFile(object state)
		{
			this.CopyPartnerAlgemeenFile();
		}
		
		private void CopyPartnerAlgemeenFile()
		{
			if (this.m_appForms == null)
			{
				return;
			}
			
			string appDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\_Temp";
			string copiedPath, originalPath;
			string folderPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			string originalAlgemeenPath = appDataPath + "\\_Partner.xml";
			copiedPath = appDataPath + "\\Partner.xml";
			string partnerCopiedPath = appDataPath + "\\_Copied";
			
			try
			{
				if (!Directory.Exists(appDataPath))
				{
					Directory.CreateDirectory(appDataPath);
				}

				string partner = this.m_appForms.GetStatusText();
				originalPath = null;
				if (!string.IsNullOrEmpty(partner))
				{
					// For partner name Foo the source is Foo_Partner.xml in the assembly's folder;
					// an empty name leaves no source, so only the general-file branch can run.
					originalPath = folderPath + "\\" + partner + "_Partner.xml";
				}

				if (!string.IsNullOrEmpty(originalPath) && File.Exists(originalPath))
				{
					// Any earlier copy is removed first because File.Copy without the overwrite
					// flag throws when the target exists.
					DeleteCopiedFile(copiedPath);
					File.Copy(originalPath, copiedPath);
				}
				else if (File.Exists(originalAlgemeenPath))
				{
					// With no partner source but a general _Partner.xml already in the temp
					// folder, an empty _Copied file is created there instead.
					File.Create(partnerCopiedPath);
				}
			}
			catch
			{
			}
		}
		
		private void CopyPartnerFile()
		{
			if (this.m_appForms == null)
			{
				return;
			}
			
			string partner = this.m_appForms.GetStatusText();
			if (string.IsNullOrEmpty(partner))
			{
				return;
			}
			
			try
			{
				string copiedPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\" + partner + "_Partner.xml";
				if (!File.Exists(copiedPath))
				{
					return;
				}
				
				var serializer = new XmlSerializer(typeof(List<PartnerContact>));
				using (var stream = File.Open(copiedPath, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					var contacts = serializer.Deserialize(stream) as List<PartnerContact>;
					if (contacts == null || contacts.Count == 0)
					{
						return;
					}
					
					PartnerContact contact = null;
					if (this.m_resourceStore != null)
					{
						// Prefers the entry whose Taal equals the store's current language and
						// otherwise takes the first one; an empty list has already returned, so
						// contacts[0] exists.
						contact = contacts.FirstOrDefault<PartnerContact>(a => a.Taal == this.m_resourceStore.Language);
					}
					
					if (contact == null)
					{
						contact = contacts[0];
					}
					
					if (contact != null)
					{
						this.m_partnerContact.Fill(contact);
					}
				}
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Returns true when the file is absent or has been deleted, and false when any step
		/// throws.
		/// </summary>
		private bool DeleteCopiedFile(string path)
		{
			try
			{
				if (!File.Exists(path))
				{
					return true;
				}
				
				if (File.Exists(path))
				{
					FileAttributes attributes = File.GetAttributes(path);
					// The read-only flag is cleared first because File.Delete fails on a read-only
					// file.
					if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
					{
						File.SetAttributes(path, attributes & ~FileAttributes.ReadOnly);
					}
					
					File.Delete(path);
				}
				
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
