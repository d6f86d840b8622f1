/*
 * Links a form to a privilege type through FormId and PrivilegeTypeId, with a status column and
 * navigations to both ends. Unlike WtForm, it has no single Id property.
 */
using System;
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
	public class WtFormPrivilege : IPelmeviaEntity
	{
		public int FormId { get; set; }
		public int PrivilegeTypeId { get; set; }
		public System.Int16 FormPrivilegeRecordStatus { get; set; }
		public virtual WtForm Form { get; set; }
		public virtual WtPrivilegeType PrivilegeType { get; set; }
		public WtFormPrivilege()
		{
		}
	}
}
