/*
 * Decides whether one node may be placed under another in the installation tree through a single
 * static check, ChildIsAllowedForParent. The check first walks up from the proposed parent to
 * learn whether a Verdeelbord lies at or above it, and outside such a branch every pairing is
 * accepted. Inside it, an ordered chain of type tests runs and the first matching test decides, so
 * reordering the tests changes which rule wins.
 */
namespace Valdator.Ixdevik.Model
{
    public class DocumentManager
    {
        public DocumentManager()
        {
        }

        public static bool ChildIsAllowedForParent(Node child, Node parent)
        {
            // A missing child or parent refuses the placement outright.
            if (child == null || parent == null)
            {
                return false;
            }

            AutomatischeSchakelaar automaat = child as AutomatischeSchakelaar;
            AutomatischeSchakelaar automaatParent = parent as AutomatischeSchakelaar;
            // A Smeltveiligheid always counts as an automaat, but an AutomatischeSchakelaar counts
            // only when its IsAutomaat flag is set.
            bool childIsAutomaat = automaat is { IsAutomaat: true } || child is Smeltveiligheid;
            bool parentIsAutomaat = automaatParent is { IsAutomaat: true } || parent is Smeltveiligheid;

            // Starts true when the parent itself is a Verdeelbord, so the walk below only has to
            // find one further up.
            bool hasVerdeelBordParent = parent is Verdeelbord;
            // Walks up from parent, stopping at the start node; the stricter rules below apply
            // only when parent is a Verdeelbord or a Verdeelbord lies above parent.
            foreach (Node upstreamNode in parent.IterateUpExclusive)
            {
                if (upstreamNode is StartNode)
                    break;

                if (upstreamNode is Verdeelbord)
                {
                    hasVerdeelBordParent = true;
                    break;
                }
            }

            if (!hasVerdeelBordParent)
            {
                return true;
            }

            if (parent is StartNode)
            {
                return true;
            }

            if (parent is Verdeelbord)
            {
                // A Verdeelbord holds at most one earthing child: an Aarding or Aardingsstrip is
                // refused once either kind is already among its children.
                if (child is Aardingsstrip || child is Aarding)
                {
                    foreach (Node childOfParent in parent.Children)
                    {
                        if (childOfParent is Aarding || childOfParent is Aardingsstrip)
                        {
                            return false;
                        }
                    }

                    return true;
                }
                else if (childIsAutomaat)
                {
                    return true;
                }

                return false;
            }

            if (parentIsAutomaat)
            {
                // By operator precedence, a Leiding, Verdeelbord or automaat child is accepted
                // only while the parent has no children, whereas a Transformator, Aansluitklem or
                // Aansluitpunt is accepted regardless.
                if (((child is Leiding || child is Verdeelbord) || childIsAutomaat) && (parent.Children.Count == 0) || child is Transformator || child is Aansluitklem || child is Aansluitpunt)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            if (parent is Aarding)
            {
                return false;
            }

            if (parent is Aardingsstrip)
            {
                return child is Aarding && parent.Children.Count == 0;
            }

            if (child is Verdeelbord)
            {
                return (parent is Leiding && parent.Children.Count == 0) || parentIsAutomaat;
            }

            if (childIsAutomaat)
            {
                return parent is Verdeelbord;
            }

            // Once a Leiding's first child is a Leiding, only further Leiding nodes may follow;
            // any other first child lets the check fall through to the rules below.
            if (parent is Leiding && parent.Children.Count > 0)
            {
                if (parent.Children[0] is Leiding)
                {
                    return child is Leiding;
                }
            }

            if (child is Aardingsstrip || child is Aarding)
            {
                return parent is Verdeelbord;
            }

            return true;
        }
    }
}
