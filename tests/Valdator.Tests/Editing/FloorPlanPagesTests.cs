using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;
using Valdator.Math;
using Valdator.Tests.Print;
using Xunit;

namespace Valdator.Tests.Editing;

// The previews draw through the process-wide services, which the start's fixture resets.
[Collection("Start")]
public class FloorPlanPagesTests
{
    [Fact]
    public void ThePagesEditorPreviewsEachPageAndAppliesItsNewOrder()
    {
        PrintJobs.RegisterDrawing();
        var document = new Document();
        var first = new GrondplanPage();
        var second = new GrondplanPage();
        document.Grondplan.Pages.Add(first);
        document.Grondplan.Pages.Add(second);
        first.GrondplanElementen.Add(new Muur { P1 = new Vector2D(0f, 0f), P2 = new Vector2D(4000f, 0f) });
        second.GrondplanElementen.Add(new Muur { P1 = new Vector2D(0f, 0f), P2 = new Vector2D(0f, 3000f) });

        var editor = new GrondplanPagesEditorViewModel(document, new TrapRenderer(), null, null, string.Empty, string.Empty);

        Assert.All(editor.Items, item => Assert.NotEmpty(item.ThumbnailFull));
        editor.MoveUpCommand.Execute(editor.Items[1]);
        editor.ApplyTo(document);
        Assert.Equal(new[] { second, first }, document.Grondplan.Pages);
    }
}
