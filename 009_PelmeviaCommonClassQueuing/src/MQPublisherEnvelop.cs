/*
 * Carries one message as a security-info object, a payload and an optional preamble string; the
 * two-parameter class holds them, and the one-parameter class fixes the security type to
 * MQDefaultSecurityInfo and fills it when constructed.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Pelmevia.Common.Interface;

using EnqueueBasicHeaders = System.Collections.Generic.IDictionary<string, System.Tuple<string, object>>;

using static Pelmevia.Common.ExtensionMethods.ReferenceTypeExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.StringBuilderExtensionMethods;

namespace Pelmevia.Common.Class.Queuing
{
    public class MQPublisherEnvelop<TSecurity, TContent> where TSecurity : class where TContent : class
    {
        public TSecurity SecInfo { get; set; }
        public TContent Payload { get; set; }

        public string EnvelopPreamble { get; set; }
        /// <summary>
        /// Plain accessors that return the same references as SecInfo and Payload.
        /// </summary>
        public TSecurity GetPublisherSecurityInfo()
        {
            return SecInfo;
        }
        public TContent GetPublisherMessageContent()
        {
            return Payload;
        }

        public MQPublisherEnvelop()
        {
            // use Object Initialization Syntax (.NET 3.0) outside the constructor instead.

            this.EnvelopPreamble = null;
        }
    }

    public class MQPublisherEnvelop<TContent> : MQPublisherEnvelop<MQDefaultSecurityInfo, TContent> where TContent:class
    {
        public MQPublisherEnvelop()
        {
            // Starts from a new MQDefaultSecurityInfo and stores what ClearOutSubscriberInfo
            // returns.
            this.SecInfo = new MQDefaultSecurityInfo().ClearOutSubscriberInfo();
        }
    }
}
