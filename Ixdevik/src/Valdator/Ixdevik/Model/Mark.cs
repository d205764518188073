using System;
using System.Xml.Serialization;
using Valdator.Drawing;
using Valdator.Ixdevik.Converters;
using Valdator.Ixdevik.Printing.Grondplan;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class Mark :
		BaseMark
	{
		public Mark ()
		{
			Width = 4;
			Height = 4;
		}

		public override Node Clone(bool includeChildren = true)
		{
			// Building the copy is kept out of undo history; every return path must reach
			// ResumeRecord.
			UndoEngine.SuspendRecord();
			var m = new Mark();

			var colorSource = this;
			// A non-main mark with a buddy takes its colour from the buddy, so both marks of a
			// pair clone to the same colour.
			if (IsMain == false &&
				Buddy != null)
			{
				// Indien dit een mark is waarvan het buddy main is laten we de kleur ook van de buddy nemen.
				colorSource = (Mark)Buddy;
			}

			m.Kleur = colorSource.Kleur;

			UndoEngine.ResumeRecord();
			return m;
		}

		internal override void Render(IGraphics g, IDrawingResources r)
		{
			// Only the main mark of a pair draws the rectangle, so each pair is drawn once.
			if (m_isMain == false)
			{
				return;
			}
			if (AreBothMarksStillInMainTree == false)
			{
				return;
			}

			// De echte positie van de marks zijn relatief aan de parent, dus rekening mee houden
			var pos1 = Parent.Position + this.Position;
			var pos2 = Buddy.Parent.Position + Buddy.Position;

			// Normalised so that width and height are never negative, whichever corner each mark
			// is on.
			float x = System.Math.Min(pos1.X, pos2.X);
			float y = System.Math.Min(pos1.Y, pos2.Y);

			float w = System.Math.Abs(pos1.X - pos2.X);
			float h = System.Math.Abs(pos1.Y - pos2.Y);

			using (var penD = r.CreateMediumPenDashed(m_color))
			{
				using (var pen = r.CreateMediumPen(m_color))
				{
					g.TryDrawDashedRectangle(penD, pen, x, y, w, h);
				}
			}
		}
	}
}
