/*
 * Carries a license number, machine key and application name for activation, with an error list
 * that the constructor starts empty so callers can append without a null check.
 */
using System.Collections.Generic;
using Pelmevia.Common.Class;

namespace Pelmevia.Authentication.Service.Models
{
    public class ActivateLicenseViewModel
    {
        public string LicenseNumber { get; set; }

        public string MachineKey { get; set; }

        public string Application { get; set; }

        public List<WtResult> ErrorMessageList { get; set; }

        public ActivateLicenseViewModel()
        {
            this.ErrorMessageList = new List<WtResult>();
        }
    }
}
