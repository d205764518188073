/*
 * Returns the available print area of a GrondplanPage as a float rectangle.
 */
using Valdator.Ixdevik.Model;
using System.Drawing;

namespace Valdator.Ixdevik
{
    public interface IPrintHelper
    {
        RectangleF AvailablePrintAreaMm(GrondplanPage grondplanPage);
    }
}
