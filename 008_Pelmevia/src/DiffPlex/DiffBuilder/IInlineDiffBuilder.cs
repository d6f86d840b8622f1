/*
 * Contract for building a single-pane diff model from old and new text; the longer overload adds
 * whitespace, case and chunking options.
 */
namespace DiffPlex.DiffBuilder
{
    using DiffPlex.DiffBuilder.Model;

    public interface IInlineDiffBuilder
    {
        DiffPaneModel BuildDiffModel(string oldText, string newText);

        DiffPaneModel BuildDiffModel(string oldText, string newText, bool ignoreWhitespace, bool ignoreCase, IChunker chunker);
    }
}
