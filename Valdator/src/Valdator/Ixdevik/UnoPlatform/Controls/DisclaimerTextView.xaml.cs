/*
 * Turns a list of blocks into the control's body text, with one wrapping TextBlock per block
 * inside the BodyText panel. A change to either Blocks or NoContentMessage goes through the same
 * callback, which clears and rebuilds every child. So the view keeps no state beyond the two
 * properties and the panel's contents. When the list is null or empty, a single text block shows
 * the no-content message instead. For each block, its kind picks the size, weight and margin, and
 * then its items become line breaks, hyperlinks or styled runs, in order.
 */
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

/// <summary>
/// Renders a sequence of <see cref="NameList"/> blocks
/// as a vertical stack of headings + paragraphs.
/// </summary>
public sealed partial class DisclaimerTextView : UserControl
{
    /// <summary>
    /// Starts as null, and any later change rebuilds the view through OnContentChanged.
    /// </summary>
    public static readonly DependencyProperty BlocksProperty =
        DependencyProperty.Register(
            nameof(Blocks),
            typeof(IReadOnlyList<NameList>),
            typeof(DisclaimerTextView),
            new PropertyMetadata(null, OnContentChanged));

    /// <summary>
    /// Setting this also rebuilds the view, so the message shown for an empty list always matches
    /// the current value.
    /// </summary>
    public static readonly DependencyProperty NoContentMessageProperty =
        DependencyProperty.Register(
            nameof(NoContentMessage),
            typeof(string),
            typeof(DisclaimerTextView),
            new PropertyMetadata(string.Empty, OnContentChanged));

    public DisclaimerTextView()
    {
        // This creates BodyText, which Render needs. The default property values raise no change
        // callback, so nothing is drawn until a property is set.
        this.InitializeComponent();
    }

    public IReadOnlyList<NameList>? Blocks
    {
        get => (IReadOnlyList<NameList>?)GetValue(BlocksProperty);
        set => SetValue(BlocksProperty, value);
    }

    public string? NoContentMessage
    {
        get => (string?)GetValue(NoContentMessageProperty);
        set => SetValue(NoContentMessageProperty, value);
    }

    /// <summary>
    /// The cast holds because both properties are registered with this type as their owner.
    /// </summary>
    private static void OnContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((DisclaimerTextView)d).Render();
    }

    private void Render()
    {
        // Clearing first makes each render a full rebuild, so repeated property changes never add
        // duplicate content.
        BodyText.Children.Clear();
        var blocks = Blocks;
        if (blocks is null || blocks.Count == 0)
        {
            var empty = CreateTextBlock();
            empty.Inlines.Add(new Run { Text = NoContentMessage });
            BodyText.Children.Add(empty);
            return;
        }

        foreach (var block in blocks)
        {
            BodyText.Children.Add(BuildBlock(block));
        }
    }

    /// <summary>
    /// Size 13 is the paragraph base that the heading cases override. The brush is read from the
    /// application resources each time a block is created.
    /// </summary>
    private static TextBlock CreateTextBlock() => new()
    {
        TextWrapping = Microsoft.UI.Xaml.TextWrapping.Wrap,
        FontSize = 13,
        Foreground = (Microsoft.UI.Xaml.Media.Brush)Microsoft.UI.Xaml.Application.Current.Resources["DefaultBrush"],
    };

    private static UIElement BuildBlock(NameList block)
    {
        var tb = CreateTextBlock();
        // The three heading levels differ only in size and spacing; unknown kinds fall
        // through to plain paragraph styling.
        switch (block.GetSource())
        {
            case BlockKind.Heading1:
                tb.FontSize = 19;
                tb.FontWeight = FontWeights.SemiBold;
                tb.Margin = new Microsoft.UI.Xaml.Thickness(0, 0, 0, 8);
                break;
            case BlockKind.Heading2:
                tb.FontSize = 15;
                tb.FontWeight = FontWeights.SemiBold;
                tb.Margin = new Microsoft.UI.Xaml.Thickness(0, 12, 0, 6);
                break;
            case BlockKind.Heading3:
                tb.FontSize = 13;
                tb.FontWeight = FontWeights.SemiBold;
                tb.Margin = new Microsoft.UI.Xaml.Thickness(0, 10, 0, 4);
                break;
            case BlockKind.ListItem:
                {
                    // Prefixes the list item with a section mark when a count is present, e.g. 3 gives
                    // "§3"; with no count the run is empty.
                    var mark = new Run
                    {
                        Text = block.GetMaxCount() is { } n ? $"§{n}" : string.Empty,
                    };
                    tb.Inlines.Add(mark);
                    // The 16-pixel left margin indents list items relative to every other kind of
                    // block.
                    tb.Margin = new Microsoft.UI.Xaml.Thickness(16, 0, 0, 6);
                    break;
                }
            default:
                tb.Margin = new Microsoft.UI.Xaml.Thickness(0, 0, 0, 8);
                break;
        }

        // Items are added after any section mark, in order. An empty item becomes a line break,
        // not an empty run.
        foreach (var visual in block.GetItems())
        {
            if (visual.GetIsEmpty())
            {
                tb.Inlines.Add(new LineBreak());
            }
            else if (visual.HasLink())
            {
                // The single-argument Uri constructor needs an absolute URI string. Link text gets
                // none of the bold or italic styling that plain runs get.
                var hyper = new Hyperlink { NavigateUri = new Uri(visual.GetLink()) };
                hyper.Inlines.Add(new Run { Text = visual.GetText() });
                tb.Inlines.Add(hyper);
            }
            else
            {
                var run = new Run { Text = visual.GetText() };
                // Bold uses SemiBold, the same weight as the headings.
                if (visual.GetIsBold())
                {
                    run.FontWeight = FontWeights.SemiBold;
                }

                if (visual.GetIsItalic())
                {
                    run.FontStyle = global::Windows.UI.Text.FontStyle.Italic;
                }

                tb.Inlines.Add(run);
            }
        }

        return tb;
    }
}
