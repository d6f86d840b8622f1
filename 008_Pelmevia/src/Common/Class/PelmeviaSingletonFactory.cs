using System;
using System.Collections.Generic;
using System.Threading;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Return FX Methodology to create a THREAD-SAFE singleton value and object access instance,<see cref="PelmeviaSingletonFactory{T}"/>
    /// References: http://stackoverflow.com/questions/229565/what-is-a-good-pattern-for-using-a-global-mutex-in-c
    /// </summary>
    public class PelmeviaSingletonFactory<T>
    {
        internal ReaderWriterLockSlim m_rwLockSlim;
        private readonly Func<T> m_factory;

        private T m_val;

        /// <summary>
        /// Singleton Encapsulation FX Constructor
        /// </summary>
        /// <param name="factory"></param>
        public PelmeviaSingletonFactory(Func<T> factory)
        {
            m_rwLockSlim = new ReaderWriterLockSlim();
            m_factory = factory;
            m_val = default;
        }

        /// <summary>
        /// Returns a THREAD-SAFE instance copy of the type-agnostic object instantiated within this PelmeviaSingletonFactory object.
        /// </summary>
        public T Value()
        {
            // Double-checked creation: a shared read lock first, then a second check under the
            // write lock so the factory runs only once.
            T retVal;
            using (new ReadLockSlim(m_rwLockSlim)) 
            {
                retVal = m_val;
            }
            // A factory that returns default(T) is called again on every access, because default
            // is treated as not yet created.
            if (EqualityComparer<T>.Default.Equals(retVal, default(T)))
            {
                using (new WriteLockSlim(m_rwLockSlim))
                    if (EqualityComparer<T>.Default.Equals(m_val, default(T)))
                        m_val = retVal = m_factory();
                    else retVal = m_val;
            }
            return retVal;
        }
    }
}
