/*
 * Holds four optional measurements: width, length, angle and diameter. Each may be null, and the
 * private setters fix the values after construction.
 */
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
