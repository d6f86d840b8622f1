#region Using Directives

using System;

#endregion

namespace Pelmevia.Common.ADLDS
{

    #region ADLDSAccountControlFlags

    /// <summary>
    /// Flags that can be used in the useraccountcontrol attribute in active
    /// directory.
    /// </summary>
    [Flags]
    public enum ADLDSAccountControlFlags
    {
        /// <summary>
        /// None.
        /// </summary>
        NONE = 0,

        /// <summary>
        /// Script.
        /// </summary>
        SCRIPT = 1,

        /// <summary>
        /// Account disabled.
        /// </summary>
        ACCOUNT_DISABLE = 2,

        /// <summary>
        /// Home dir required.
        /// </summary>
        HOMEDIR_REQUIRED = 8,

        /// <summary>
        /// Lockout.
        /// </summary>
        LOCKOUT = 16,

        /// <summary>
        /// Passwd not required.
        /// </summary>
        PASSWD_NOTREQD = 32,

        /// <summary>
        /// Passwd cannot change.
        /// </summary>
        PASSWD_CANT_CHANGE = 64,

        /// <summary>
        /// Encrypted text passwd allowed.
        /// </summary>
        ENCRYPTED_TEXT_PWD_ALLOWED = 128,

        /// <summary>
        /// Temporary duplicate account.
        /// </summary>
        TEMP_DUPLICATE_ACCOUNT = 256,

        /// <summary>
        /// Normal account.
        /// </summary>
        NORMAL_ACCOUNT = 512,

        /// <summary>
        /// Interdomain trust account.
        /// </summary>
        INTERDOMAIN_TRUST_ACCOUNT = 2048,

        /// <summary>
        /// Workstation trust account.
        /// </summary>
        WORKSTATION_TRUST_ACCOUNT = 4096,

        /// <summary>
        /// Server trust account.
        /// </summary>
        SERVER_TRUST_ACCOUNT = 8192,

        /// <summary>
        /// Don't expire passwd.
        /// </summary>
        DONT_EXPIRE_PASSWORD = 65536,

        /// <summary>
        /// Mns logon account.
        /// </summary>
        MNS_LOGON_ACCOUNT = 131072,

        /// <summary>
        /// Smartcard required.
        /// </summary>
        SMARTCARD_REQUIRED = 262144,

        /// <summary>
        /// Trusted for delegation.
        /// </summary>
        TRUSTED_FOR_DELEGATION = 524288,

        /// <summary>
        /// Not delegated.
        /// </summary>
        NOT_DELEGATED = 1048576,

        /// <summary>
        /// Use des key only.
        /// </summary>
        USE_DES_KEY_ONLY = 2097152,

        /// <summary>
        /// Don't req preauth.
        /// </summary>
        DONT_REQ_PREAUTH = 4194304,

        /// <summary>
        /// Passwd expired.
        /// </summary>
        PASSWORD_EXPIRED = 8388608,

        /// <summary>
        /// trusted to auth for delegation.
        /// </summary>
        TRUSTED_TO_AUTH_FOR_DELEGATION = 16777216,

        /// <summary>
        /// Partial secrets account.
        /// </summary>
        PARTIAL_SECRETS_ACCOUNT = 67108864,

        /// <summary>
        /// All bits.
        /// </summary>
        ALL_BITS = 134217727
    }

    #endregion ADLDSAccountControlFlags
}
