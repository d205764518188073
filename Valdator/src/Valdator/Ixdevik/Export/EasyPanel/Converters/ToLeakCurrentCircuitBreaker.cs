/*
 * Sits third in the exporter's converter list, after ToLeakCurrentBreaker, and returns null for
 * every node it declines. A zero or negative VerliesStroomsterkte is left to ToCircuitBreaker.
 */
using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    /// <summary>
    /// An Automaat with leak current and overcurrent protection Ja. Nee is rejected here; the earlier
    /// leak-current converter takes it.
    /// </summary>
    class ToLeakCurrentCircuitBreaker : ToBaseComponent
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

            // A MaximumstroomBeveiliging that is neither Ja nor Nee would pass both leak-current
            // converters, and the earlier one in the list takes it.
            if (digital.MaximumstroomBeveiliging == JaNee.Nee)
                return null;

            LeakCurrentCircuitBreaker lfb = new LeakCurrentCircuitBreaker();

            if (digital.NominaleStroomsterkte != 0)
            {
                lfb.InomIn = digital.NominaleStroomsterkte;
            }

            if (digital.AantalPolen != Polen.NietGespecifieerd)
            {
                lfb.NrOfPoles = (int)digital.AantalPolen;
            }

            // Value is always positive here, because zero and negative leak currents were rejected
            // above.
            lfb.Value = digital.VerliesStroomsterkte;

            return lfb;
        }
    }
}
