/*
 * Picks the current user name in the settings from the license content. Without a license the name
 * becomes DemoUser, unlimited licenses take the first named user or FactuurNaam, floating licenses
 * keep a stored non-demo name, and otherwise the named-user count decides. Anything left open
 * becomes DemoUser when no dialog is allowed, or is chosen in a modal InstellingenForm; false is
 * returned only when that dialog is not closed with OK.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.WinForms;

namespace Valdator.Ixdevik
{
	static class UserNameSelector
	{
		public const string DemoUser = "(Demo)";

		public static bool SelectUser(Instellingen instellingen, ResourceStore resourceStore, AuthorizationCenter authorizationCenter, bool showDialogIfUserInputNeeded)
		{
			if (authorizationCenter == null || authorizationCenter.LicenseContent == null)
			{
				instellingen.Gebruiker.Naam = DemoUser;
				return true;
			}

			LicenseContent licenseInformation = authorizationCenter.LicenseContent;

			if (licenseInformation.UnlimitedUsers)
			{
				if (licenseInformation.NamedUsers.Count > 0)
				{
					instellingen.Gebruiker.Naam = licenseInformation.NamedUsers[0];
				}
				else
				{
					instellingen.Gebruiker.Naam = licenseInformation.FactuurNaam;
				}
				return true;
			}

			if (licenseInformation.FloatingUsers.HasValue)
			{
				// A stored DemoUser name is cleared so the user must choose again, and an empty
				// name also falls through to that choice.
				if (!string.IsNullOrEmpty(instellingen.Gebruiker.Naam))
				{
					if (instellingen.Gebruiker.Naam == DemoUser)
					{
						instellingen.Gebruiker.Naam = null;
					}
					else
					{
						return true;
					}
				}
			}
			else
			{
				if (licenseInformation.NamedUsers.Count == 0)
				{
					instellingen.Gebruiker.Naam = string.Empty;
					return true;
				}
				else if (licenseInformation.NamedUsers.Count == 1)
				{
					instellingen.Gebruiker.Naam = licenseInformation.NamedUsers[0];
					return true;
				}
				else
				{
					// Keeps the stored name only if it matches a named user exactly, case
					// included; otherwise the name is cleared and a choice is needed.
					bool containsUser = false;
					foreach (string namedUser in licenseInformation.NamedUsers)
					{
						if (namedUser == instellingen.Gebruiker.Naam)
						{
							containsUser = true;
							break;
						}
					}

					if (containsUser)
					{
						return true;
					}
					instellingen.Gebruiker.Naam = null;
				}
			}

			if (!showDialogIfUserInputNeeded)
			{
				instellingen.Gebruiker.Naam = DemoUser;
				return true;
			}


			bool result;
			using (InstellingenForm form = new InstellingenForm())
			{
				form.ResourceStore = resourceStore;
				form.AuthorizationCenter = authorizationCenter;
				form.Instellingen = instellingen;
				form.InitialUserSelection = true;
				form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				result = form.ShowDialog() == System.Windows.Forms.DialogResult.OK;
			}

			return result;
		}
	}
}
