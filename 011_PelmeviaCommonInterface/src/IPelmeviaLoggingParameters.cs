/*
 * Declares cloneable logging settings: file name, level, size and count limits, archive days,
 * tenant and service. InitFromConfigFile fills them for a tenant and service and returns the
 * instance.
 */
using System;

namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaLoggingParameters : ICloneable
    {
        int MaxArchiveDays { get; set; }
        int LogLevelMinutes { get; set; }
        string LogFileName { get; set; }
        EPelmeviaLogLevel LogLevel { get; set; }
        int LogFileSize { get; set; }
        int LogFileCount { get; set; }
        string TenantId { get; set; } // Multi-tenancy support
        string ServiceName { get; set; }


        IPelmeviaLoggingParameters InitFromConfigFile(string tenant, string serviceName);
        
    } // end interface
} // end namespace
