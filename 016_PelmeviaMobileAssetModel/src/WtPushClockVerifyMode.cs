/*
 * A lookup row naming a clock verify mode, keyed by VerifyModeId, with a record status.
 */
namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
    
   
#endregion

   public class WtPushClockVerifyMode: IPelmeviaEntity, IDatabaseSingleKeyIdentity
   {
		#region Properties

		/// <summary>
		/// Id shares storage with VerifyModeId; XmlIgnore keeps XML output to the one key.
		/// </summary>
		[XmlIgnore]
		public virtual int Id
		{
			get { return this.VerifyModeId; }
			set { this.VerifyModeId = value; }
		}

        public int VerifyModeId
		{
			 get; set;
		}

        public string VerifyModeName
		{
			 get; set;
		}

        public short RecordStatus
		{
			 get; set;
		}
		#endregion
   }

}
