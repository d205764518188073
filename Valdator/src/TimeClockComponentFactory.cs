/*
 * Creates a TimeClock export component for relays of type Tijdschakelaar. Any other node,
 * including null, yields null.
 */
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;

internal sealed class TimeClockComponentFactory : ExportComponentFactory
{
    public override Valdator.Ixdevik.Export.EasyPanel.BaseComponent CreateComponent(Node entity)
    {
        Relais relais = entity as Relais;
        if (relais == null || relais.Type != RelaisType.Tijdschakelaar)
            return null;
        return new TimeClock();
    }
}
