/*
 * Holds one page-break section: a spacing that SceneDrawer uses as the x position of a vertical
 * line, an optional anchor node, and a highlight flag. Setters return early on unchanged values,
 * comparing the node by reference.
 */
using Valdator.Ixdevik.Model;

public sealed class LayoutEntry
{
	private float spacing;
	private Node anchorNode;
	private bool isHighlighted;

	public LayoutEntry()
	{
	}

	public float GetSpacing()
	{
		return spacing;
	}

	public void SetSpacing(float value)
	{
		if (spacing == value)
		{
			return;
		}
		this.spacing = value;
	}

	public Node GetAnchorNode()
	{
		return anchorNode;
	}

	public void SetAnchorNode(Node value)
	{
		if (object.ReferenceEquals(anchorNode, value))
		{
			return;
		}
		this.anchorNode = value;
	}

	public bool GetIsHighlighted()
	{
		return isHighlighted;
	}

	public void SetIsHighlighted(bool value)
	{
		if (isHighlighted == value)
		{
			return;
		}
		this.isHighlighted = value;
	}
}
