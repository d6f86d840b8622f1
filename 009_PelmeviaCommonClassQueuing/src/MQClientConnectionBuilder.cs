/*
 * MQClientConnectionBuilder inherits everything from its base classes and adds only a
 * parameterless constructor.
 */
namespace Pelmevia.Common.Class.Queuing
{
    public class MQClientConnectionBuilder : ProviderInvariantConnectionStringBuilder, System.IDisposable
    {
        public MQClientConnectionBuilder() {}
    }
}
