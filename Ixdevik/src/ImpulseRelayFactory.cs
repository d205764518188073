/*
 * Export factory that produces an ImpulsRelay component for a Relais of type Impulsschakelaar.
 * Every other node yields null.
 */
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;


internal sealed class ImpulseRelayFactory : ExportComponentFactory
{
	public override BaseComponent? CreateComponent(Node node)
  {
      if (node is Relais relais && relais.Type == RelaisType.Impulsschakelaar)
          return new ImpulsRelay();

      return null;
  }
}
