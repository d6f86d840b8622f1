using System;
using System.Diagnostics;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.Class.Queuing
{
    // ReSharper disable once InconsistentNaming
    public class MQDefaultSecurityInfo
    {
        #region Publisher Fields

        public int PublisherProcId { get; set; }

        public string PublisherMachine { get; set; }

        public string PublisherDomainUser { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueueMessagePriority? messagePriority;
        /// <summary>
        /// This shows the priority, if configured, assigned by the publisher.
        /// </summary>
        public QueueMessagePriority? PublisherQueuePriority { get; set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Local
        private QueueMessagePriority? MessagePriority
        { get => messagePriority; set => messagePriority = value; }

        public string PublisherRoutingKey { get; set; }

        /// <summary>
        /// This is optional and can be used to explain precisely
        /// what the intent of the originator of the publish has been.
        /// </summary>
        public string PublisherComments { get; set; }
        
        #endregion
        #region Subscriber Fields
        #region Unclear concept or marginally useful

        public int SubcriberAttemptCount { get; set; } = 0;

        public int LastSubscriberProcId { get; set; }

        public string LastSubsriberMachine { get; set; }

        public string LastSubcriberDomainUser { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? lastSubscriberUtc;
        /// <summary>
        /// This doesn't get set by the publisher or can't be said to be
        /// of the subscriber which might be more than one.
        /// </summary>
        // ReSharper disable once ConvertToAutoPropertyWithPrivateSetter
        public DateTime? LastSubscriberUTC
        {
            get => lastSubscriberUtc;
            set => lastSubscriberUtc = value;
        }
        #endregion
        #endregion

        public MQDefaultSecurityInfo()
        {
            var p = Process.GetCurrentProcess();
            // Both publisher and subscriber fields start with the current process, user and host,
            // so a freshly built instance looks as if one party did both.
            PublisherProcId = p.Id;
            LastSubscriberProcId = p.Id;
            // The user is written as domain, a backslash, then the user name.
            string sDomainUser = Environment.UserDomainName + "\\" + Environment.UserName;
            PublisherDomainUser = sDomainUser;
            LastSubcriberDomainUser = sDomainUser;
            string sThisMachineName = System.Net.Dns.GetHostName();
            PublisherMachine = sThisMachineName;
            LastSubsriberMachine = sThisMachineName;
        }

        /// <summary>
        /// Call this once per handling attempt; it stamps the current UTC time, process, user and
        /// host as the last subscriber and returns the same instance for chaining.
        /// </summary>
        public virtual MQDefaultSecurityInfo IncrementSubscriberAttemptCount()
        {
            // While execution is within a session that runs on behalf of a message subscriber, we can capture the host and user info.
            LastSubscriberUTC = DateTime.UtcNow;
            var p = Process.GetCurrentProcess();
            LastSubscriberProcId = p.Id;
            // ReSharper disable once InconsistentNaming
            string sDomainUser = Environment.UserDomainName + "\\" + Environment.UserName;
            LastSubcriberDomainUser = sDomainUser;
            string sThisMachineName = System.Net.Dns.GetHostName();
            LastSubsriberMachine = sThisMachineName;
            var iCount = SubcriberAttemptCount;
            // A count at or below zero restarts from zero, and one at or above 32767 is held at
            // 32766, so the stored count always ends in the range 1 to 32767.
            if (iCount <= 0) iCount = 0; else if (iCount >= 32767) iCount = 32766;
            SubcriberAttemptCount = (1 + iCount);
            return this;
        }

        /// <summary>
        /// Sets the PublisherComments filed, if the string provided
        /// isn't empty and then defaults to the normal constructor.
        /// </summary>
        /// <param name="comments"></param>
        /// <param name="clearOutSubscriberInfo"></param>
        public MQDefaultSecurityInfo(string comments, bool clearOutSubscriberInfo = true) : this()
        {
            // An empty comment is stored as null, so logs never hold an empty string here.
            PublisherComments = !string.IsNullOrEmpty(comments) ? comments : null;
            // Unless told otherwise, this constructor resets the subscriber fields that the
            // default constructor filled, leaving only the publisher side set.
            if (clearOutSubscriberInfo) ClearOutSubscriberInfo();
        }

        /// <summary>
        /// LastSubscriberUTC is not reset here and keeps whatever value it had.
        /// </summary>
        public virtual MQDefaultSecurityInfo ClearOutSubscriberInfo()
        {
            SubcriberAttemptCount = 0;
            LastSubcriberDomainUser = null;
            LastSubscriberProcId = 0;
            LastSubsriberMachine = null;
            return this;
        }

        /// <summary>
        /// Returns a flat object of the publisher and subscriber fields for structured logging; the
        /// private priority field is left out.
        /// </summary>
        public virtual object GetAnonymousPocoForLogging()
        {
            return new
            {
                PublisherDomainUser,
                PublisherMachine,
                PublisherRoutingKey,
                PublisherQueuePriority,
                PublisherProcId,
                SubcriberAttemptCount,
                LastSubcriberDomainUser,
                LastSubscriberProcId,
                LastSubscriberUTC,
                LastSubsriberMachine,
                PublisherComments,
            };
        }

        /// <summary>
        /// Serializes the whole instance to JSON through the shared serializer, so it can be used
        /// directly in log text.
        /// </summary>
        public override string ToString()
        {
            // ReSharper disable once UseStringInterpolation
            // ReSharper disable once AssignNullToNotNullAttribute
            var json = JsonSerializer.Instance.SerializeToString(this);
            return json;
        }
    }
}
