using System;
using System.Configuration;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// The &lt;hosts&gt; list of the TenantUrl section: one &lt;add&gt; per TenantHost, keyed by its id.
    /// </summary>
    [ConfigurationCollection(typeof(TenantHost))]
    public class TenantHostCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() => new TenantHost();
        protected override object GetElementKey(ConfigurationElement element) => ((TenantHost)element).Id;
    }

    /// <summary>
    /// The &lt;reservedWords&gt; list of the TenantUrl section: words that are never a tenant name.
    /// </summary>
    [ConfigurationCollection(typeof(ReservedWord))]
    public class ReservedWordCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() => new ReservedWord();
        protected override object GetElementKey(ConfigurationElement element) => ((ReservedWord)element).Word;
    }

    public static class WtPelmeviaConst
    {
        /// <summary>
        /// Suffixes of the config attributes that hold this machine's own value ("name.machine").
        /// </summary>
        public static readonly string[] CONFIG_MACHINE_SUFFIXES = { Environment.MachineName.ToLowerInvariant() };
    }
}
