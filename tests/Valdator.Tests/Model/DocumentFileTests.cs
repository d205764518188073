using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Math;
using Xunit;

namespace Valdator.Tests.Model;

[Collection(ModelCollection.Name)]
public class DocumentFileTests : IDisposable
{
    private readonly string m_folder = Directory.CreateTempSubdirectory("valdator-model-").FullName;

    public void Dispose() => Directory.Delete(m_folder, true);

    /// <summary>
    /// Writes the document the way MainFormViewModel.SaveDocumentDirect does.
    /// </summary>
    private string Save(Document document, string name)
    {
        string fileName = Path.Combine(m_folder, name);
        using var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
        new XmlSerializer(typeof(Document)).Serialize(stream, document);
        return fileName;
    }

    private static string AsXml(Document document)
    {
        using var writer = new StringWriter();
        new XmlSerializer(typeof(Document)).Serialize(writer, document);
        return writer.ToString();
    }

    [Fact]
    public void ANewDocumentHoldsTheStandardNodes()
    {
        var document = new Document();
        document.AddStandardNodes(new InstellingenBib { GevoeligeVerliesstroomschakelaars_NieuwDocument = 2 });

        Assert.Equal(2, document.RootNodes.Count);
        Assert.Empty(document.RootNodes[1].Children);
        var leiding = Assert.IsType<Leiding>(Assert.Single(document.RootNodes[0].Children));
        var schakelaar = Assert.IsType<AutomatischeSchakelaar>(Assert.Single(leiding.Children));
        Assert.Equal(300, schakelaar.VerliesStroomsterkte);
        var verdeelbord = Assert.IsType<Verdeelbord>(Assert.Single(schakelaar.Children));
        Assert.IsType<Aarding>(Assert.Single(Assert.IsType<Aardingsstrip>(verdeelbord.Children[0]).Children));
        // One sensitive breaker with its own board for each the settings ask for.
        Assert.Equal(new[] { 30, 30 }, verdeelbord.Children.Skip(1).Cast<AutomatischeSchakelaar>().Select(s => s.VerliesStroomsterkte));
    }

    [Fact]
    public void ADocumentSavedAndLoadedHasTheSameContent()
    {
        var document = new Document();
        document.AddStandardNodes();
        Node verdeelbord = document.RootNodes[0].IterateDownInclusive.OfType<Verdeelbord>().First();
        verdeelbord.AddChild(new Leiding()).AddChild(new Relais { Type = RelaisType.Dimmer }).AddChild(new Nota { Tekst = "hal" });
        verdeelbord.AddChild(new Overspanningsbeveiliging { Type = OverspanningsbeveiligingType.Bliksembeveiliging, Tekst = "T2" });
        verdeelbord.AddChild(new Omvormer { SymboolIngang = DomoticaModuleSymbool.AC, SymboolUitgang = DomoticaModuleSymbool.DC, Aantal = 2 });
        var combiNode = new CombiNode();
        combiNode.AddCell(new CombiNodeCell { Row = 0, Column = 0, Node = new Schakelaar() });
        combiNode.AddCell(new CombiNodeCell { Row = 1, Column = 0, Node = new Schakelaar() });
        verdeelbord.AddChild(combiNode);
        combiNode.AddChild(new Relais(), 1, false);
        Assert.IsType<NullNode>(combiNode.Children[0]);

        var page = new GrondplanPage();
        document.Grondplan.Pages.Add(page);
        page.GrondplanElementen.Add(new Muur { P1 = new Vector2D(0f, 0f), P2 = new Vector2D(4000f, 0f) });
        page.GrondplanElementen.Add(new Muur { P1 = new Vector2D(4000f, 0f), P2 = new Vector2D(4000f, 3000f) });
        page.GrondplanElementen.Add(new Deur { P1 = new Vector2D(1000f, 0f), P2 = new Vector2D(1900f, 0f) });
        var symbool = new Lichtpunt();
        document.AddLooseNode(symbool);
        page.GrondplanNodes.Add(new GrondplanNode { NodeId = symbool.Id, Position = new Vector2D(11700f, 2500f) });
        // The underlay as an older file holds it, its bytes inline; registering moves them into the
        // document's shared contents.
        var onderlegger = new SvgElement
        {
            FileName = "onderlegger.svg",
            FileAsBase64 = Convert.ToBase64String("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"10\" height=\"10\"><rect width=\"10\" height=\"10\"/></svg>"u8.ToArray()),
            P1 = new Vector2D(0f, 0f),
            P2 = new Vector2D(4000f, 3000f),
        };
        page.GrondplanElementen.Add(onderlegger);
        document.RegisterEmbeddedFile(onderlegger);

        Document loaded = Document.Load(Save(document, "plan.trik"));

        Assert.Equal(AsXml(document), AsXml(loaded));
        Assert.Single(loaded.EmbeddedFileContents);
        Assert.False(loaded.Dirty);
    }

    [Fact]
    public void AMalformedFileIsRefusedAndRecordingGoesOn()
    {
        string fileName = Path.Combine(m_folder, "kapot.trik");
        File.WriteAllText(fileName, "<Document Version=\"2.0\"><RootNodes><StartNode");

        Assert.Throws<InvalidOperationException>(() => Document.Load(fileName));

        // The load's suppression of undo recording ended with it.
        Globals.UndoEngine.Reset();
        new Relais().Type = RelaisType.Minuterie;
        Assert.True(Globals.UndoEngine.CanUndo);
    }

    [Fact]
    public void ANewerFileKeepsItsVersionForTheOpenCheck()
    {
        var document = new Document();
        document.AddStandardNodes();
        document.Version = "99.0";

        Document loaded = Document.Load(Save(document, "nieuwer.trik"));

        // MainFormViewModel.OpenDocumentAsync asks before opening such a file.
        Assert.True(VersionComparer.CompareVersions(loaded.Version, VersionComparer.GetEntryVersion()) > 0);
    }

    [Fact]
    public void ANewDocumentsSensitiveBreakersAreTyped30mA()
    {
        var document = new Document();
        document.AddStandardNodes(new InstellingenBib { GevoeligeVerliesstroomschakelaars_NieuwDocument = 1 });

        var verdeelbord = document.RootNodes[0].IterateDownInclusive.OfType<Verdeelbord>().First();
        var gevoelige = Assert.Single(verdeelbord.Children.OfType<AutomatischeSchakelaar>());
        Assert.Equal(30, gevoelige.VerliesStroomsterkte);
        Assert.Equal("30 mA", gevoelige.VerliesstroomschakelaarType);
    }
}
