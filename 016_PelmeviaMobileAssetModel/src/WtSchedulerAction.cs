/*
 * Holds one scheduler action record: a key prefix, group, key, short operation text, a data string
 * and a row version. Id reads and writes SchedulerActionId, so code that works through the
 * single-key interface reaches the same key.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSchedulerAction : Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity  // Table 'wt_scheduler_action'
    {

		#region Implementation of IDatabaseSingleKeyIdentity

		[XmlIgnore] // the real PK (SchedulerActionId) will get serialized
        public virtual int Id 
        { 
            get {	                
                return this.SchedulerActionId;
			}
            // Setting Id writes SchedulerActionId directly and nothing else stores it, so the two
            // always hold the same value.
            set { 
                this.SchedulerActionId = value;
			}
			
        }

        #endregion

		public int SchedulerActionId { get; set; } // int(11)
		public string SchedulerActionKeyPrefix { get; set; } // varchar(45)
		public string SchedulerActionGroup { get; set; } // varchar(45)
		public string SchedulerActionKey { get; set; } // varchar(45)
		public string SchedulerActionOperation { get; set; } // varchar(5)
		public string SchedulerActionData { get; set; } // varchar(255)
		public byte[] SchedulerActionRowVersion { get; set; } // timestamp
    } // WtSchedulerAction
} // Pelmevia.MobileAsset.Model
