/*
 * Gives implementers a settable Kleur property of the Valdator.Drawing Color type.
 */
using Valdator.Drawing;
namespace Valdator.Ixdevik.Model;

public interface IKleur
{
    Color Kleur { get; set; }
}
