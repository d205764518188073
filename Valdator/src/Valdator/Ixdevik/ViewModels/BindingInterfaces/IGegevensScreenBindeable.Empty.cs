/*
 * Declares a member-less interface, used as a main view model screen property type.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IGegevensScreenBindeable
    {
    }
}
