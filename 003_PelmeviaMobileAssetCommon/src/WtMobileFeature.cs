/*
 * Names mobile features with explicit nine-digit integer values, so member order carries no
 * meaning and each number stays fixed.
 */
namespace Pelmevia.MobileAsset.Common
{
	public enum WtMobileFeature
	{
		MultiQuantityAsset = 450800210,
		AuditWindow = 450700274,
		AssetFunding = 450300203,
		WorkOrder = 450901261,
		Maintenance = 450800282,
		AssetGrouping = 471033202,
		MilitaryCAC = 471198000,
		PickOrder = 451001166,
		PurchaseOrder = 451101162,
		Build = 451211170,
		Kit = 451311103,
        RFID = 560121501,
    }
}
