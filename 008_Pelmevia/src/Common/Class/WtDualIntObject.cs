/*
 * A pair of ints that equals another pair only when Id and Value both match; the hash XORs Id with
 * Value shifted right by one bit.
 */
namespace Pelmevia.Common.Class { 
    public class WtDualIntObject {
        public int Id;
        public int Value;

        public override bool Equals(object obj) {
            var rhs = (obj as WtDualIntObject);

            return rhs != null && rhs.Id == this.Id && rhs.Value == this.Value;
        }

        public override int GetHashCode() {
            int h = Id ^ (Value >> 1);
            return h;
        }
    }
}
