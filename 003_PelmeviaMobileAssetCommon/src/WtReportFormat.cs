/*
 * Report output formats as short values; PDF is 0, so it is the default.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtReportFormat : short
    {
        PDF = 0,
        CSV = 1,
        HTML = 16,
        HTML5 = 32,
        Excel2007 = 128,
        ImageJpeg = 256,
        ImageBmp = 512
    }
}
