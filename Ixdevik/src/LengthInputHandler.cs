/*
 * Lets the user type a length digit by digit for a two-point floor-plan element and applies each
 * keystroke straight to the element's geometry. BeginEditing or BeginEditingSwitched chooses the
 * element and which end stays fixed. HandleKeyInput then builds up the text in _length, parses it
 * and moves the free end along its current direction. SetLengthTowards reuses that typed length to
 * aim the free end at a point. IsInputActive reports _inputIsDone and IsDirty reports _isActive.
 */
using System;
using System.Linq;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.RenderBehaviours.GrondplanEditing;

internal sealed class LengthInputHandler
{
	private TwoPointGrondplanElement _node;
	private EnterLengthWithKeyFixedPointEnum _fixedPoint;
	private string _length;
	private bool _isActive;
	private bool _inputIsDone;

	public LengthInputHandler()
	{ }

	/// <summary>
	/// The element must be a TwoPointGrondplanElement and also implement ISwitchState;
	/// BeginEditingSwitched relies on the second for its cast.
	/// </summary>
	public static bool IsEditable(Designable element)
		=> element is TwoPointGrondplanElement && typeof(ISwitchState).IsAssignableFrom(element.GetType());

	public TwoPointGrondplanElement GetElement()
		=> _node;

	public bool BeginEditing(Designable element)
	{
		if (IsEditable(element))
		{
			this._node = element as TwoPointGrondplanElement;
			this._fixedPoint = EnterLengthWithKeyFixedPointEnum.P1;
			this._length = string.Empty;
			this.SetInputIsDone(false);
			this.SetIsActive(true);
			return true;
		}
		return false;
	}

	public bool BeginEditingSwitched(Designable element)
	{
		if (IsEditable(element))
		{
			this._node = element as TwoPointGrondplanElement;
			// When the element reports start and end switched, P2 is held and P1 moves instead.
			this._fixedPoint = ((element as ISwitchState).StartAndEndSwitched) ? EnterLengthWithKeyFixedPointEnum.P2 : EnterLengthWithKeyFixedPointEnum.P1;
			this._length = string.Empty;
			this.SetInputIsDone(false);
			this.SetIsActive(true);
			return true;
		}
		return false;
	}

	public void EndEditing()
	{
		this._node = null;
		this._length = string.Empty;
		this.SetInputIsDone(false);
		this.SetIsActive(true);
	}

	public bool HandleKeyInput(char entry)
	{
		// Only the digits, backspace (8) and carriage return (13) get through. Any other key, or
		// having no element, reports the key as unhandled.
		if (!this.IsEntryValid(entry) || this._node == null) return false;

		// A leading zero is swallowed but still reported as handled, so the typed text never
		// starts with 0.
		if (this._length.Length == 0 && entry == '0')
		{
			// Don't allow first entry of 0
			return true;
		}

		// Enter clears the text and the flags without touching the element, so the length already
		// applied stays.
		if (entry == '\r')
		{
			this.SetInputIsDone(false);
			this.SetIsActive(true);
			this._length = string.Empty;
			return true;
		}

		// Kept so that a keystroke making the text unparseable or larger than 1000000 can be
		// rolled back.
		var backup = this._length;
		if (entry == Convert.ToChar(8))
		{
			// Max keeps the index at 0 when the text is empty. Erasing the last digit returns
			// before any geometry changes.
			var index = System.Math.Max(0, this._length.Length - 1);
			this._length = this._length.Substring(0, index);
			if (string.IsNullOrEmpty(this._length))
			{
				this.SetInputIsDone(false);
				return true;
			}
		}
		else
		{
			this.SetInputIsDone(true);
			this._length += entry;
		}

		this.SetIsActive(false);
		float d;
		if (float.TryParse(this._length, out d))
		{
			// With "999999" typed, another '9' gives 9999999, which is over the cap, so the text
			// reverts to "999999" and that value is applied.
			if (d > 1000000)
			{
				this._length = backup;
				d = float.Parse(this._length);
			}
		}
		else
		{
			this._length = backup;
			d = float.Parse(this._length);
		}
		// The fixed end stays put and the other end is placed at distance d along the existing
		// direction. With P1 = (0,0), P2 = (3,4) and d = 10, P2 becomes (6,8).
		if (this._fixedPoint == EnterLengthWithKeyFixedPointEnum.P1)
		{
			var direction = this._node.P2 - this._node.P1;
			float rotation = direction.Rotation;
			this._node.P2 = this._node.P1 + Valdator.Math.Vector2D.FromMagnitudeAndRotation(d, rotation);
		}
		else if (this._fixedPoint == EnterLengthWithKeyFixedPointEnum.P2)
		{
			float rotation = (this._node.P1 - this._node.P2).Rotation;
			this._node.P1 = this._node.P2 + Vector2D.FromMagnitudeAndRotation(d, rotation);
		}

		return true;
	}

	/// <summary>
	/// Runs only after a digit has been typed. The free end is pointed toward lcsP2 at the typed
	/// length; it is not moved onto lcsP2.
	/// </summary>
	public bool SetLengthTowards(Vector2D lcsP2)
	{
		if (!this.IsInputActive()) return false;
		var length = float.Parse(this._length);
		var p2 = lcsP2;
		if (this._fixedPoint == EnterLengthWithKeyFixedPointEnum.P1)
		{
			float num = (p2 - this._node.P1).Rotation;
			this._node.P2 = this._node.P1 + Vector2D.FromMagnitudeAndRotation(length, num);
		}
		else if (this._fixedPoint == EnterLengthWithKeyFixedPointEnum.P2)
		{
			float num = (p2 - this._node.P2).Rotation;
			this._node.P1 = this._node.P2 + Vector2D.FromMagnitudeAndRotation(length, num);
		}

		return true;
	}

	public bool IsDirty() => _isActive;
	private void SetIsActive(bool active) => this._isActive = active;

	public bool IsInputActive() => this._inputIsDone;
	private void SetInputIsDone(bool val) => this._inputIsDone = val;

	private bool IsEntryValid(char val)
	{
		// A single character parses as int only when it is 0 to 9.
		return int.TryParse(val.ToString(), out var _) || val == Convert.ToChar(8) || val == Convert.ToChar(13);
	}
}
