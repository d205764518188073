using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    /// <summary>
    /// An Automaat with a positive leak current and overcurrent protection other than Ja (Nee); this
    /// converter is tried before the combined one.
    /// </summary>
    class ToLeakCurrentBreaker : ToBaseComponent
    {
        public override BaseComponent Convert(Node n)
        {
            AutomatischeSchakelaar digital = n as AutomatischeSchakelaar;
            if (digital == null)
                return null;

            if (digital.Type != AutomatischeSchakelaarType.Automaat)
                return null;

            if (digital.VerliesStroomsterkte <= 0)
                return null;

            // Ja belongs to the leak-current circuit breaker.
            if (digital.MaximumstroomBeveiliging == JaNee.Ja)
                return null;

            LeakCurrentBreaker lfb = new LeakCurrentBreaker();


            if (digital.NominaleStroomsterkte != 0)
            {
                lfb.InomIn = digital.NominaleStroomsterkte;
            }

            if (digital.AantalPolen != Polen.NietGespecifieerd)
            {
                lfb.NrOfPoles = (int)digital.AantalPolen;
            }

            lfb.Value = digital.VerliesStroomsterkte;
            return lfb;
        }
    }
}
