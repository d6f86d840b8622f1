/*
 * Holds the editable settings of a notification on top of NotificationModel: its recipients (user
 * Guids, role ids, email addresses and three optional flags), report ids, severity, alert text,
 * component values and a callout. The constructor creates every list and the callout, so a new
 * instance can be filled without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    public class NotificationEditModel : NotificationModel
    {
        /// <summary>
        /// NotificationUsers is a public field, not a property, so code that reflects only over
        /// properties will not see it.
        /// </summary>
        public List<Guid> NotificationUsers;
        public int? EmailReportId { get; set; }
        public int? WebReportId { get; set; }
        public Nullable<bool> NotifyResponsibleParty { get; set; }
        public Nullable<bool> NotifyResponsiblePartyManager { get; set; }
        public Nullable<bool> SendToCreatedBy { get; set; }

        public List<int> SendToRoleIds { get; set; }

        public List<string> SendToEmailAddresses { get; set; }
        
        public byte[] RowVersion { get; set; }

        public List<NotificationComponentValueModel> Components { get; set; }

        public bool EnableImmediateEmailTestDuringSave { get; set; } = false;
        public bool EnableImmediateNowServiceTestDuringSave { get; set; } = false;

        public int? EventTypeId { get; set; }

        public short? NotificationSeverityLevel { get; set; }
        public string AlertText { get; set; }

        public NotificationCalloutModel NotificationCallout { get; set; }

        public NotificationEditModel()
        {
            Components = new List<NotificationComponentValueModel>();
            NotificationUsers = new List<Guid>();
            SendToRoleIds = new List<int>();
            SendToEmailAddresses = new List<string>();
            NotificationCallout = new NotificationCalloutModel();
        }
    }
}
