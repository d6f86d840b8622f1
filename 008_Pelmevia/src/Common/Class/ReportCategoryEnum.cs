/*
 * Report categories, numbered one after another from 80 through 84.
 */
namespace Pelmevia.Common.Class
{
    public enum ReportCategoryEnum
    {
        Other = 80,
        Labels = 81,
        Receipts = 82,
        Notifications = 83,
        Emails = 84
    }
}
