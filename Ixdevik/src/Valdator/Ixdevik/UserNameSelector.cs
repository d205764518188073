/*
 * Picks the user name to store in the settings from the license content that the service provider
 * exposes, and reports whether a usable name is in place. Branches that settle the name return
 * true at once. Otherwise the code either stores the placeholder "-naam-" or, when a dialog is
 * allowed, shows the settings form and succeeds only if it closes with OK.
 */
using Valdator.Platform;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator;

namespace Valdator.Ixdevik
{
	public static class UserNameSelector
	{
		public static bool SelectUser(IIxdevikServiceProvider ixdevikServiceProvider, bool showDialogIfUserInputNeeded)
		{
			Instellingen userSettings = ixdevikServiceProvider.Get<Instellingen>();

			IIxdevikFileService ixdevikFileService = ixdevikServiceProvider.Get<IIxdevikFileService>();
			// With no file service or no license content, the placeholder is stored and the call
			// still succeeds.
			if (ixdevikFileService == null || 
				ixdevikFileService.LicenseContent == null)
			{
				userSettings.Gebruiker.Naam = "-naam-";
				return true;
			}

			LicenseContent content = ixdevikFileService.LicenseContent;
			if (content.UnlimitedUsers) // Betalend zonder limiet
			{
				if (content.NamedUsers.Count > 0)
				{
					userSettings.Gebruiker.Naam = content.NamedUsers[0];
				}
				else
				{
					userSettings.Gebruiker.Naam = content.FactuurNaam;
				}
				return true;
			}

			// With floating users, a real stored name is kept. The placeholder is cleared, so an
			// empty or placeholder name falls through to the prompt.
			if (content.FloatingUsers != null)
			{
				if (!string.IsNullOrEmpty(userSettings.Gebruiker.Naam))
				{
					if (userSettings.Gebruiker.Naam == "-naam-")
					{
						userSettings.Gebruiker.Naam = null;
					}
					else
					{
						return true;
					}
				}
			}
			else if (content.NamedUsers.Count == 0)
			{
				userSettings.Gebruiker.Naam = string.Empty;
				return true;
			}
			else if (content.NamedUsers.Count == 1)
			{
				userSettings.Gebruiker.Naam = content.NamedUsers[0];
				return true;
			}
			else
			{
				// With several named users, the stored name is kept only on an exact,
				// case-sensitive match; otherwise it is cleared and the prompt step follows.
				foreach (string name in content.NamedUsers)
				{
					if (name == userSettings.Gebruiker.Naam)
					{
						// Ok. gebruikersnaam komt overeen.
						// in dit geval hoeven we niets te doen
						return true;
					}
				}

				userSettings.Gebruiker.Naam = null;
				// Ok gebruikersnaam komt niet overeen
				// hierna wordt een dialoog getoond
			}

			if (!showDialogIfUserInputNeeded)
			{
				userSettings.Gebruiker.Naam = "-naam-";
				return true;
			}

			return ixdevikServiceProvider.Get<IUserInterfaceService>().ShowInstellingenForm(ixdevikServiceProvider) == UserInterfaceDialogResult.OK;
		}
	}
}
