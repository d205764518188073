using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    /// <summary>
    /// Ldg12345 with leak current and overcurrent protection Ja. None is rejected here, and Nee is
    /// already taken by the earlier leak-current converter.
    /// </summary>
    class ToLeakCurrentCircuitBreaker : ToBaseComponent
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

            if (digital.MaximumstroomBeveiliging == JaNee.None)
                return null;

            LeakCurrentCircuitBreaker lfb = new LeakCurrentCircuitBreaker();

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
