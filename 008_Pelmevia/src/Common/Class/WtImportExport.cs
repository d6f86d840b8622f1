/*
 * Marks a direction as import or export; 0 names neither.
 */
namespace Pelmevia.Common.Class
{
    public enum WtImportExport
    {
        Import = 1
      , Export = 2
    } 
}
