namespace Pelmevia.Common.Interface
{
    // an installation type is where to apply configuration rules
    public enum WtInstallationType
    {
        /// <summary>
        /// There is no 0 member, so a default value of this enum is undefined.
        /// </summary>
        Local = 1,
        S3 = 2
    }
}
