/*
 * Describes a request for several tables, each named by database, schema and table in a
 * SqlRequestSingle, together with one connection string value.
 */
using Kendo.DynamicLinq;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.MobileAsset.DTO.Admin
{
    public class SqlRequestModel
    {
        /// <summary>
        /// Null unless a caller assigns a list.
        /// </summary>
        public List<SqlRequestSingle> TablesToRetrieve { get; set; }

		public string connection { get; set; }

	}
    public class SqlRequestSingle
    {
        public string Database { get; set; }
        public string SchemaName { get; set; }
        public string TableName { get; set; }
    }
}
