/*
 * Holds four optional measurements, width, length, angle and diameter, each possibly null, set
 * once by the constructor and read-only to other classes.
 */
using Valdator.Math;
using log4net;
using Svg;

namespace Valdator.Ixdevik.Model
{
    public class ElementInfo
    {
        public ElementInfo(float? width, float? length, float? angle, float? diameter)
        {
            Width = width;
            Length = length;
            Angle = angle;
            Diameter = diameter;
        }

        public float? Width { get; private set; }
        public float? Length { get; private set; }
        public float? Angle { get; private set; }
        public float? Diameter { get; private set; }
    }
}
