/*
 * Turns a Relais of type Tijdschakelaar into an empty TimeClock with no fields copied. Any other
 * node yields null.
 */
using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    class ToTimeClock : ToBaseComponent
    {
        public override BaseComponent Convert(Node n)
        {
            Relais relaisInn = n as Relais;
            if (relaisInn == null || relaisInn.Type != RelaisType.Tijdschakelaar)
                return null;

            return new TimeClock();
        }
    }
}
