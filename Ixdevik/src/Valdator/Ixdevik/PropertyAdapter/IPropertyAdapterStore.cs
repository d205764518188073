/*
 * One lookup, FindAdapter, that takes any object target and returns an object.
 */
namespace Valdator.Ixdevik.PropertyAdapter;

public interface IPropertyAdapterStore
{
    object FindAdapter(object target);
}
