using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    /// <summary>
    /// Ldg12345 with a positive leak current and overcurrent protection other than Ja. Both Nee and
    /// None land here, because this converter is tried before the combined one.
    /// </summary>
    class ToLeakCurrentBreaker : ToBaseComponent
    {
        public override BaseComponent Convert(Node n)
        {
            AutomatischeSchakelaar digital = n as AutomatischeSchakelaar;
            if (digital == null)
                return null;

            if (digital.Type != AutomatischeSchakelaarType.Ldg12345)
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

            if (digital.AantalPolen != AantalPolen.None)
            {
                lfb.NrOfPoles = (int)digital.AantalPolen;
            }

            lfb.Value = digital.VerliesStroomsterkte;
            return lfb;
        }
    }
}
