/*
 * Converts Kendo sort descriptors into SortModel and SortCollection through implicit operators,
 * keeps only entries that name a field and defaults a missing direction to "asc".
 */
using System.Runtime.Serialization;
using Pelmevia.MobileAsset.DTO.Grids;
using System.Collections.Generic;
using Kendo.DynamicLinq;

namespace Pelmevia.MobileAsset.DTO
{
    [DataContractAttribute]
    public class SortModel : Grids.Sort
    {

        public static implicit operator SortModel(Kendo.DynamicLinq.Sort ss)
        {
            // A null sort, or one with an empty Field, converts to null rather than to a model
            // without a field.
            return ss == null || string.IsNullOrEmpty(ss?.Field) ? null : new SortModel {
                Field = ss.Field,
                Dir = ss.Dir ?? "asc",
            };
        }
    }


    public class SortCollection : List<SortModel>
    {
        public static implicit operator SortCollection(List<Kendo.DynamicLinq.Sort> ss)
        {
            SortCollection d = new SortCollection();
            // A null source list gives an empty collection, and entries that are null or have no
            // field are skipped, so the result can be shorter than the input.
            foreach (Kendo.DynamicLinq.Sort s in ss ?? new List<Kendo.DynamicLinq.Sort>())
            {
                if (!string.IsNullOrEmpty(s?.Field)) {
                    d.Add(new SortModel {
                        Field = s.Field,
                        Dir = s.Dir ?? "asc",
                    });
                }
            }
            return d;
        }
    }        
}
