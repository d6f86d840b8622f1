/*
 * Contract for building a side-by-side diff model from old and new text.
 */
namespace DiffPlex.DiffBuilder
{
    using DiffPlex.DiffBuilder.Model;

    public interface ISideBySideDiffBuilder
    {
        SideBySideDiffModel BuildDiffModel(string oldText, string newText);
    }
}
