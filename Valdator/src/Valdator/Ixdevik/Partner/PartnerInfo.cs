/*
 * Stages a partner-specific resource assembly into the user's application data folder and loads
 * partner contact details from an XML file beside the executing assembly. The partner id comes
 * from the authorization center. The resource store's current language picks which contact entry
 * is used, and each language change reloads it. AfterAppStartup starts the copy on a thread-pool
 * thread and fills the contact on the calling thread, while AfterActivationMode copies
 * synchronously. Errors in either step are swallowed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;

using Valdator.Globalization;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Partner
{
	public class PartnerInfo
	{
		/// <summary>
		/// resourceStore may be null; then no language subscription is made and contact selection
		/// always takes the first entry.
		/// </summary>
		public PartnerInfo(AuthorizationCenter @authorizationCenter, ResourceStore @resourceStore)
		{
			if (@authorizationCenter == null)
			{
				throw new ArgumentNullException("authorizationCenter");
			}
			this.m_authorizationCenter = @authorizationCenter;
			this.m_resourceStore = @resourceStore;
			if ((object)@resourceStore != null)
			{
				this.m_resourceStore.LanguageChanged += this.m_resourceStore_LanguageChanged;
			}
		}

		public PartnerContact PartnerContact
		{
			get
			{
				return this.m_partnerContact;
			}
		}

		public void AfterAppStartup()
		{
			// The copy is queued to the thread pool, so this method returns without waiting for it
			// while the contact fill runs here.
			ThreadPool.QueueUserWorkItem(new WaitCallback(this.CopyPartnerResourceDll));
			this.FillPartnerContact();
		}

		public void AfterActivationMode()
		{
			this.CopyPartnerResourceDll();
		}

		private void m_resourceStore_LanguageChanged(object sender, EventArgs e)
		{
			this.FillPartnerContact();
		}

		/// <summary>
		/// Adapter matching WaitCallback; the state argument is ignored.
		/// </summary>
		private void CopyPartnerResourceDll(object target)
		{
			this.CopyPartnerResourceDll();
		}

		private void CopyPartnerResourceDll()
		{
			if (this.m_authorizationCenter == null)
			{
				return;
			}
			string text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Valdator\\Ixdevik";
			string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			// The current resources file, a New file and a Delete marker file all sit in the same
			// application data folder.
			string text2 = text + "\\Valdator.Ixdevik.Resources.dll";
			string text3 = text + "\\Valdator.Ixdevik.Resources.New.dll";
			string text4 = text + "\\Valdator.Ixdevik.Resources.Delete.dll";
			// Any I/O failure ends the copy silently.
			try
			{
				if (!Directory.Exists(text))
				{
					Directory.CreateDirectory(text);
				}
				string partnerId = this.m_authorizationCenter.PartnerId;
				string text5 = null;
				if (!string.IsNullOrEmpty(partnerId))
				{
					text5 = directoryName + "\\Valdator.Ixdevik.Resources_" + partnerId + ".dll";
				}
				// For partner id "42", Resources_42.dll beside the assembly is copied as the New
				// file after any old one is removed, because File.Copy without overwrite throws on
				// an existing target. With no partner file but an existing current file, an empty
				// Delete marker is created.
				if (!string.IsNullOrEmpty(text5) && File.Exists(text5))
				{
					this.TryDeleteFile(text3);
					File.Copy(text5, text3);
				}
				else if (File.Exists(text2))
				{
					File.Create(text4);
				}
			}
			catch
			{
			}
		}

		private void FillPartnerContact()
		{
			if (this.m_authorizationCenter == null)
			{
				return;
			}
			string partnerId = this.m_authorizationCenter.PartnerId;
			if (string.IsNullOrEmpty(partnerId))
			{
				return;
			}
			try
			{
				string text = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Valdator.Ixdevik.Contact_" + partnerId + ".xml";
				if (!File.Exists(text))
				{
					return;
				}
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<PartnerContact>));
				using (FileStream fileStream = File.Open(text, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					// The as cast gives null for an unexpected root type; a null or empty list
					// leaves the contact unchanged.
					List<PartnerContact> list = xmlSerializer.Deserialize(fileStream) as List<PartnerContact>;
					if (list == null || list.Count == 0)
					{
						return;
					}
					PartnerContact partnerContact = null;
					if ((object)this.m_resourceStore != null)
					{
						// Picks the entry whose Taal equals the current Language, falling back to
						// the first entry.
						partnerContact = list.FirstOrDefault(delegate(PartnerContact p)
						{
							return p.Taal == this.m_resourceStore.Language;
						});
					}
					if (partnerContact == null)
					{
						partnerContact = list[0];
					}
					if (partnerContact != null)
					{
						// The single instance returned by PartnerContact is filled in place and
						// never replaced.
						this.m_partnerContact.Fill(partnerContact);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns true when the file is absent or deleted and false on any exception. The
		/// read-only flag is cleared first because File.Delete fails on read-only files.
		/// </summary>
		private bool TryDeleteFile(string file)
		{
			try
			{
				if (!File.Exists(file))
				{
					return true;
				}
				if (File.Exists(file))
				{
					FileAttributes attributes = File.GetAttributes(file);
					if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
					{
						File.SetAttributes(file, attributes & ~FileAttributes.ReadOnly);
					}
					File.Delete(file);
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		private AuthorizationCenter m_authorizationCenter;
		private ResourceStore m_resourceStore;
		private PartnerContact m_partnerContact = new PartnerContact();
	}
}
