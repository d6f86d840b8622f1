using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

using GuidAttribute = System.Runtime.InteropServices.GuidAttribute;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Defines the <see cref="GlobalMutex" />
    /// </summary>
    public class GlobalMutex
    {
        /// <summary>
        /// Defines the mtx
        /// </summary>
        private Mutex mtx;

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalMutex"/> class.
        /// </summary>
        /// <param name="strLockName">The strLockName<see cref="string"/></param>
        public GlobalMutex(string strLockName)
        {
            if (string.IsNullOrWhiteSpace(strLockName))
            {
                // With no name, the assembly's GuidAttribute is used. If that attribute is absent,
                // GetValue(0) throws.
                strLockName = ((GuidAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(GuidAttribute), false).GetValue(0)).Value.ToString();
            }
            // Full control for Everyone lets processes under other accounts open the same mutex.
            var mtxSecurity = new MutexSecurity();
            mtxSecurity.AddAccessRule(new MutexAccessRule(
                    new SecurityIdentifier(
                        WellKnownSidType.WorldSid,
                        null),
                    MutexRights.FullControl,
                    AccessControlType.Allow));

            // The Global\ prefix makes the mutex visible across all sessions. It is not initially
            // owned, so callers must wait on it.
            mtx = new Mutex(false, @"Global\" + strLockName, out bool bCreatedNew, mtxSecurity);
        }

        /// <summary>
        /// Gets the it
        /// </summary>
        public Mutex it
        {
            // Callers acquire and release the Mutex through this property.
            get => mtx;
        }
    }
}
