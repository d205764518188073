/*
 * Holds one page section: the x position where it begins, the node it belongs to and whether a new
 * page starts there. Each setter returns early when the value is unchanged; for Node this is
 * judged by reference equality.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik
{
    public class EendraadschemaSection
    {
        private float left;
        private Node node;
        private bool startNewPage;

        /// <summary>
        /// GetManualPageBreakSections sets this to the keep-together margin left of the node's
        /// area.
        /// </summary>
        public float Left
        {
            get => left;
            set
            {
                if (left == value)
                {
                    return;
                }
                left = value;
            }
        }

        public Node Node
        {
            get => node;
            set
            {
                if (ReferenceEquals(node, value))
                {
                    return;
                }
                node = value;
            }
        }

        public bool StartNewPage
        {
            get => startNewPage;
            set
            {
                if (startNewPage == value)
                {
                    return;
                }
                startNewPage = value;
            }
        }
    }
}
