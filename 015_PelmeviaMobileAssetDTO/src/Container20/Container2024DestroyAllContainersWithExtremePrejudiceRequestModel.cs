using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Security.Policy;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO.Container20
{
    /// <summary>
    /// I do not like it Sam I Am
    /// Only recommended by javascript developers.
    ///    ________________
    ///	  |                |/
	///	  |   equivalence  |   🠖
    ///    ‾-_/^^^^^^^^^^
    ///    but I'm not big mad about. here's one thing for you to read... I chose to use a DTO when our Linq query creates results that
    ///    has already guarenteed basic type errosr are value.
    ///    REASON ERRORS CANNOT OCCUR beyond these volated by C# specification  or EF compatibility
    ///    1) null strings
    ///    2) un-instances lists or dictionaries (we dont usually allow null list and dictionary definitions - we zero out
    ///    3) empty strings
    ///    4) valid np values for integers - in the case of integers we even have a "safe and standard" integer or long integer list
    ///        that's less prone to crupping up issue with coding and data retrieval; it'll be zero or less than zero [minvalue] instead of something different.
    /// </summary>
    public class Container2024DestroyAllContainersWithExtremePrejudiceRequestModel
    {
        /// <summary>
        /// Note recorded on containers that are disposed.
        /// </summary>
        public string ContainerDisposeNote { get; set; }

        /// <summary>
        /// Note recorded on items that are not containers.
        /// </summary>
        public string NonContainerDisposeNote { get; set; }

        /// <summary>
        /// By default this is false because many asset are sub-assets and their destruction shouldnt prejudce their parent containers' accountability.
        /// </summary>
        public virtual bool ShouldDestroySpecifiedParentContainers { get; set; } = false;

        /// <summary>
        /// Containers to destroy, chosen by license plate number.
        /// </summary>
        public virtual List<string> ContainerLicensePlateNumbers { get; set; }



        /// <summary>
        /// If a query by the alias target utility is on port 12005 then this server is for queries against the core trackBy system (specifically, non-exclusive to, any object/item/etc)
        /// and for the aliasing service considers groupingTags to be TrackByIdent32 record objects.
        /// </summary>
        public virtual List<int> ContainerTrackbyIdent32AlternativeList { get; set; }



        /// <summary>
        /// Tag values that identify items when no license plate is given.
        /// </summary>
        public virtual string TagValueSerialNumberOnInvoice { get; set; }

        public virtual string TagValueReferenceNumber { get; set; }
        public virtual string TagValueSupplierNumber { get; set; }
        public virtual string TagValueCustomerNumber { get; set; }
        public virtual string TagValueCustom1 { get; set; }
        public virtual string TagValueCustom2 { get; set; }
        public virtual string TagValueCustom3 { get; set; }
        public virtual string TagValueCustom4 { get; set; }
        public virtual string TagValueCustom5 { get; set; }
        public virtual string TagValueCustom6 { get; set; }
        public virtual string TagValueCustom7 { get; set; }
        public virtual string TagValueCustom8 { get; set; }
        public virtual string TagValueCustom9 { get; set; }

    }
}
