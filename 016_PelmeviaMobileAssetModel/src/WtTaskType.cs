/*
 * Task-type entity holding a name, description and status plus two child collections. Id aliases
 * TaskTypeId, and XmlIgnore keeps that alias out of XML output. Unlike the task, it carries no
 * application id.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace Pelmevia.MobileAsset.Model
{
	using Pelmevia.Common.Interface;

	public class WtTaskType : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{

		public WtTaskType()
		{
			// Both collections start empty, so callers can add children without null checks.
			DCFTaskType = new HashSet<WtDCFTaskType>();
			Tasks = new HashSet<WtTask>();
		}

		[XmlIgnoreAttribute()]
		public virtual int Id
		{
			get { return this.TaskTypeId; }
			set { this.TaskTypeId = value; }
		}

		public int TaskTypeId
		{ get; set; }

		public short TaskTypeRecordStatus
		{ get; set; }

		public string TaskTypeName
		{ get; set; }

		public string TaskTypeDescription
		{ get; set; }

		public virtual ICollection<WtDCFTaskType> DCFTaskType
		{ get; set; }

		public virtual ICollection<WtTask> Tasks
		{ get; set; }
	}
}
