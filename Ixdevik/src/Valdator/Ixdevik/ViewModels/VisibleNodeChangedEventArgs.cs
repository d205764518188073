/*
 * Event data for a visible-node change: a world location and an optional zoom, both settable only
 * during initialization.
 */
using Valdator.Math;
using System;

namespace Valdator.Ixdevik.ViewModels;

public class VisibleNodeChangedEventArgs : EventArgs
{
	private readonly Vector2D worldLocation;

	private readonly float? zoom;

	public VisibleNodeChangedEventArgs()
	{
	}

	public Vector2D WorldLocation
	{
		get { return worldLocation; }
		init { worldLocation = value; }
	}

	public float? Zoom
	{
		get { return zoom; }
		init { zoom = value; }
	}
}
