/*
 * Turns a Relais of type Impulsschakelaar into an empty ImpulsRelay with no fields copied. Any
 * other node yields null.
 */
using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    class ToImpulsRelay : ToBaseComponent
    {
        public override BaseComponent Convert(Node n)
        {
            Relais relaisInn = n as Relais;
            if (relaisInn == null || relaisInn.Type != RelaisType.Impulsschakelaar)
                return null;

            return new ImpulsRelay();
        }
    }
}
