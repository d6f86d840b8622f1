/*
 * Numbers notification channels from 1; 0, the default, names none.
 */
namespace Pelmevia.Common.Class
{
    public enum WtNotificationReportType
    {
        Email = 1
      , Web = 2
      , Mobile = 3
    }
}
