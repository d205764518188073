/*
 * Cycles a plan node's text placement and address placement through fixed orders, one step per
 * call. Each wraps from the last entry back to the first, and a null node is ignored.
 */
using System.Linq;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.RenderBehaviours.StateScrollers {
    public class GrondplanNodeScrollerBehaviour {

        public static void RotateTekstPlaatsing(GrondplanNode node) {
            if (node == null) {
                return;
            }
            var plekken = new GrondplanNodeTekstPlaatsing[] {
                GrondplanNodeTekstPlaatsing.Automatisch, 
                GrondplanNodeTekstPlaatsing.Links, 
                GrondplanNodeTekstPlaatsing.Boven, 
                GrondplanNodeTekstPlaatsing.Rechts, 
                GrondplanNodeTekstPlaatsing.Onder,
                GrondplanNodeTekstPlaatsing.Verbergen}.
                ToList();
            // A value missing from the list gives -1, and (-1 + 1) % 6 lands on Automatisch.
            // Verbergen at index 5 likewise wraps to index 0.
            int ind = plekken.IndexOf(node.TekstPlaatsing);
            ind = (ind + 1) % plekken.Count;
            node.TekstPlaatsing = plekken[ind];
        }
        public static void RotateAdresPlaatsing(GrondplanNode node) {
            if(node == null) { return; }
            var plekken = new GrondplanNodeAdresPlaatsing[] {
                GrondplanNodeAdresPlaatsing.Plus0,
                GrondplanNodeAdresPlaatsing.Plus90,
                GrondplanNodeAdresPlaatsing.Plus180,
                GrondplanNodeAdresPlaatsing.Plus270,
                GrondplanNodeAdresPlaatsing.Verbergen
            }.
            ToList();
            // Plus270 at index 3 moves to Verbergen, which wraps to Plus0, and an unlisted value
            // also restarts at Plus0.
            int ind = plekken.IndexOf(node.AdresPlaatsing);
            ind = (ind + 1) % plekken.Count;
            node.AdresPlaatsing = plekken[ind];
        }

    }
}
