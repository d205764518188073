/*
 * Shows message dialogs through an Uno navigator, which Init must supply before
 * ShowMessageDialogAsync is called. With no button labels it shows a plain dialog and returns an
 * empty string; otherwise each label becomes a dialog action, and the navigator's string result is
 * returned.
 */
using System;
using System.Threading.Tasks;
using Uno.Extensions.Navigation;

namespace Valdator.Ixdevik.UnoPlatform.Uno;

internal sealed class MessageBoxPresenter : IDialogHost
{
	private INavigator m_navigationService;

	public MessageBoxPresenter() : base()
	{
	}

	public void Init(INavigator navigationService)
	{
		m_navigationService = navigationService ?? throw new ArgumentNullException("navigationService");
	}

	public async Task<String> ShowMessageDialogAsync(String messageId, String captionId, String title, String content, String[] buttonLabels)
	{
		// Null and empty label arrays take the same buttonless path.
		if (buttonLabels == null || buttonLabels.Length == 0)
		{
			await m_navigationService.ShowMessageDialogAsync(this, content: content, title: title);
			return "";
		}

		var buttons = new DialogAction[buttonLabels.Length];

		for (var i = 0; i < buttonLabels.Length; i++)
		{
			buttons[i] = new DialogAction(buttonLabels[i]);
		}

		return await m_navigationService.ShowMessageDialogAsync<string>(this, content: content, title: title, buttons: buttons);
	}
}
