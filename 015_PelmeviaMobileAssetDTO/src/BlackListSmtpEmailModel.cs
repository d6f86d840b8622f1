/*
 * One blacklisted email entry with its blacklist time and a comment. The Display attributes give
 * the label names for each field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
    public class BlackListSmtpEmailModel
    {
        [Display(Name = "Email")]
        public string BlackListEmail { get; set; }

        [Display(Name = "Blacklist Date")]
        public DateTime BlackListUtc { get; set; }

        [Display(Name = "Comment")]
        public string BlackListComment { get; set; }
    }
}
