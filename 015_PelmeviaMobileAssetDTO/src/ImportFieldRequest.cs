/*
 * Names a form and a language for an import field request, plus the IncludeDcfs switch and a
 * ValidFields list.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class ImportFieldRequest
    {
        public string Language { get; set; }
        public string FormName { get; set; }
        public bool IncludeDcfs { get; set; }

        public List<string> ValidFields { get; set; }
    }
}
