using System.Configuration;
using System.Linq;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// The PelmeviaWebCryptConfig section: the keys of PelmeviaWebCryptographer, the key in use
    /// (-1 or out of range: a random one) and the seconds a token stays valid.
    /// </summary>
    public class PelmeviaWebCryptConfig : ConfigurationSection
    {
        internal const string SectionName = "PelmeviaWebCryptConfig";

        public static PelmeviaWebCryptConfig Instance => (PelmeviaWebCryptConfig)ConfigurationManager.GetSection(SectionName);

        [ConfigurationProperty("currentKey", IsRequired = false, DefaultValue = -1)]
        public virtual int CurrentKey => (int)this["currentKey"];

        [ConfigurationProperty("secondsDifference", IsRequired = false, DefaultValue = 300)]
        public virtual int SecondsDifference => (int)this["secondsDifference"];

        [ConfigurationProperty("encryptionKeys", IsRequired = true)]
        public virtual EncryptionKeyCollection EncryptionKeys => (EncryptionKeyCollection)this["encryptionKeys"];

        /// <summary>
        /// The keys in order of their index, so a key's index is its place in the array.
        /// </summary>
        public virtual string[] EncryptionKeyStringArray => EncryptionKeys.Cast<EncryptionKey>().OrderBy(k => k.Index).Select(k => k.Key).ToArray();
    }

    [ConfigurationCollection(typeof(EncryptionKey))]
    public class EncryptionKeyCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement() => new EncryptionKey();
        protected override object GetElementKey(ConfigurationElement element) => ((EncryptionKey)element).Index;
    }
}
