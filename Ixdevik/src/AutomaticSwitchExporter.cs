/*
 * Turns a switch node into an export contactor component, but only for nodes of contact type. Any
 * other node gives null, so callers must check the result. The current and pole count are copied
 * only when the node specifies them; otherwise the contactor keeps its own defaults.
 */
using System;
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;
#nullable enable

internal sealed class AutomaticSwitchExporter : ExportComponentFactory
{
    public override BaseComponent CreateComponent(Node node)
    {
        AutomatischeSchakelaar? automatischeSchakelaar = node as AutomatischeSchakelaar;
        if (automatischeSchakelaar == null || automatischeSchakelaar.Type != AutomatischeSchakelaarType.Contact)
        {
            // The null-forgiving operator only silences the nullable warning. Callers really do
            // receive null here.
            return null!;
        }
        Contactor contactor = new Contactor();
        // A current of 0 means not specified, so InomIn is left at the contactor's default.
        if (automatischeSchakelaar.NominaleStroomsterkte != 0)
        {
            contactor.InomIn = automatischeSchakelaar.NominaleStroomsterkte;
        }
        if (automatischeSchakelaar.AantalPolen != Polen.NietGespecifieerd)
        {
            // The pole enum is cast straight to its underlying integer value.
            contactor.NrOfPoles = (int)automatischeSchakelaar.AantalPolen;
        }
        return contactor;
    }
}
