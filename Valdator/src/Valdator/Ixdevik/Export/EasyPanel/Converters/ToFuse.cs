/*
 * Maps every Smeltveiligheid to a Fuse, with no type filter, and returns null for other nodes.
 * Current, pole count and type text are each copied only when set; zero, NietGespecifieerd or an
 * empty string keep the Fuse defaults.
 */
using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    class ToFuse : ToBaseComponent
    {
        public override BaseComponent Convert(Node n)
        {
            Smeltveiligheid smeltInn = n as Smeltveiligheid;
            if (smeltInn == null)
                return null;

            Fuse fuse = new Fuse();

            if (smeltInn.NominaleStroomsterkte != 0)
            {
                fuse.InomIn = smeltInn.NominaleStroomsterkte;
            }

            if (smeltInn.AantalPolen != Polen.NietGespecifieerd)
            {
                fuse.NrOfPoles = (int)smeltInn.AantalPolen;
            }

            if (!string.IsNullOrEmpty(smeltInn.Type))
            {
                fuse.Type = smeltInn.Type;
            }

            return fuse;
        }
    }
}
