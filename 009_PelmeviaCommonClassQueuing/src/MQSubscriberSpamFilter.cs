/*
 * Tracks how many times each message id has been received, ignoring case, and refuses a message
 * once its count passes a limit kept between 4 and 5000, default 20. ResetMessageCount forgets one
 * id, and Dispose clears all counts.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.Common.Class.Queuing
{
    public class MQSubscriberSpamFilter : Dictionary<string, int>, IMQSubscriberSpamFilter
    {
        private int _messageReceiptCountLimit;

        public virtual int MessageReceiptCountLimit {
            get => _messageReceiptCountLimit;
            // Out-of-range values are clamped rather than rejected: 2 becomes 4 and 9000 becomes
            // 5000.
            set => _messageReceiptCountLimit = (value < 4 ? 4 : (value > 5000 ? 5000 : value));
        }

        public MQSubscriberSpamFilter() : base(StringComparer.InvariantCultureIgnoreCase)
        {
            MessageReceiptCountLimit = 20;
        }

        /// <summary>
        /// Returns the count including this receipt: 1 the first time, then 2, 3 and so on.
        /// </summary>
        protected virtual int IncrementCount(string messageId)
        {
            int messageIdCount;

            if (ContainsKey(messageId))
            {
                messageIdCount = this[messageId];
                this[messageId] = ++messageIdCount;
            }
            else
            {
                this[messageId] = 1;
                messageIdCount = 1;
            }

            return messageIdCount;
        }

        public virtual void ResetMessageCount(string messageId)
        {
            if (messageId != null && ContainsKey(messageId))
                Remove(messageId);
        }

        public virtual bool CompliesWithPolicy(string messageId, int messageSize, byte[] messageBody)
        {
            // Every call raises the count, even a failing one, so with limit 20 the 21st receipt
            // returns false.
            var retVal = IncrementCount(messageId) <= MessageReceiptCountLimit;

            return retVal;
        }
        protected virtual void Dispose(bool isdisposing)
        {
            if (isdisposing)
            {
                Clear();
            }
        }   // Dispose(2)

        public void Dispose()
        {
            Dispose(true);
        }   // Dispose

    }   // class
}   // namespace
