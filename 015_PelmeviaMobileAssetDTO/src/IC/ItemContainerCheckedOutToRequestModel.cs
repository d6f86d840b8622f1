/*
 * ItemContainerCheckedOutToRequestModel is a serializable carrier for a container id plus
 * customer, employee and supplier ids. All four are non-nullable ints that default to zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.IC
{
	[Serializable]
	public class ItemContainerCheckedOutToRequestModel
	{
		public int ContainerId { get; set; }
		public int CustomerId { get; set; }
		public int EmployeeId { get; set; }
		public int SupplierId { get; set; }
	}
}
