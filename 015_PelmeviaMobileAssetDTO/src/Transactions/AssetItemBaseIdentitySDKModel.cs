using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.ExceptionServices;
using System.Web.Mvc;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// Identity fields shared by several item and asset models. CallScopeApplicationId selects
    /// which JSON members Newtonsoft writes, through its ShouldSerialize&lt;Name&gt; convention.
    /// </summary>
    public class AssetItemBaseIdentitySDKModel 
    { 



        #region Translations Code: OVERRIDE IN THE VANILLA METHOD  (AND CHANGE)
#pragma warning disable IDE0060
        /// <summary>
        /// This dependent property and ShouldSerializeItemNumber/ShouldSerializeAssetTag is
        /// all that is ever needed to vend an translation of the integration source when this
        /// model needs to represent an item number and not an asset tag.   Of course since the
        /// internal member name remains what it is, data binding remains unbroken in the DTO, and
        /// thus you are not doing anything in vain by doing it this way: these three things all go
        /// hand in hand together indiscreetly.
        /// </summary>
        public virtual bool ShouldSerializeApplicationId() { return false; } // tell others not to use this, it is not applicable in this case of the fim client model here...

        /// <summary>
        /// Both application id members are always left out of the output.
        /// </summary>
        public virtual bool ShouldSerializeCallScopeApplicationId()  { return false; } // see above...
        /// <summary>
        /// ItemNumber and AssetTag hold the same value. Scope 2 emits it as ItemNumber and scope 1
        /// emits it as AssetTag. Scope 0, which is the default, emits neither of them.
        /// </summary>
        public virtual bool ShouldSerializeItemNumber() { return this.CallScopeApplicationId == 2; }
        public virtual string ItemNumber { get; set; } = string.Empty;
        /// <summary>
        /// A null written through AssetTag is stored as an empty string. Writing ItemNumber
        /// directly does not guard against null.
        /// </summary>
        public virtual string AssetTag { get => ItemNumber; set => ItemNumber = value ?? string.Empty; }
        public virtual bool ShouldSerializeAssetTag() { return this.CallScopeApplicationId == 1; }
        public virtual string Site { get; set; }
        public virtual string Location { get; set; }
        public virtual decimal Quantity { get; set; }
        public QtyTrackbyDefintion Trackbys { get; set; }
        public virtual int CallScopeApplicationId { get; set; }=0; // this is f=to be taken at face value, as always, nothing changes...our internal code uses this so this remains as is...

        #endregion




        /// <summary>
        /// Trackbys and the three number fields below are written only for scope 2.
        /// </summary>
        public virtual bool ShouldSerializeTrackbys() { return this.CallScopeApplicationId == 2; } // Once Enterprise, cloud, officially and truly deprecate applicationId over to callScopeApplicationId, we can finally eliminate the need for this...SDK/DTO's Backend Prototol on the internal members is not touched yet!
        public virtual string CustomerNum { get; set; }
        public virtual bool ShouldSerializeCustomerNum(){ return this.CallScopeApplicationId == 2; }
        public virtual string VendorNum { get; set; }
        public virtual bool ShouldSerializeVendorNum() { return this.CallScopeApplicationId == 2; }
        public virtual string ReferenceNum { get; set; }
        public virtual bool ShouldSerializeReferenceNum() { return this.CallScopeApplicationId == 2; }

#pragma warning restore IDE0060

        public class QtyTrackbyDefintion
        {
            public string Lot { get; set; }
            public string DateCode { get; set; }
            public string SerialNum { get; set; }
            public string Custom1 { get; set; }
            public string Custom2 { get; set; }
            public string Custom3 { get; set; }
            public string Custom4 { get; set; }
            public string Custom5 { get; set; }
            public string Custom6 { get; set; }
            public string Custom7 { get; set; }
            public string Custom8 { get; set; }
            public string Custom9 { get; set; }
        }
    }
}
