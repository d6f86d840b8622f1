/*
 * Declares per-call context: a schema name, an IPelmeviaConnection, a settable CancellationToken,
 * a Redis connection string getter, and logging of connection parameters and of a string-keyed
 * property map.
 */
using System.Collections.Generic;
using System.Threading;

namespace Pelmevia.Common.Interface
{
    public interface ICallScope
    {
        void LogConnectionParameters(PelmeviaLogLevel pelmeviaLogLevel, string connectionParameters);

        string GetRedisConnectionString();

        string ConnectionSchemaName { get; }

        CancellationToken CanceledToken { get; set; }

        IPelmeviaConnection Connection { get; }

        IDictionary<string, object> GetSerializeablePropsForLogging();
    }
}
