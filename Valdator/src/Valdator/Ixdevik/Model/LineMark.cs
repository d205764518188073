/*
 * Represents one end of a pair of linked marks, where Buddy is the other end and only the main
 * mark draws a coloured line between them. Each mark's absolute position is its parent's position
 * plus its own.
 */
using System;
using Valdator.Drawing;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class LineMark : BaseMark, ISnappableLine
    {
        public LineMark()
        {
            Width = 4;
            Height = 4;
        }

        public Valdator.Math.Vector2D Reference
        {
            get
            {
                return Buddy.Position + Buddy.Parent.Position;
            }
        }

        public override Node Clone(bool includeChildren = true)
        {
            // Recording is suspended so building the copy adds no undo steps. Only the colour,
            // taken from the main mark, is copied, not the buddy link or the position.
            UndoEngine.SuspendRecord();
            var result = new LineMark();
            var main = this;
            if (!this.IsMain && this.Buddy != null)
            {
                main = (LineMark)this.Buddy;
            }
            result.Kleur = main.Kleur;

            UndoEngine.ResumeRecord();

            return result;
        }

        public override void InitNodeforSituatieSchemaField()
        {
            base.InitNodeforSituatieSchemaFieldWithFactory(() => this);
        }

        internal override void DrawInWorldSpace(IDrawingContext g, IRenderPalette drawingResources)
        {
            // Only the main mark draws, so the shared line is painted once, and nothing is drawn
            // after either mark leaves the main tree.
            if (!m_isMain || !this.AreBothMarksStillInMainTree)
            {
                return;
            }
            // de 'main' verbind punt heeft 'main' staat op de tekening.
            var p1 = this.Parent.Position + this.Position;
            var p2 = Buddy.Parent.Position + Buddy.Position;
            var pen = drawingResources.FillPaint(Kleur);
            g.DrawLine(pen, p1.X, p1.Y, p2.X, p2.Y);
        }
    }
}
