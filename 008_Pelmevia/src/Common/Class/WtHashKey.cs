/*
 * Pairs an integer id with a name for use as a hash key. Two keys are equal when the ids match and
 * the names are either both null or equal strings. The hash XORs the id hash with the name hash,
 * using 0 for a null name, so equal keys hash alike. ToString returns only the name. Both
 * properties are settable, so a key changed while stored in a hash-based collection will not be
 * found again.
 */
namespace Pelmevia.Common.Class
{
   public class WtHashKey {

        #region Members.
        private int nID;
        private string sName;
        #endregion

        #region Constructors.
        public WtHashKey() {
            nID = 0;
            sName = "";
        }

        public WtHashKey(int id, string name) {
            this.nID = id;
            this.sName = name;
        }
        #endregion

        #region Properties.
        public int Id {
            get { return this.nID; }
            set { nID = value; }
        }

        public string Name {
            get { return sName; }
            set { sName = value; }
        } 
        #endregion

        #region Overrides.
        public override string ToString() {
            return sName;
        }

        public override int GetHashCode() {
            return this.nID.GetHashCode() ^ (sName != null ? sName.GetHashCode() : 0);
        }

        public override bool Equals(object obj) {

            if (obj != null && obj is WtHashKey) {
                var wtHash = (WtHashKey)obj;
                if (wtHash.nID == nID) {
                    if (wtHash.sName == null && this.sName == null)
                        return true;

                    if (wtHash.sName != null && this.sName != null)
                        if (wtHash.sName == this.sName)
                            return true;
                }
            }

            return false;
        } 
        #endregion
    }
}
