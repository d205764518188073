/*
 * Maps a Smeltveiligheid model node to an EasyPanel fuse export component, returning null for any
 * other node. Current, pole count and type are copied only when non-zero or non-empty, leaving the
 * component's defaults otherwise.
 */
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;
using SmeltVeiligheid = Valdator.Ixdevik.Export.EasyPanel.Fuse;

internal sealed class FuseExporter : ExportComponentFactory
{
	public override BaseComponent? CreateComponent(Node node)
	{
		if (node is not Smeltveiligheid smeltveiligheid)
		{
			return null;
        }

        var fuse = new SmeltVeiligheid();

		var nomineleStroomsterkte = smeltveiligheid.NominaleStroomsterkte;
		if (nomineleStroomsterkte != 0)
			fuse.InomIn = nomineleStroomsterkte;

		var aantalPolen = (int)smeltveiligheid.AantalPolen;
		if (aantalPolen != 0)
			fuse.NrOfPoles = aantalPolen;

		var type = smeltveiligheid.Type;
		if (!string.IsNullOrEmpty(type))
			fuse.Type = type;

        return fuse;
    }
}
