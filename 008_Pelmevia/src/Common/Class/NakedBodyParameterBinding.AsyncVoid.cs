namespace Pelmevia.Common.Class
{
    public partial class NakedBodyParameterBinding
    {
        public partial class EmptyTask
        {
            /// <summary>
            /// The result type of a task that has no result.
            /// </summary>
            private struct AsyncVoid
            {
            }
        }
    }
}
