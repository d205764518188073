/*
 * Three two-valued enums for connection routing, drawing tool and edit state.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik;

public enum ConnectionMode
{
	Direct,
	FollowGrid
}

public enum DrawingMode
{
	Select,
	Add
}

public enum EditMode
{
	Normal,
	Edit
}
