using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.ViewModels
{
	/// <summary>
	/// Backs the string collection editor: a single multiline text area where each
	/// line becomes one element of the collection being edited. The result is read
	/// once the user confirms.
	/// </summary>
	public partial class StringCollectionEditorViewModel : ObservableObject, IStringCollectionEditorBindeable, ICommandSource
	{
		[ObservableProperty]
		private string _text = String.Empty;

		public event EventHandler Confirmed;
		public event EventHandler Cancelled;

		public StringCollectionEditorViewModel()
		{
		}

		#region Text caret positioning

		// The selection covers the whole text.
		public int SelectionStart => 0;
		public int SelectionLength => Text?.Length ?? 0;

		#endregion

		#region Public members
		/// <summary>
		/// A null array is treated as empty, so the text becomes empty and Result returns an empty
		/// array.
		/// </summary>
		public void Initialize(string[] current)
		{
			Text = String.Join(Environment.NewLine, current ?? Array.Empty<string>());
		}

		/// <summary>
		/// This is recomputed on every read, so it reflects the text at the time it is read. Two
		/// calls return separate arrays.
		/// </summary>
		public string[] Result => ConvertTextToArray(Text);

		#endregion

		#region Helpers

		// Each line of the text is one collection element. Empty entries produced by
		// trailing newlines are dropped, so trailing empty elements do not survive a
		// round trip. Interior empty entries and all non-empty text round-trip exactly.
		internal static string[] ConvertTextToArray(string text)
		{
			if (string.IsNullOrEmpty(text))
				return Array.Empty<string>();

			// Normalise Environment.NewLine ("\r\n") and classic-Mac "\r" to bare "\n"
			// before splitting, so no "\r" stays glued to the end of an element.
			var lines = text.Replace(Environment.NewLine, "\n").Replace('\r', '\n').Split('\n');

			// Only the empty entries left by trailing newlines are dropped; a trailing
			// space or tab on the last line stays.
			int count = lines.Length;
			// A text of only newlines, such as "\n\n", trims down to zero entries and yields an
			// empty array.
			while (count > 0 && lines[count - 1].Length == 0)
				count--;

			if (count == 0)
				return Array.Empty<string>();

			var result = new string[count];
			Array.Copy(lines, result, count);
			return result;
		}

		#endregion

		#region Commands
		/// <summary>
		/// This generates ConfirmCommand. It only raises Confirmed, and the listener reads Result
		/// afterwards.
		/// </summary>
		[RelayCommand]
		private void Confirm()
		{
			Confirmed?.Invoke(this, EventArgs.Empty);
		}

		[RelayCommand]
		private void Cancel()
		{
			Cancelled?.Invoke(this, EventArgs.Empty);
		}
		#endregion

		#region Explicit Interface
		System.Windows.Input.ICommand ICommandSource.EnableCommand => ConfirmCommand;
		System.Windows.Input.ICommand ICommandSource.DisableCommand => CancelCommand;

		#endregion
	}
}
