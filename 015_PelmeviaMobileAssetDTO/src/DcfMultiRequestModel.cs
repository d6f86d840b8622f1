/*
 * Request naming a form with its association ids, plus a secondary form with its own association
 * ids.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    [Serializable]
    public class DcfMultiRequestModel
    {
        public int FormId { get; set; }
        public List<int> AssociationIds { get; set; }
        public int SecondaryFormId { get; set; }
        public List<int> SecondaryAssociationIds { get; set; }
    }
}
