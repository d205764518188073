/// <summary>
/// Holds a caption and suffix, a decimal count, a minimum, maximum and step, and an offset and
/// size; each getter returns its field and each setter stores the value as given, with no check
/// that minimum is below maximum, step is positive or decimals is non-negative.
/// </summary>
public sealed class LayoutSettings
{
	private string caption;

	private string suffix;

	private int decimals;

	private float minimum;

	private float maximum;

	private float step;

	/// <summary>
	/// The offset and size fields are independent of the range fields; setting one never adjusts
	/// another.
	/// </summary>
	private float offsetX;

	private float offsetY;

	private float width;

	private float height;

	public string GetCaption()
	{
		return caption;
	}

	public void SetCaption(string value)
	{
		caption = value;
	}

	public string GetSuffix()
	{
		return suffix;
	}

	public void SetSuffix(string value)
	{
		suffix = value;
	}

	public int GetDecimals()
	{
		return decimals;
	}

	public void SetDecimals(int value)
	{
		decimals = value;
	}

	public float GetMinimum()
	{
		return minimum;
	}

	public void SetMinimum(float value)
	{
		minimum = value;
	}

	public float GetMaximum()
	{
		return maximum;
	}

	public void SetMaximum(float value)
	{
		maximum = value;
	}

	public float GetStep()
	{
		return step;
	}

	public void SetStep(float value)
	{
		step = value;
	}

	public float GetOffsetX()
	{
		return offsetX;
	}

	public void SetOffsetX(float value)
	{
		offsetX = value;
	}

	public float GetOffsetY()
	{
		return offsetY;
	}

	public void SetOffsetY(float value)
	{
		offsetY = value;
	}

	public float GetWidth()
	{
		return width;
	}

	public void SetWidth(float value)
	{
		width = value;
	}

	public float GetHeight()
	{
		return height;
	}

	public void SetHeight(float value)
	{
		height = value;
	}
}
