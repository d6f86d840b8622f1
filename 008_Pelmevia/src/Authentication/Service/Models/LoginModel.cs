/*
 * Holds a two-state email-update status and a short-backed flags set of token access levels.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Windows;
using Pelmevia.Common.ADLDS;
using Pelmevia.Common.Class;

namespace Pelmevia.Authentication.Service.Models
{
    public enum EmailUpdatedStatus
    {
        NotUpdated = 0,
        Updated = 1
    }

    /// <summary>
    /// Each level is a distinct power of two, so Valid | Service gives 5; Unknown (0) means no flag
    /// set.
    /// </summary>
    [Flags]
    public enum WtTokenAccessLevel : short
    {
        Unknown = (short)0,
        Valid = (short)1,
        WhiteList = (short)2,
        Service = (short)4,
        Impersonate = (short)8
    }
}
