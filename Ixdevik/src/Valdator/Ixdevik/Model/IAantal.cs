/*
 * A settable Aantal count typed as int rather than the Aantal enum, so any integer fits.
 */
namespace Valdator.Ixdevik.Model;

public interface IAantal
{
    public int Aantal { get; set; }
}
