/*
 * Numbers mobile database formats implicitly: sdf is 0 and the default, and sqlite is 1.
 */
namespace Pelmevia.Common.Class
{
    public enum WtMobileDatabaseType
    {
        sdf
      , sqlite
    }
}
