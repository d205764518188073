/*
 * Returns null for any other node so the exporter moves on to its next converter. Only an Automaat
 * whose VerliesStroomsterkte is zero or below passes, which keeps it apart from the two
 * leak-current converters, since both require a positive value.
 */
using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    /// <summary>
    /// Maps an Automaat automatic switch without leak current to a plain circuit breaker. Empty,
    /// zero or None fields keep the component defaults.
    /// </summary>
    class ToCircuitBreaker : ToBaseComponent
    {
        public override BaseComponent Convert(Node n)
        {
            AutomatischeSchakelaar automaatInn = n as AutomatischeSchakelaar;
            if (automaatInn == null)
                return null;

            if (automaatInn.Type != AutomatischeSchakelaarType.Automaat)
                return null;

            // A negative leak current counts as none here, so -1 still produces a plain
            // CircuitBreaker.
            if (automaatInn.VerliesStroomsterkte > 0)
                return null;

            CircuitBreaker circBreaker = new CircuitBreaker();

            if (!string.IsNullOrEmpty(automaatInn.Uitschakelcurve))
            {
                circBreaker.Curve = automaatInn.Uitschakelcurve;
            }

            if (automaatInn.NominaleStroomsterkte != 0)
            {
                circBreaker.InomIn = automaatInn.NominaleStroomsterkte;
            }

            if (automaatInn.AantalPolen != Polen.NietGespecifieerd)
            {
                // NrOfPoles receives the underlying integer value of the Polen member.
                circBreaker.NrOfPoles = (int)automaatInn.AantalPolen;
            }

            return circBreaker;
        }
    }
}
