/*
 * A mark paired with a buddy mark draws a straight line from its own absolute position to the
 * buddy's. Only the main mark of a pair draws, and only while both marks remain in the main tree,
 * so each pair yields one line. Cloning copies just the colour, taken from the main mark, with
 * undo recording suspended. Reference exposes the buddy's absolute position.
 */
using Valdator.Drawing;
using Valdator.Drawing.Base;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.SerializeHelper;
using Valdator.Ixdevik.Model.Loaders;
using Valdator.Xml.Serialization;
using System;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class LineMark : BaseMark, ISnappableLine
    {
        public LineMark()
        {
            Width = 4f;
            Height = 4f;
        }

        public Vector2D Reference
        {
            get
            {
                // The buddy's position relative to its parent plus the parent's position. Requires
                // both Buddy and its Parent to be set.
                return Buddy.Position + Buddy.Parent.Position;
            }
        }

        public override Node Clone(Boolean includeChildren = true)
        {
            // Keeps the new mark's colour assignment out of the undo history. ResumeRecord must
            // follow on the same path.
            UndoEngine.SuspendRecord();
            var t = new LineMark();
            LineMark marker = this;
            // A secondary mark takes its colour from its buddy, so a clone of either mark gets the
            // main mark's colour.
            if (!IsMain && Buddy != null)
            {
                marker = (LineMark)Buddy;
            }
            t.Kleur = marker.Kleur;
            UndoEngine.ResumeRecord();
            return t;
        }

        public override void InitNodeforSituatieSchemaField()
        {
            InitNodeforSituatieSchemaFieldWithFactory(() => this);
        }

        internal override void Render(IGraphics gfx, IDrawingResources resources)
        {
            // Secondary marks, and pairs where either mark left the main tree, draw nothing.
            if (!m_isMain || !AreBothMarksStillInMainTree) return;

            var position = Parent.Position + Position;
            var buddyPosition = Buddy.Parent.Position + Buddy.Position;
            var p = resources.GetMediumPen(m_color);

            gfx.DrawLine(p, position.X, position.Y, buddyPosition.X, buddyPosition.Y);
        }
    }
}
