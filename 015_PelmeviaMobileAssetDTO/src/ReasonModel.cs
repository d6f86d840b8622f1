/*
 * Describes a transaction reason by id, description, form id and adjust value. It exposes the
 * description again as a read-only language label.
 */
using System.Web;
using System.Web.Mvc;

using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.DTO
{
    public class ReasonModel
    {
        public int ReasonId { get; set; }

        public string ReasonDescription { get; set; }

        public int ReasonFormId { get; set; }

        public int AdjustReason { get; set; }

        /// <summary>
        /// Has no setter, so it always mirrors ReasonDescription and cannot be assigned separately.
        /// </summary>
        public string TransReasonLangLabel { get { return ReasonDescription; } }
    }
}
