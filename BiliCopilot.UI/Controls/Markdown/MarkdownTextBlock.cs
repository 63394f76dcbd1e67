using Markdig.Syntax;
using Markdig.Syntax.Inlines;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Documents = Microsoft.UI.Xaml.Documents;

namespace BiliCopilot.UI.Controls.Markdown;

/// <summary>
/// Shows markdown text: paragraphs, emphasis, headings, lists, quotes and code. Markdig parses it.
/// </summary>
public sealed partial class MarkdownTextBlock : UserControl
{
    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register(nameof(Text), typeof(string), typeof(MarkdownTextBlock), new PropertyMetadata(string.Empty, (d, e) => ((MarkdownTextBlock)d).Render()));

    private static readonly FontFamily CodeFont = new("Consolas");
    private readonly RichTextBlock _block = new() { TextWrapping = TextWrapping.Wrap, IsTextSelectionEnabled = true };

    public MarkdownTextBlock() => Content = _block;

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    private static void AddInlines(ICollection<Documents.Inline> target, ContainerInline inlines)
    {
        foreach (var inline in inlines ?? [])
        {
            switch (inline)
            {
                case LiteralInline literal:
                    target.Add(new Documents.Run { Text = literal.Content.ToString() });
                    break;
                case CodeInline code:
                    target.Add(new Documents.Run { Text = code.Content, FontFamily = CodeFont });
                    break;
                case LineBreakInline:
                    target.Add(new Documents.LineBreak());
                    break;
                case EmphasisInline emphasis:
                    Documents.Span span = emphasis.DelimiterCount >= 2 ? new Documents.Bold() : new Documents.Italic();
                    AddInlines(span.Inlines, emphasis);
                    target.Add(span);
                    break;
                case ContainerInline container:
                    AddInlines(target, container);
                    break;
            }
        }
    }

    private void Render()
    {
        _block.Blocks.Clear();
        foreach (var block in Markdig.Markdown.Parse(Text ?? string.Empty))
        {
            AddBlock(block, 0, null);
        }
    }

    private Documents.Paragraph NewParagraph(int indent)
    {
        var paragraph = new Documents.Paragraph { Margin = new Thickness(indent * 16, 0, 0, 8) };
        _block.Blocks.Add(paragraph);
        return paragraph;
    }

    private void AddBlock(Block block, int indent, string marker)
    {
        switch (block)
        {
            case HeadingBlock heading:
                var title = NewParagraph(indent);
                title.FontSize = 24 - (heading.Level * 2);
                title.FontWeight = FontWeights.SemiBold;
                AddInlines(title.Inlines, heading.Inline);
                break;
            case ParagraphBlock paragraph:
                var text = NewParagraph(indent);
                if (marker is not null)
                {
                    text.Inlines.Add(new Documents.Run { Text = marker });
                }

                AddInlines(text.Inlines, paragraph.Inline);
                break;
            case CodeBlock code:
                var lines = NewParagraph(indent);
                lines.FontFamily = CodeFont;
                lines.Inlines.Add(new Documents.Run { Text = code.Lines.ToString() });
                break;
            case ListBlock list:
                var number = 1;
                foreach (var item in list.OfType<ListItemBlock>())
                {
                    var itemMarker = list.IsOrdered ? $"{number++}. " : "• ";
                    foreach (var child in item)
                    {
                        AddBlock(child, indent + 1, itemMarker);
                        itemMarker = null;
                    }
                }

                break;
            case ContainerBlock container:
                foreach (var child in container)
                {
                    AddBlock(child, indent + 1, null);
                }

                break;
        }
    }
}
