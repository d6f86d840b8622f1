/*
 * Exposes a string-keyed cache of DataTables and a method that clears it.
 */
using System.Collections.Generic;
using System.Data;

namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaStiCacheHelper
    {
        void ClearCache();
        Dictionary<string, DataTable> DataTableCache { get; }
    }
}
