/*
 * Declares a lookup that returns an adapter object for a given target object.
 */
namespace Valdator.Ixdevik.PropertyAdapter
{
    public interface IPropertyAdapterStore { object FindAdapter (object target); }
}
