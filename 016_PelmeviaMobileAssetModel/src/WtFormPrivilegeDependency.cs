/*
 * Pairs a form and privilege type with a dependent form and privilege, stored as four plain ints
 * plus Id. It has no navigation properties, so related rows are reachable only through their ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Xml.Serialization;

using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Data.Entity;
using System.Data.SqlClient;
 
namespace Pelmevia.MobileAsset.Model
{
	public class WtFormPrivilegeDependency : IPelmeviaEntity
	{
		public int Id { get; set; }
		public int FormId { get; set; }
		public int PrivilegeTypeId { get; set; }
		public int DependentFormId { get; set; }
		public int DependentPrivilegeId { get; set; }
		public WtFormPrivilegeDependency()
		{
		}
	}
}
