/*
 * Draws the plan symbol for an appliance node in node-local coordinates. It takes paints, a brush
 * and a text style from the palette for the given colour, then draws the body rectangle. It then
 * saves the graphics state, rotates in two draw modes, and draws the symbol for the node's Type
 * through one switch. It restores the state before handing off to NodeLayout for the address
 * label. Two helpers draw the shapes that several types repeat.
 */
using System;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Toestel))]
internal sealed class ToestelDrawer : NodeElement<Toestel>
{
	/// <summary>
	/// Draws in node-local coordinates centred on the origin. Every appliance except the car charge
	/// point gets a filled body ellipse of Width by Height.
	/// </summary>
	public override void RenderNode(IDrawingContext context, Color color, DrawMode drawMode, bool preview, float? distance, GrondplanNodeAdresPlaatsing? place, RenderOptions options, IRenderPalette palette)
	{
		palette.OutlinePaint(color);
		IStyleProvider fillPaint = palette.FillPaint(color);
		IStyleProvider linePaint = palette.LinePaint(color);
		Brush2 fillBrush = palette.SolidBrush(color);
		TextAlignment alignment = TextAlignment.Center;
		// The text style and the centred alignment are used only by the LaadpuntAuto case, for its
		// two-line caption.
		TextStyle textStyle = palette.FillShape(context, preview);

		// The body is drawn before SaveState and Rotate, so it always stays axis-aligned.
		// LaadpuntAuto2 still gets a body; only LaadpuntAuto is excluded.
		if (GetNode().Type != ToestelType.LaadpuntAuto)
			context.DrawRectangle(fillPaint, -GetNode().Width / 2f, -GetNode().Height / 2f, GetNode().Width, GetNode().Height);

		// The state is saved so the rotation is undone before the address label is drawn.
		GraphicsState state = context.SaveState();
		// Rotation is stored in radians and negated into degrees, and is applied only in the two
		// status modes.
		if (drawMode == DrawMode.Grondplan || drawMode == DrawMode.EendraadschemaToolboxNode)
			context.Rotate((float)(-GetNode().Rotation * 180f / Math.PI));

		// A Type with no case here draws only the body and the address label.
		switch (GetNode().Type)
		{
			case ToestelType.Kookfornuis:
				{
					// Plates sit at three quadrant centres, leaving the lower-left one empty. For
					// example, Width = Height = 8 puts them at (-2, -2), (2, -2) and (2, 2).
					DrawKookplaat(-GetNode().Width / 4f, -GetNode().Height / 4f, context, fillBrush);
					DrawKookplaat(GetNode().Width / 4f, -GetNode().Height / 4f, context, fillBrush);
					DrawKookplaat(GetNode().Width / 4f, GetNode().Height / 4f, context, fillBrush);
				}
				break;
			case ToestelType.Microgolfoven:
				{
					for (int i = 0; i < 3; ++i)
					{
						// Rows sit at y = H/4 * (i - 1.5), which for Height 8 gives -3, -1 and 1.
						// The left arc of each row spans x -W/4 to 0 and sweeps -180 degrees, and
						// the right arc spans 0 to W/4 and sweeps +180, so they bend in opposite
						// directions.
						context.DrawArc(linePaint, -GetNode().Width / 4f, GetNode().Height / 4f * (i - 1.5f), GetNode().Width / 4f, GetNode().Height / 4f, 0f, -180f);
						context.DrawArc(linePaint, 0f, GetNode().Height / 4f * (i - 1.5f), GetNode().Width / 4f, GetNode().Height / 4f, 0f, 180f);
					}
				}
				break;
			case ToestelType.ElektrischeOven:
				{
					// A full-width line at y = -H/4, with one plate centred at (0, H/4) below it.
					context.DrawLine(linePaint, -GetNode().Width / 2f, -GetNode().Height / 4f, GetNode().Width / 2f, -GetNode().Height / 4f);
					DrawKookplaat(0f, GetNode().Height / 4f, context, fillBrush);
				}
				break;
			case ToestelType.Wasmachine:
				{
					// The outline box starts at -W/3 and is 2W/3 wide, so the ellipse is centred
					// on the origin with radii W/3 and H/3.
					context.DrawEllipse(linePaint, -GetNode().Width / 3f, -GetNode().Height / 3f, 2f * GetNode().Width / 3f, 2f * GetNode().Height / 3f);
					DrawKookplaat(0f, 0f, context, fillBrush);
				}
				break;
			case ToestelType.Droogkast:
				{
					// The two ellipses are W/3 by H/3 each and meet at x = 0, one on each side,
					// sharing the top edge at y = -H/3.
					context.DrawEllipse(linePaint, -GetNode().Width / 3f, -GetNode().Height / 3f, GetNode().Width / 3f, GetNode().Height / 3f);
					context.DrawEllipse(linePaint, 0f, -GetNode().Height / 3f, GetNode().Width / 3f, GetNode().Height / 3f);
					DrawKookplaat(0f, GetNode().Height / 4f, context, fillBrush);
				}
				break;
			case ToestelType.Vaatwasmachine:
				{
					// Each corner line moves distFromCorner inward on both axes, so it runs at 45
					// degrees. For Width 8 the inner end lands at (±1.414, ±1.414), which is 2
					// from the centre: on this ellipse when Width equals Height.
					context.DrawEllipse(linePaint, -GetNode().Width / 4f, -GetNode().Height / 4f, GetNode().Width / 2f, GetNode().Height / 2f);
					// Offset of the corner shapes from the edge. For example, Width 8 gives 4 -
					// 1.414 * 8 / 8 ≈ 2.586.
					float distFromCorner = (float)(GetNode().Width / 2f - Math.Sqrt(2d) * GetNode().Width / 8d);
					//Drawing left top
					context.DrawLine(linePaint, -GetNode().Width / 2f, -GetNode().Height / 2f, distFromCorner - GetNode().Width / 2f, distFromCorner - GetNode().Height / 2f);
					//Drawing left bottom
					context.DrawLine(linePaint, -GetNode().Width / 2f, GetNode().Height / 2f, distFromCorner - GetNode().Width / 2f, -distFromCorner + GetNode().Height / 2f);
					//Drawing right top
					context.DrawLine(linePaint, GetNode().Width / 2f, -GetNode().Height / 2f, -distFromCorner + GetNode().Width / 2f, distFromCorner - GetNode().Height / 2f);
					// Drawing right bottom.
					context.DrawLine(linePaint, GetNode().Width / 2f, GetNode().Height / 2f, -distFromCorner + GetNode().Width / 2f, -distFromCorner + GetNode().Height / 2f);
				}
				break;
			case ToestelType.Koelkast:
				DrawKoelkast(0f, 0f, linePaint, context, fillBrush);
				break;
			// Each symbol reaches 1.4 from its centre (a spoke of 1 plus a dot radius of 0.4). At
			// spacing 3 neighbouring symbols are therefore 0.2 apart.
			case ToestelType.Diepvriezer:
				// Three fridge symbols side by side at x offsets -3, 0 and 3.
				for (int i = 0; i < 3; ++i)
					DrawKoelkast((i - 1) * 3f, 0f, linePaint, context, fillBrush);
				break;
			// This case and the ones after it use fixed coordinates that do not scale with Width
			// or Height.
			case ToestelType.Ventilator:
				{
					// Two 3 by 3 circles touching at x = 0, together spanning x -3 to 3 and y -1.5
					// to 1.5.
					context.DrawEllipse(linePaint, -3f, -1.5f, 3f, 3f);
					context.DrawEllipse(linePaint, 0f, -1.5f, 3f, 3f);
				}
				break;
			case ToestelType.Stoomoven:
				{
					float height = 2.2f;
					float width = 3f;
					float between = 1.3f;
					// Three wave rows at y = -1.3, 0 and 1.3, each built from three arcs.
					for (int i = -1; i <= 1; ++i)
					{
						// The middle arc's box is shifted half a width right and half a height up
						// from the two outer boxes.
						context.DrawArc(linePaint, -width, i * between, width, height, 180f, 90f);
						context.DrawArc(linePaint, -width / 2f, i * between - height / 2f, width, height, 180f, 180f);
						context.DrawArc(linePaint, 0f, i * between, width, height, 270f, 90f);
					}
				}
				break;
			case ToestelType.LaadpuntAuto:
				{
					// The base bar spans y 3.5 to 4.5, and the two posts and top line enclose the
					// area down to y -4.5.
					context.DrawRectangle(fillPaint, -3.5f, 3.5f, 7f, 1f);
					context.DrawLine(fillPaint, -3f, 3.5f, -3f, -4.5f);
					context.DrawLine(fillPaint, -3f, -4.5f, 3f, -4.5f);
					context.DrawLine(fillPaint, 3f, 3.5f, 3f, -4.5f);
					context.DrawRectangle(linePaint, -2f, -4f, 4f, 2.5f);
					context.DrawLine(linePaint, 0f, -1f, 0f, 3f);
					context.DrawLine(linePaint, 3f, -2f, 3.5f, -2f);
					context.DrawLine(linePaint, 3.5f, -2f, 3.5f, 2f);
					context.DrawLine(linePaint, 3.5f, 2f, 4f, 2f);
					context.DrawLine(linePaint, 4f, 2f, 4f, -3f);
					float radius = 0.7f;
					context.FillEllipse(fillBrush, 4f - radius / 2f, -4.5f, radius, 1.5f);
					// Environment.NewLine splits the caption into two lines, which are centred in
					// the 6 by 4 box at (-3, -1).
					string auto = "Laadpunt" + System.Environment.NewLine + "Elektrische Auto";
					Rectangle2D textRect = new Rectangle2D(-3f, -1f, 6f, 4f);
					TextSanitizer.AddText(context, auto, textStyle, fillBrush, textRect, alignment);

					// The connecting stub is drawn only for a node with a parent and no rotation.
					if (drawMode == DrawMode.Grondplan || drawMode == DrawMode.EendraadschemaToolboxNode)
					{
						// AreApproximatelyEqual is used instead of an exact float comparison. The
						// stub runs from -4.5 to the post at x = -3, and because Rotation must be
						// near zero, the Rotate call above leaves it in place.
						if (GetNode().Parent != null && AppUtilities.AreApproximatelyEqual(GetNode().Rotation, 0f))
							context.DrawLine(linePaint, -4.5f, 0f, -3f, 0f);
					}

				}
				break;
			case ToestelType.LaadpuntAuto2:
				{
					// The 270-degree outer arc and the plug below it use fillPaint; the car that
					// follows uses linePaint.
					context.DrawArc(fillPaint, -2.5f, -3f, 6f, 6f, 270f, 270f);
					context.DrawArc(fillPaint, -3.25f, -2.5f, 1.5f, 2f, 0f, 180f);
					context.DrawLine(fillPaint, -2.5f, -0.5f, -2.5f, 0f);
					context.DrawLine(fillPaint, -3.25f, -1.5f, -3.25f, -2.25f);
					context.DrawLine(fillPaint, -3.25f, -2.25f, -1.75f, -2.25f);
					context.DrawLine(fillPaint, -1.75f, -2.25f, -1.75f, -1.5f);
					context.DrawLine(fillPaint, -3f, -2.25f, -3f, -3f);
					context.DrawLine(fillPaint, -2f, -2.25f, -2f, -3f);

					context.DrawArc(linePaint, -1.25f, 1.25f, 1f, 0.5f, 0f, 180f);
					context.DrawLine(linePaint, -1.25f, 1.5f, -1.25f, 1f);
					context.DrawLine(linePaint, -0.25f, 1.5f, -0.25f, 1f);

					context.DrawArc(linePaint, 1.25f, 1.25f, 1f, 0.5f, 0f, 180f);
					context.DrawLine(linePaint, 1.25f, 1.5f, 1.25f, 1f);
					context.DrawLine(linePaint, 2.25f, 1.5f, 2.25f, 1f);

					context.DrawLine(linePaint, -1.5f, 1f, -1.25f, 1f);
					context.DrawLine(linePaint, -0.25f, 1f, 1.25f, 1f);
					context.DrawLine(linePaint, 2.25f, 1f, 2.5f, 1f);
					context.DrawLine(linePaint, -1.5f, 1f, -1.5f, 0f);
					context.DrawLine(linePaint, -1.5f, 0f, -1.25f, 0f);
					context.DrawLine(linePaint, -1.25f, 0f, -0.75f, -1.5f);
					context.DrawLine(linePaint, -0.75f, -1.5f, 1.75f, -1.5f);
					context.DrawLine(linePaint, 1.75f, -1.5f, 2.25f, 0f);
					context.DrawLine(linePaint, 2.25f, 0f, 2.5f, 0f);
					context.DrawLine(linePaint, 2.5f, 0f, 2.5f, 1f);

					// The two 0.75 wheels sit under the wheel arches drawn above, joined by a
					// short line at y = 0.
					context.DrawEllipse(linePaint, -1f, 0f, 0.75f, 0.75f);
					context.DrawEllipse(linePaint, 1.25f, 0f, 0.75f, 0.75f);
					context.DrawLine(linePaint, 0f, 0f, 1f, 0f);

				}
				break;
		}

		context.RestoreState(state);
		// Every Type reaches this call with the rotation already undone, including types with no
		// case.
		NodeLayout.DrawAddressLabel(GetNode(), context, color, drawMode, preview, distance, place, options, palette);
	}
	/// <summary>
	/// A filled 2 by 2 square centred on (x, y).
	/// </summary>
	private void DrawKookplaat(float x, float y, IDrawingContext context, Brush2 brush)
	{
		float width = 2f;
		// The fill is an ellipse whose 2 by 2 box is centred on (x, y), so it is a circle of
		// radius 1.
		context.FillEllipse(brush, x - width / 2f, y - width / 2f, width, width);
	}

	private void DrawKoelkast(float x, float y, IStyleProvider linePaint, IDrawingContext context, Brush2 brush)
	{
		float width = 2f;
		// Six spokes of length 1 from (x, y), each ending in a filled 0.8 by 0.8 square.
		for (int i = 0; i < 6; ++i)
		{
			// (30 + 30i) * 2 degrees gives 60, 120, ... 360, so the spokes are 60 degrees apart.
			// For i = 0 the angle is pi/3, which puts the end at (x + 0.5, y + 0.866).
			double angle = (30 + i * 30) * Math.PI * 2 / 180;
			float xc = (float)(x + Math.Cos(angle) * width / 2);
			float yc = (float)(y + Math.Sin(angle) * width / 2);
			context.DrawLine(linePaint, xc, yc, x, y);
			// A circle of diameter 0.8 centred on the spoke end.
			context.FillEllipse(brush, xc - 0.4f, yc - 0.4f, 0.8f, 0.8f);
		}
	}
}
