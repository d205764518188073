/*
 * Turns an AutomatischeSchakelaar node into an EasyPanel LeakCurrentCircuitBreaker. It returns
 * null for any other node type, and for switches that are not an Automaat with a positive
 * VerliesStroomsterkte and a MaximumstroomBeveiliging other than Nee.
 */
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using System;
using Valdator.Drawing;

internal sealed class EasyPanelLeakCircuitBreakerConverter : ExportComponentFactory
{
	public override BaseComponent CreateComponent(Node node)
	{
		AutomatischeSchakelaar component = node as AutomatischeSchakelaar;
		if (component == null)
		{
			return null;
		}
		if (component.Type != AutomatischeSchakelaarType.Automaat || component.VerliesStroomsterkte <= 0 || component.MaximumstroomBeveiliging == JaNee.Nee)
		{
			return null;
		}
		LeakCurrentCircuitBreaker leakCurrentCircuitBreaker = new LeakCurrentCircuitBreaker();
		// A zero nominal current, or a pole count of NietGespecifieerd, leaves that property of
		// the new component at its default.
		if (component.NominaleStroomsterkte != 0)
		{
			leakCurrentCircuitBreaker.InomIn = component.NominaleStroomsterkte;
		}
		if (component.AantalPolen != Polen.NietGespecifieerd)
		{
			// The pole count is the enum's underlying integer value.
			leakCurrentCircuitBreaker.NrOfPoles = (int)component.AantalPolen;
		}
		leakCurrentCircuitBreaker.Value = component.VerliesStroomsterkte;
		return leakCurrentCircuitBreaker;
	}
}
