namespace DiffPlex.Model
{
    /// <summary>
    /// DeleteRight means delete the existing item on the right.
    /// </summary>
    public enum Edit
    {
        /// <summary>
        /// None is 0, so a default Edit value means no edit.
        /// </summary>
        None = 0,
        DeleteRight = 1,
        DeleteLeft = 2,
        InsertDown = 3,
        InsertUp = 4
    }
}
