using System;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// An Exception representing the failure to acquire a distributed lock on the Redis server in the required time period.
    /// This strongly usually suggests the presence of an application failure or severe performance bottleneck
    /// </summary>
    public class RedisLockTimeoutException : System.ApplicationException
    {
        /// <summary>
        /// Constructs the Exception with a message
        /// </summary>
        /// <param name="message">Human-Readable Exception message</param>
        public RedisLockTimeoutException(string message) : base(message)
        { }


        /// <summary>
        /// Constructs the Exception with a message and stores an inner Exception object
        /// </summary>
        /// <param name="message">Human-Readable Exception message</param>
        /// <param name="innerException">An earlier Exception that was the direct cause</param>
        public RedisLockTimeoutException(string message, Exception innerException) : base (message, innerException)
        {
        
        }



        #region Additional Diagnostic Instance Properties
        /// <summary>
        /// The key that was locked
        /// </summary>
        public string[] LockKeyNameComponents { get; set; }


        /// <summary>
        /// The timeout for the lock
        /// </summary>
        public TimeSpan Timeout { get; set; }


        /// <summary>
        /// The redis database the lock is in
        /// </summary>
        public int RedisDatabase { get; set; }
        #endregion


        /// <summary>
        /// Renders the full Exception object with extra lock diagnostic information as well as all base Exception diagnostic information
        /// </summary>
        /// <returns>A Diagnostic string</returns>
        public override string ToString()
        {
            var base_tostring = base.ToString();
            // The key parts are only ever set through the property, so they may still be null
            // here; the empty array avoids string.Join throwing and yields an empty key instead.
            // Parts {"orders","42"} print as "orders:42".
            var concatenated_keys = string.Join(":", this.LockKeyNameComponents ?? new string[0]);
            // TimeSpan's default format prints 30 seconds as "00:00:30".
            var timeout_tostring = this.Timeout.ToString();
            // An unset database number prints as 0, the same as database 0.
            var dbindex_tostring = this.RedisDatabase.ToString();

            // The base text comes first, so the type, message, inner exception and stack trace
            // lead, with the lock details after them.
            var final_output = base_tostring + "\r\n" +
                                            $"\tLock Key: {concatenated_keys}\r\n" +
                                            $"\tLock Timeout: {timeout_tostring}\r\n" +
                                            $"\tRedis Database #{dbindex_tostring}\r\n" +
                                            $"\tMessage: {this.Message}";

            return final_output;
        }


    }
}
