/*
 * Keeps partner contact data in step with per-type XML files stored beside the executing assembly.
 * Start does two things at once: a thread-pool job copies the matching file into a roaming
 * application-data folder, and the calling thread reads the same install-folder file and fills the
 * shared contact object. The file to use is named after the display name of the current view
 * state; without one, both paths do nothing. Every file error is swallowed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using Valdator.Ixdevik.Model;

public sealed class PartnerContactSync
{
    private ILicenseViewState _instance;
    private ITextStore _textStore;
    private PartnerContact _partnerContact;
    
    /// <summary>
    /// The same instance is returned each time; LoadData fills it in place rather than replacing
    /// it.
    /// </summary>
    public PartnerContact GetContact() => _partnerContact;

    /// <summary>
    /// The background copy and the synchronous read do not depend on each other, because LoadData
    /// reads from the install folder, not from the copy.
    /// </summary>
    public void Start()
    {
        ThreadPool.QueueUserWorkItem(LoadDataAsync);
        LoadData();
    }

    /// <summary>
    /// Runs the copy step synchronously on the caller's thread.
    /// </summary>
    public void SyncNow() => LoadDataDirectly();

    private void MessageSender_WizardInstanceRetrieved(object? sender, EventArgs e) => LoadData();

    private void LoadDataAsync(object? state) => LoadDataDirectly();

    /// <summary>
    /// A matching install-folder file replaces the roaming PartnerWizard.xml. Failing that, an
    /// existing legacy Partner.xml causes an empty marker file to be created.
    /// </summary>
    private void LoadDataDirectly()
    {
        if (_instance == null)
        {
            return;
        }

        var roamingAppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Valdator", "Ixdevik Partner");
        string legacyFileName = Path.Combine(roamingAppDataPath, "Partner.xml");
        string localSetupPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        string destFileName = Path.Combine(roamingAppDataPath, "PartnerWizard.xml");
        string migratedMarkerFileName = Path.Combine(roamingAppDataPath, "PartnerWizard.xml.migrated");

        try
        {
            if (!Directory.Exists(roamingAppDataPath))
                Directory.CreateDirectory(roamingAppDataPath);

            var wizardType = _instance.GetDisplayName();
            string localFile = null;
            if (!string.IsNullOrEmpty(wizardType))
            {
                localFile = Path.Combine(localSetupPath, wizardType + "_PartnerWizard.xml");
            }

            if (!string.IsNullOrEmpty(localFile) && File.Exists(localFile))
            {
                // The result is ignored; if the old copy cannot be deleted, File.Copy without
                // overwrite throws and the exception is swallowed below.
                TryDeleteFile(destFileName);
                File.Copy(localFile, destFileName);
                return;
            }

            if (File.Exists(legacyFileName))
            {
                File.Create(migratedMarkerFileName).Dispose();
            }
        }
        catch
        {
        }
    }
    
    /// <summary>
    /// Prefers the contact whose language equals the text store's text, falls back to the first
    /// entry, and leaves the contact untouched when the file is missing or empty or reading fails.
    /// </summary>
    private void LoadData()
    {
        if (_instance == null)
            return;
            
        var type = _instance.GetDisplayName();
        if (string.IsNullOrEmpty(type))
            return;
            
        try
        {
            var setupDataPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), $"{type}_PartnerWizard.xml");
            if (!File.Exists(setupDataPath))
                return;

            var serializer = new XmlSerializer(typeof(List<PartnerContact>));
            // FileShare.Read lets the background copy read the same file at the same time.
            using var file = File.Open(setupDataPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            
            var partnerContacts = serializer.Deserialize(file) as List<PartnerContact>;
            if (partnerContacts == null || partnerContacts.Count == 0)
                return;

            PartnerContact preferredContact = null;
            if (_textStore != null)
            {
                preferredContact = partnerContacts.FirstOrDefault(IsMatchingLanguage);
            }

            preferredContact ??= partnerContacts[0];

            if (preferredContact != null)
            {
                _partnerContact.Fill(preferredContact);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Returns true when the file is absent or was deleted, and false when any step throws.
    /// </summary>
    private bool TryDeleteFile(string path)
    {
        try
        {
            if (!File.Exists(path))
                return true;

            if (File.Exists(path))
            {
                var attributes = File.GetAttributes(path);
                // The read-only flag is cleared first, because File.Delete fails on read-only
                // files.
                if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    File.SetAttributes(path, attributes & ~FileAttributes.ReadOnly);

                File.Delete(path);
            }

            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Depends on _textStore being non-null, which the caller checks before using this predicate.
    /// </summary>
    private bool IsMatchingLanguage(PartnerContact p) => p.Taal == _textStore.GetText();
}
