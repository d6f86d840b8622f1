/*
 * Declares an object that can render itself as a log string and exposes its logging parameters.
 */
namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaLoggable
    {
        string LogToString();     
        
        IPelmeviaLoggingParameters LoggingParameters { get; }
    } // end interface
} // end namespace
