namespace Pelmevia.Common.Class
{
   /// <summary>
   /// Holds a value and an optional field name, and converts implicitly to the held value.
   /// </summary>
   public class WtGridItem<T> {
        public T Data { get; set; }
        public string FieldName { get; set; }

        public WtGridItem() { }

        public WtGridItem(T d) {
            Data = d;
        }

        public WtGridItem(T d, string sFieldName) {
            Data = d;
            FieldName = sFieldName;
        }

        // allow these to behave as the respective list-type it contains which allows this object to pretend to be the item it contains:
        // WtGridItem<List<string>> someObject; ... contains a list of strings:
        // return as List<string> = someObject;
        public static implicit operator T(WtGridItem<T> thiiis) {
            // Converting a null WtGridItem throws NullReferenceException, because Data is read
            // without a check.
            return thiiis.Data;
        }
    }
}
