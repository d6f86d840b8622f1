/*
 * A reason code for a recovery, with a language label, an optional sort order and a record status,
 * scoped to an application. The application id can be filled once through SetApplicationId.
 */
namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System;
    
   
#endregion

   public class WtRecoverReason: IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
   {
		/// <summary>
		/// Starts at 0, which SetApplicationId treats as not yet assigned.
		/// </summary>
		private short _fldApplicationId = 0;
		#region Methods
        public virtual WtApplicationId GetApplicationId()
        {
            // This is a plain cast, so a short with no named enum member comes back as that bare
            // numeric value.
            return ((WtApplicationId)this.ApplicationId);
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Stores the value only while ApplicationId is still 0 and the value is not None. Once
            // the id is non-zero, later calls do nothing. Writing ApplicationId directly skips
            // this guard.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
				ApplicationId = (short)newValue;
        }
		#endregion
		#region Properties

		[XmlIgnore]
		public virtual int Id
		{
			get { return this.RecoverReasonId; }
			set { this.RecoverReasonId = value; }
		}

        public int RecoverReasonId
		{
			 get; set;
		}

        public short ApplicationId
		{
			 get { return _fldApplicationId; }
			 set { _fldApplicationId = value; }
		}

        public string RecoverReasonCode
		{
			 get; set;
		}

        public string RecoverReasonLangLabel
		{
			 get; set;
		}

        public Nullable<int> RecoverReasonSortOrder
		{
			 get; set;
		}

        public short RecoverReasonRecordStatus
		{
			 get; set;
		}
		#endregion
   }

}
