/*
 * Plain IPelmeviaEntity property bag with no logic of its own: an integer key, a name and an Int16
 * value.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTAbsenceCodeForMobile : IPelmeviaEntity
    {
        public int     AbscdId { get; set; }
        public string  AbscdName { get; set; }
        public Int16   AbscdPaid { get; set; }
    }
}
