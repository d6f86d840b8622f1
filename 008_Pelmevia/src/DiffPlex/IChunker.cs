/*
 * Contract for splitting text into the string pieces a diff compares.
 */
namespace DiffPlex
{
    public interface IChunker
    {
        string[] Chunk(string text);
    }
}
