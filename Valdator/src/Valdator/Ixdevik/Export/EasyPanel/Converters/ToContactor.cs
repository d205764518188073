/*
 * Maps an AutomatischeSchakelaar of type Contact to a Contactor and returns null for any other
 * node. Current and pole count are copied only when set, so a zero current or NietGespecifieerd
 * poles leave the Contactor's defaults.
 */
using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    class ToContactor : ToBaseComponent
    {
        public override BaseComponent Convert(Node n)
        {
            AutomatischeSchakelaar schakelInn = n as AutomatischeSchakelaar;
            if (schakelInn == null || schakelInn.Type != AutomatischeSchakelaarType.Contact)
                return null;

            Contactor contactor = new Contactor();

            if (schakelInn.NominaleStroomsterkte != 0)
            {
                contactor.InomIn = schakelInn.NominaleStroomsterkte;
            }

            if (schakelInn.AantalPolen != Polen.NietGespecifieerd)
            {
                contactor.NrOfPoles = (int)schakelInn.AantalPolen;
            }

            return contactor;
        }
    }
}
