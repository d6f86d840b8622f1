using System;
using Microsoft.Win32;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// References:
    /// http://stackoverflow.com/questions/6101297/one-liner-to-read-a-registry-value-in-c-sharp , 
    /// http://stackoverflow.com/questions/229565/what-is-a-good-pattern-for-using-a-global-mutex-in-c
    /// </summary>
    public class RegistryStringProvider
    {
        string m_sKey;
        string m_sSection = @"Software\Pelmevia Barcode Technologies\Cloud";

        string m_sValue = null;

        /// <summary>
        /// Initializes a new instance of the RegistryStringProvider class.
        /// </summary>
        /// <param name="sKey">The key to read the registry value from.</param>
        public RegistryStringProvider(string sKey)
        {
            m_sKey = sKey;
        }
        /// <summary>
        /// Initializes a new instance of the RegistryStringProvider class.
        /// </summary>
        /// <param name="sSection">The registry section to read from.</param>
        /// <param name="sKey">The key to read the registry value from.</param>
        public RegistryStringProvider(string sSection, string sKey)
        {
            m_sSection = sSection;
            m_sKey = sKey;
        }

        /// <summary>
        /// Returns the registry value at the provided section and key.  To set the value, supply Post/Get data with the following format: 
        /// {value: "my string here"}
        /// </summary>
        public string Value
        {
            get
            {
                // The value is cached after the first successful read; a missing key or value
                // leaves it null, so it is read again on the next access.
                if (m_sValue == null)
                {
                    try
                    {
                        // The 64-bit registry view is opened explicitly, so a 32-bit process reads
                        // the same keys as a 64-bit one.
                        using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                            RegistryView.Registry64))   //  We always go with 64-bit addr design and for all on-premise base installations prior to Sep 2018, whole AMI containers are 64-bit modeled.
                        {
                            using (RegistryKey RealKey = key.OpenSubKey(m_sSection))
                            {
                                if (RealKey != null)
                                {
                                    object val = RealKey.GetValue(m_sKey);
                                    if (val != null)
                                    {
                                        m_sValue = Convert.ToString(val);

                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // A read error caches an empty string, which stops further registry reads.
                        m_sValue = string.Empty;
                    }
                }
                return m_sValue;
            }
            set
            {
                try
                {
                    using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, 
                        RegistryView.Registry64))
                    {

                        // CreateSubKey creates the section if it is missing, so writes also
                        // succeed on a fresh machine.
                        using (RegistryKey RealKey = key.CreateSubKey(m_sSection, RegistryKeyPermissionCheck.ReadWriteSubTree))
                        {
                            if (value == null)
                                RealKey.DeleteValue(m_sKey, false);
                            else
                                RealKey.SetValue(m_sKey, value);

                            m_sValue = value;
                        }
                    }
                }
                catch (Exception)
                {
                    // On a write error the cache is cleared, so the next read goes back to the
                    // registry, and the exception is passed on to the caller.
                    m_sValue = null;
                    throw;
                }
            }
        }
    }
}
