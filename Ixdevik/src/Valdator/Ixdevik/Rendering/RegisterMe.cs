/*
 * An empty class with only a public parameterless constructor.
 */
namespace Valdator.Ixdevik.Rendering
{
    public class RegisterMe
    {
        public RegisterMe() { }
    }
}
