using System;

namespace Pelmevia.Common.Interface
{
    /// <summary>Holds a remote dictionary key and its time to live.</summary>
    public class RemoteDictionaryKeyTimeToLiveInfo
    {
        /// <summary>Gets or sets the key object.</summary>
        public object KeyObject { get; set; }

        /// <summary>Gets or sets the key string.</summary>
        public string KeyString { get; set; }

        /// <summary>Gets or sets the time to live.</summary>
        public TimeSpan? TimeToLive { get; set; }
    } // class RemoteDictionaryKeyTimeToLiveInfo
} // ns Pelmevia.Common.Interface
