namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Meta for any file
    /// </summary>
    public class PelmeviaFileMeta
    {
        /// <summary>
        /// In bytes
        /// </summary>
        public long FileSize { get; set; }
        /// <summary>
        /// A checksum of the file/stream
        /// </summary>
        public string FileCheckSum { get; set; }
    }
}
