/*
 * Grants a role one asset type by their two int ids, with a record status and navigations to the
 * role and the asset type.
 */
namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
    
   
#endregion

   /// <summary>
   /// Only IPelmeviaEntity is implemented, so no Id alias exists; the two ids together describe the
   /// link.
   /// </summary>
   public class WtRoleAssetType: IPelmeviaEntity
   {
		#region Properties

        public int RoleId
		{
			 get; set;
		}

        public int AssetTypeId
		{
			 get; set;
		}

        public short RoleAssetTypeRecordStatus
		{
			 get; set;
		}
		#endregion
		#region Navigation Properties

        public virtual WtAssetType AssetType
		{
			 get; set;
		}

        public virtual WtRole Role
		{
			 get; set;
		}
		#endregion
   }

}
