/*
 * Names the bits of an account-control integer as a flags enum, so settings combine and are tested
 * with bitwise operators; for example, ACCOUNT_DISABLE | NORMAL_ACCOUNT gives 0x202.
 */
using System;
using System.DirectoryServices;

namespace Pelmevia.Common.ADLDS
{
    [Flags]
    public enum ADLDSAccountControlFlags
    {
        NONE = 0,
        SCRIPT = 0x0001,
        ACCOUNT_DISABLE = 0X0002,
        HOMEDIR_REQUIRED = 0X0008,
        LOCKOUT = 0X0010,
        PASSWD_NOTREQD = 0X0020,
        PASSWD_CANT_CHANGE = 0X0040,
        ENCRYPTED_TEXT_PWD_ALLOWED = 0X0080,
        TEMP_DUPLICATE_ACCOUNT = 0X0100,
        NORMAL_ACCOUNT = 0X0200,
        INTERDOMAIN_TRUST_ACCOUNT = 0X0800,
        WORKSTATION_TRUST_ACCOUNT = 0X1000,
        SERVER_TRUST_ACCOUNT = 0X2000,
        DONT_EXPIRE_PASSWORD = 0X10000,
        MNS_LOGON_ACCOUNT = 0X20000,
        SMARTCARD_REQUIRED = 0X40000,
        TRUSTED_FOR_DELEGATION = 0X80000,
        NOT_DELEGATED = 0X100000,
        USE_DES_KEY_ONLY = 0X200000,
        DONT_REQ_PREAUTH = 0X400000,
        PASSWORD_EXPIRED = 0X800000,
        TRUSTED_TO_AUTH_FOR_DELEGATION = 0X1000000,
        PARTIAL_SECRETS_ACCOUNT = 0x04000000,
        /// <summary>
        /// Sets every bit from 0x1 through 0x4000000, including positions with no named member,
        /// such as 0x4 and 0x400, so it masks all of them.
        /// </summary>
        ALL_BITS = 0x07FFFFFF
    }
}
