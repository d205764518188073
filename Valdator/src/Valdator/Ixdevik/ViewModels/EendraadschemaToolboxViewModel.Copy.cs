using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class EendraadschemaToolboxViewModel
    {
        /// <summary>
        /// A deep copy (children included) of a toolbox template with fresh ids for itself and all its
        /// descendants, so each entry places nodes of its own; null for null, or when the clone is not a T.
        /// </summary>
        private static T CopyWithNewIds<T>(T node) where T : Node
        {
            if (node == null)
            {
                return null;
            }

            Node copy = node.Clone(true);
            copy.GenerateNewIds();
            return copy as T;
        }
    }
}
