/*
 * Declares batch edits on floor-plan designables that set a colour, a rotation angle in radians,
 * or a locked flag on a group of them.
 */
using System.Collections.Generic;
using Valdator.Drawing;
using Valdator.Math;

namespace Valdator.Ixdevik.Model.Actions {
    public interface IGrondplanActions {
        void ApplyColor(IEnumerable<Designable> designables, Color color);
        void Rotate(IEnumerable<Designable> designables, float angleInRadians);
        void SetLocked(IEnumerable<Designable> designables, bool locked);
    }
}
