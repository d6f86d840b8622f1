/*
 * Extends the configuration parameters with a connection template, provider name, model name and
 * the logging parameters used with a connection.
 */
using System;

namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaConnectionParameters : IPelmeviaConfigParameters, ICloneable
    {
        string ConnectionTemplate { get; set; }
        string ProviderName { get; set; }
       
        string ModelName { get; set; } 
        IPelmeviaLoggingParameters LoggingParameters { get; set; } 
    } // end interface
} // end namespace
