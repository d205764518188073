/*
 * Turns a Smeltveiligheid node into an EasyPanel Fuse export component and returns null for any
 * other node type.
 */
using System;
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;

internal sealed class FuseExporter : ExportComponentFactory {
    public override BaseComponent? CreateComponent(Node node) {
        if (node is not Smeltveiligheid model) {
            return null;
        }

        Fuse result = new();
        // A zero current, NietGespecifieerd poles and an empty type all count as unset, so those
        // Fuse properties keep their defaults.
        if (model.NominaleStroomsterkte != 0) {
            result.InomIn = model.NominaleStroomsterkte;
        }
        if (model.AantalPolen != Polen.NietGespecifieerd) {
            result.NrOfPoles = (int)model.AantalPolen;
        }
        if (!string.IsNullOrEmpty(model.Type)) {
            result.Type = model.Type;
        }
        return result;
    }
}
