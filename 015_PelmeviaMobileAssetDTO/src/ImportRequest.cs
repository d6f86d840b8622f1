/*
 * Describes one file import: the target form, file path and delimiter, whether the file has a
 * heading row, the column mappings, a token and a time offset in minutes.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class ImportRequest
    {
        public int formId { get; set; }
        public string path { get; set; }
        public bool includeHeading { get; set; }
        public string delimiter { get; set; }
        /// <summary>
        /// Defaults to InsertOnly when the sender leaves it unset.
        /// </summary>
        public ImportType importType { get; set; } = ImportType.InsertOnly;
        public string Token { get; set; }
        public List<ImportFieldMappingModel> mapping { get; set; }
        public int UserOffsetInMinutes { get; set; } = 0;
    }
}
