/*
 * An immutable record of a node's layout values. Connector and Target default to null.
 */
using Valdator.Math;

public sealed record LayoutSnapshot(bool IsHighlighted, bool IsLocked, float Width, float Height, float OffsetX, float OffsetY, ICoordinateConverter Anchor, float Rotation, Vector2D? Position, Vector2D? Origin, IMatrix Connector = null, Vector2D? Target = default);
