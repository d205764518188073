/*
 * Turns a node into an export Contactor only when it is an AutomatischeSchakelaar of type Contact;
 * every other node, including null, yields null.
 */
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;
using System;

internal sealed class AutomaticSwitchConverter : ExportComponentFactory
{
	public override BaseComponent CreateComponent(Node node)
	{
		AutomatischeSchakelaar automaticSwitch = node as AutomatischeSchakelaar;
		if (automaticSwitch == null || automaticSwitch.Type != AutomatischeSchakelaarType.Contact)
		{
			return null;
		}
		Contactor contactor = new Contactor();
		// A zero current rating or zero pole count is not copied, so the Contactor keeps its own
		// default for that value.
		if (automaticSwitch.NominaleStroomsterkte != 0)
		{
			contactor.InomIn = automaticSwitch.NominaleStroomsterkte;
		}
		if ((int)automaticSwitch.AantalPolen != 0)
		{
			contactor.NrOfPoles = (int)automaticSwitch.AantalPolen;
		}
		return contactor;
	}
}
