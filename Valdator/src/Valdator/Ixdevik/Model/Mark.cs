/*
 * A mark that pairs with a buddy mark; only the main mark of a pair draws, as a dashed rectangle
 * spanning both marks' world positions. A clone copies just the main mark's color.
 */
using Valdator.Drawing;
using Valdator.Math;
using System;
using System.Linq;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [ProtoContract]
	[Serializable]
	public class Mark : BaseMark
	{
        public Mark() : base() 
		{
			Width = 4;
			Height = 4;
		}

        public override Node Clone(bool includeChildren = true)
        {
            // Recording is suspended so that building the copy and setting its color add no undo
            // entries.
            UndoEngine.SuspendRecord();
            var newMark = new Mark();

            var mainMark = this;
			if (!IsMain && Buddy != null)
            {
                mainMark = (Mark)Buddy;
            }

			newMark.Kleur    = mainMark.Kleur;
            UndoEngine.ResumeRecord();
            return newMark;
        }

        internal override void DrawInWorldSpace(IDrawingContext g, IRenderPalette drawingResources)
		{
            if (!m_isMain || !AreBothMarksStillInMainTree) return;
			var p = Parent.Position + Position;
			var b = Buddy.Parent.Position + Buddy.Position;
			float left = System.Math.Min(p.X, b.X);
			float top = System.Math.Min(p.Y, b.Y);
			// These two hold the absolute X and Y spans between the marks, not edge coordinates.
			float right = System.Math.Abs(p.X - b.X);
			float bottom = System.Math.Abs(p.Y - b.Y);

            using var p1 = drawingResources.MutedBrush(m_color);
			using var p2 = drawingResources.AccentBrush(m_color);
			g.TryDrawDashedRectangle(p1, p2, left, top, right, bottom);
        }
	}
}
