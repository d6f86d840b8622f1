/*
 * Pairs a form id with the custom field values to update on it.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
    
    [Serializable]
	public class DcfValueUpdateModel
    {
        public WtFormId FormId { get; set; }
        public List<DcfValueModel> ListDcfValues { get; set; }
    }
}
