/*
 * Numbers the kinds of address a record can carry. The values jump from 4 to 11, GoogleMaps is
 * negative, and 0 names no member.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
    [MobileApi]
    public enum WtAddressTypeId
    {
        CorporateAddress = 1
      , ReceivingAddress = 2
      , ShippingAddress = 3
      , BillingAddress = 4
      , WorkingAddress = 11
      , AddressSite = 12
      , AddressEmployee = 13
      , AddressSiteGeofence = 14
      , AddressEmployeeGeofence = 15
      , AddressEmployeeGeofence2 = 16
      , GoogleMaps = -1
    }
}
