/*
 * Advances a floor plan node's text or address placement to the next option in a fixed order,
 * wrapping from the last option back to the first. A null node is left untouched.
 */
using System.Collections.Generic;
using Valdator.Ixdevik.Model;

public sealed class PlacementCycler
{
    public static void CycleTextPlacement(GrondplanNode node)
    {
        if (node == null)
            return;

        var placements = new List<GrondplanNodeTekstPlaatsing>
        {
            GrondplanNodeTekstPlaatsing.Automatisch,
            GrondplanNodeTekstPlaatsing.Links,
            GrondplanNodeTekstPlaatsing.Boven,
            GrondplanNodeTekstPlaatsing.Rechts,
            GrondplanNodeTekstPlaatsing.Onder,
            GrondplanNodeTekstPlaatsing.Verbergen
        };
        // A placement missing from the list gives index -1, which the increment turns into 0, so
        // such a node restarts at Automatisch.
        var currentIndex = placements.IndexOf(node.TekstPlaatsing);
        // Modulo wraps the end: Verbergen at index 5 goes to (5 + 1) % 6 = 0, Automatisch.
        currentIndex = (currentIndex + 1) % placements.Count;
        node.TekstPlaatsing = placements[currentIndex];
    }

    public static void CycleAddressPlacement(GrondplanNode node)
    {
        if (node == null)
            return;

        var placements = new List<GrondplanNodeAdresPlaatsing>
        {
            GrondplanNodeAdresPlaatsing.Plus0,
            GrondplanNodeAdresPlaatsing.Plus90,
            GrondplanNodeAdresPlaatsing.Plus180,
            GrondplanNodeAdresPlaatsing.Plus270,
            GrondplanNodeAdresPlaatsing.Verbergen
        };
        // Same wrap over five options: Verbergen at index 4 goes to Plus0, and an unlisted value
        // also starts at Plus0.
        var currentIndex = placements.IndexOf(node.AdresPlaatsing);
        currentIndex = (currentIndex + 1) % placements.Count;
        node.AdresPlaatsing = placements[currentIndex];
    }
}
