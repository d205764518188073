/*
 * Lets the user set the length of a two-point element that implements IConnectableWall by typing
 * digits. Beginning an edit picks a fixed endpoint, each accepted key updates the typed text and
 * moves the other endpoint to that length along its current direction, and DragEndpoint turns the
 * segment toward a point while keeping the typed length. BeginEdit, BeginEditSwitched, Enter and
 * EndEdit reset the text and both flags together.
 */
using System;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.RenderBehaviours.GrondplanEditing;

public sealed class TwoPointElementEditor
{
    private TwoPointGrondplanElement element;

	private EnterLengthWithKeyFixedPointEnum direction;

	private string typedText;

	private bool replacingFirstKey;

	private bool hasTypedText;

	public TwoPointElementEditor()
	{
	}

	public static bool IsEditable(Designable designable)
	{
		if (designable is TwoPointGrondplanElement)
		{
			return typeof(IConnectableWall).IsAssignableFrom(designable.GetType());
		}
		return false;
	}

	public TwoPointGrondplanElement GetEditedElement()
	{
		return element;
	}

	public bool BeginEdit(Designable designable)
	{
		if (IsEditable(designable))
		{
			element = designable as TwoPointGrondplanElement;
			direction = EnterLengthWithKeyFixedPointEnum.P1;
			typedText = string.Empty;
			SetHasTypedText(false);
			SetReplacingFirstKey(true);
			return true;
		}
		return false;
	}

	public bool BeginEditSwitched(Designable designable)
	{
		if (IsEditable(designable))
		{
			element = designable as TwoPointGrondplanElement;
			// P2 becomes the fixed point when the wall reports its start and end switched, so the
			// typed length is measured from the other end.
			direction = ((!(designable as IConnectableWall).StartAndEndSwitched) ? EnterLengthWithKeyFixedPointEnum.P1 : EnterLengthWithKeyFixedPointEnum.P2);
			typedText = string.Empty;
			SetHasTypedText(false);
			SetReplacingFirstKey(true);
			return true;
		}
		return false;
	}

	public void EndEdit()
	{
		element = null;
		typedText = string.Empty;
		SetHasTypedText(false);
		SetReplacingFirstKey(true);
	}

	public bool TypeCharacter(char c)
	{
		if (!IsAcceptedKey(c) || element == null)
		{
			return false;
		}
		string oldValue = typedText;
		// A leading zero is ignored without changing anything, so the number never starts with 0;
		// this also holds right after Enter empties the text.
		if (string.IsNullOrEmpty(typedText) && c == '0')
		{
			return true;
		}
		if (c == '\r')
		{
			SetHasTypedText(false);
			SetReplacingFirstKey(true);
			typedText = string.Empty;
			return true;
		}
		if (c == '\b')
		{
			// Backspace on empty text leaves it empty; when Backspace empties the text, the
			// geometry is left alone and the method returns early.
			int count = Math.Max(0, typedText.Length - 1);
			typedText = typedText.Substring(0, count);
			if (string.IsNullOrEmpty(typedText))
			{
				SetHasTypedText(false);
				return true;
			}
		}
		else
		{
			SetHasTypedText(true);
			typedText = string.Concat(typedText, c);
		}
		SetReplacingFirstKey(false);
		// A value above 1,000,000 or text that fails to parse rolls back to the previous text;
		// typing 9 after 999999 gives 9999999, which is refused, so 999999 is used again.
		if (float.TryParse(typedText, out var result))
		{
			if (result > 1000000f)
			{
				typedText = oldValue;
				result = float.Parse(typedText);
			}
		}
		else
		{
			typedText = oldValue;
			result = float.Parse(typedText);
		}
		if (direction == EnterLengthWithKeyFixedPointEnum.P1)
		{
			// Only the length changes, not the direction from fixed to free point; with P1 (0,0),
			// P2 (3,4) and text 2, P2 moves to (1.2,1.6).
			float rotation = (element.P2 - element.P1).Rotation;
			element.P2 = element.P1 + Valdator.Math.Vector2D.FromMagnitudeAndRotation(result, rotation);
		}
		else if (direction == EnterLengthWithKeyFixedPointEnum.P2)
		{
			float rotation2 = (element.P1 - element.P2).Rotation;
			element.P1 = element.P2 + Valdator.Math.Vector2D.FromMagnitudeAndRotation(result, rotation2);
		}
		return true;
	}

	public bool DragEndpoint(Valdator.Math.Vector2D position)
	{
		if (!HasTypedText())
		{
			return false;
		}
		// Aims the free endpoint at the given position at the typed length; with P1 fixed at
		// (0,0), text 5 and position (0,10), P2 becomes (0,5).
		float length = float.Parse(typedText);
		Valdator.Math.Vector2D other = position;
		if (direction == EnterLengthWithKeyFixedPointEnum.P1)
		{
			Valdator.Math.Vector2D offset = other - element.P1;
			float rotation = offset.Rotation;
			element.P2 = element.P1 + Valdator.Math.Vector2D.FromMagnitudeAndRotation(length, rotation);
		}
		else if (direction == EnterLengthWithKeyFixedPointEnum.P2)
		{
			Valdator.Math.Vector2D offset = other - element.P2;
			float rotation2 = offset.Rotation;
			element.P1 = element.P2 + Valdator.Math.Vector2D.FromMagnitudeAndRotation(length, rotation2);
		}
		return true;
	}

	public bool IsReplacingFirstKey()
	{
		return replacingFirstKey;
	}

	private void SetReplacingFirstKey(bool value)
	{
		this.replacingFirstKey = value;
	}

	public bool HasTypedText()
	{
		return hasTypedText;
	}

	private void SetHasTypedText(bool value)
	{
		this.hasTypedText = value;
	}

	private bool IsAcceptedKey(char c)
	{
		int value;
		if (int.TryParse(c.ToString(), out value))
		{
			return true;
		}
		return c == '\b' || c == '\r';
	}
}
