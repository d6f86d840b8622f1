namespace Pelmevia.Common.Logging
{
    using Pelmevia.Common.Interface;

    /// <summary>
    /// The pelmevia multi instance logger.
    /// </summary>
    public interface IPelmeviaMultiInstanceLogger : IPelmeviaLogging
    {
        /// <summary>
        /// The write.
        /// </summary>
        /// <param name="logmessage">
        /// The logmessage.
        /// </param>
        void Write(IPelmeviaLoggingParameters logmessage);

     }
}
