using System;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.Class.Queuing
{
    /// <summary>
    /// Exception thrown when a message queue subscriber encounters a connection error.
    /// </summary>
    public class MQSubscriberConnectionException : BasicDataChainException
    {
        /// <summary>Initializes a new instance with the given message.</summary>
        /// <param name="message">Human-readable error description.</param>
        public MQSubscriberConnectionException(string message) : base(message) { }

        /// <summary>Initializes a new instance with the given message and inner exception.</summary>
        /// <param name="message">Human-readable error description.</param>
        /// <param name="innerException">Exception that caused this exception.</param>
        public MQSubscriberConnectionException(string message, Exception innerException) : base(message, innerException) { }
    }
}
