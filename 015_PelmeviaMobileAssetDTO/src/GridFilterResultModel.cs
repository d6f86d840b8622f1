/*
 * Holds the rows of one grid-filter result and turns them into objects of the caller's chosen
 * shape. Rows sit in two lists: ModelsWithDynamicCustomFields holds per-row name/value
 * dictionaries, and StaticModelsNoCustomFields holds typed models. Metadata describes each column
 * and marks non-static columns as custom fields. InitFromStronglyTypedDataModels fills the
 * dictionary list and Metadata from typed objects. AsStronglyTypedModels and
 * AsDynamicExpandoObjects both send every row through a transform in AsDataTransferObjects,
 * dictionary rows first, and AsStronglyTypedModels reads Metadata whenever the target type has a
 * property that can take a List of DcfValueInfo.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.PropertyDescriptors;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.DTO.Grids;
using Kendo.DynamicLinq;
using System.Dynamic;

namespace Pelmevia.MobileAsset.DTO
{
    public class GridFilterResultModel<TModel>
        where TModel : class, new()
    {

        /// <summary>
        /// Returns this so calls can be chained, and changes nothing on a null list. Every property
        /// of T becomes a Metadata entry marked Static with a zero counter, so
        /// AsStronglyTypedModels later builds no custom-field values from these columns.
        /// </summary>
        public virtual GridFilterResultModel<TModel> InitFromStronglyTypedDataModels<T>(List<T> materializedDataTransferObjectList)
           where T : class
        {
            if (materializedDataTransferObjectList != null)
            {

                PropertyDescriptorDictionary propertyDescriptors = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(T));

                Metadata = new List<GridFilterResultModel<object>.MetadataItem>();

                Metadata = propertyDescriptors.Values.Select(xx => new GridFilterResultModel<object>.MetadataItem {
                        PropertyName = xx.Name,
                        ClrFullTypeName = xx.PropertyType.FullName,
                        DCFType = Pelmevia.MobileAsset.Common.DataType.Static,
                        ValueCounter = 0
                    }).ToList();

                // Null elements are dropped, so three items with one null give two dictionaries.
                var materializedDataTransferObjects = materializedDataTransferObjectList.Where(xx => xx != null).Select(xx => new { xx = xx, @new = new InvariantCultureIgnoreCaseDictionary() }).ToList();


                ModelsWithDynamicCustomFields = materializedDataTransferObjects.Select(
                        (data) =>
                        {
                            InvariantCultureIgnoreCaseDictionary d = data.@new;
                            // Each item's property values go into the fresh dictionary paired with
                            // it in the step above.
                            d.AddShallowObjectPropertyValues(data.xx);
                            return d;
                        }).ToList();
            }

            return this;
        }

        /// <summary>
        /// Stays -1 until a caller sets it.
        /// </summary>
        public int SuccessfulMatchFilterIndex0 { get; set; } = -1;


        public GridFilterResultModel()
        {
            // Only the trace list is created up front; the row lists and Metadata start null, and
            // AsDataTransferObjects treats null row lists as empty.
            DbgTraceMessages = new List<string>();
        }

        public virtual long? TotalCount { get; set; }

        /// <summary>
        /// Returns defaultValue, -1 unless given, when no total was recorded.
        /// </summary>
        public long GetTotalCountFromPriorFetch(long defaultValue = -1)
        {
            return TotalCount ?? defaultValue;
        }

        public string OriginatingModelTypeAssemblyQualifiedName { get; set; }
        public string OriginatingModelFullTypeName { get; set; }

        public List<InvariantCultureIgnoreCaseDictionary> ModelsWithDynamicCustomFields { get; set; }
        public List<TModel> StaticModelsNoCustomFields { get; set; }

        /// <summary>
        /// Typed with the object-based MetadataItem, so every closed form of this class shares one
        /// item type.
        /// </summary>
        public List<GridFilterResultModel<object>.MetadataItem> Metadata { get; set; }

        public List<string> DbgTraceMessages { get; set; }

        /// <param name="predicate">Optional predicate against the DTO. DTO is null if the predicate evaluates to false.</param>
        public virtual List<TDtoModel> AsStronglyTypedModels<TDtoModel>(Func<TDtoModel, bool> predicate)
            where TDtoModel : class, new()
        {
            var props = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(TDtoModel)).Values;
            var scalarConverter = new PrimitiveScalarConverter(false);
            Func<object, TDtoModel> transform = (object x) =>
            {

                List<DcfValueInfo> dtoDcfValues = new List<DcfValueInfo>();
                PropertyDescriptor entityDcfPropInfo = null;

                // A row already of the target type is kept as is and only goes through the
                // predicate; any other non-null row is copied into a new instance.
                TDtoModel newModel = x as TDtoModel;

                if (x != null && newModel == null)
                {

                    var dict = (x as IDictionary<string, object>);
                    // Rows that are not dictionaries, such as typed models from
                    // StaticModelsNoCustomFields, are read through their properties into an
                    // ExpandoObject.
                    dict = dict ?? ExpandoExtensionMethods.AddProperties(new ExpandoObject(), x);
                    // Dynamic ExpandObject implements IDictionary<string, object>

                    newModel = new TDtoModel();

                    foreach (PropertyDescriptor prop in props)
                    {
                        // Read-only properties are never written, but they are still checked below
                        // as the custom-field target.
                        if (!prop.IsReadOnly)
                        {
                            string propertyName = prop.Name;
                            object value;
                            if (dict.TryGetValue(propertyName, out value))
                            {
                                value = scalarConverter.ConvertFromUnknownType(value, prop.PropertyType);
                                // A converted null leaves the property at its constructor default
                                // rather than overwriting it.
                                if(value != null)
                                  prop.SetValue(newModel, value);
                            }
                        }

                        // If several properties accept a List of DcfValueInfo, the last one in
                        // descriptor order is used.
                        if (prop.PropertyType.IsAssignableFrom(dtoDcfValues.GetType()))
                            entityDcfPropInfo = prop;

                    }

                    if (entityDcfPropInfo != null)
                    {

                        // Only non-static Metadata columns present in this row become entries.
                        // Each Select wraps the previous anonymous object in m, so a.m.m.m.m is
                        // the MetadataItem and a.m.m.s is the text. A value fills at most one
                        // slot, chosen by its runtime type: a string goes to DcfTextValue, a
                        // DateTime to DcfDateValue and a decimal to DcfNumberValue. A boxed int
                        // fills none, because "as decimal?" does not convert it.
                        dtoDcfValues = Metadata
                            .Where(m => !m.IsStatic && dict.ContainsKey(m.PropertyName))
                            .Select(m => new
                            {
                                m = m,
                                o = dict[m.PropertyName]
                            })
                            .Select(a => new
                            {
                                m = a,
                                s = a.o as string
                            })
                            .Select(a => new
                            {
                                m = a,
                                d = a.m.o as DateTime?
                            })
                            .Select(a => new
                            {
                                m = a,
                                n = a.m.m.o as decimal?
                            })
                            .Select(a => new DcfValueInfo
                            {
                                DcfLabel = a.m.m.m.m.PropertyName,
                                DCFDataType = a.m.m.m.m.DCFType,
                                DcfTextValue = a.m.m.s,
                                DcfDateValue = a.m.d,
                                DcfNumberValue = a.n
                            })
                            .ToList();

                        entityDcfPropInfo.SetValue(newModel, dtoDcfValues);
                    }
                }

                // A null row or a false predicate gives null, and AsDataTransferObjects leaves
                // that row out. The predicate also receives null when the row itself is null.
                return (predicate == null || predicate(newModel))
                    ? newModel
                    : null;
            };

            List<TDtoModel> models =  AsDataTransferObjects(transform);

            return models;
        }

        /// <param name="predicate">Optional predicate against the DTO. DTO is null if the predicate evaluates to false.</param>
        public virtual List<ExpandoObject> AsDynamicExpandoObjects(Func<ExpandoObject, bool> predicate)
        {
            Func<object, ExpandoObject> transform = (object x) =>
            {
                var newModel = x as ExpandoObject;
                if (x != null && newModel == null)
                {
                    // Only rows that are not already ExpandoObjects get their properties copied
                    // into a new one.
                    newModel = new ExpandoObject().AddProperties(x);
                }
                return ((predicate == null || predicate(newModel))
                    ? newModel
                    : null);
            };

            List<ExpandoObject> a  = AsDataTransferObjects(transform);

            return a;
        }


        /// <summary>
        /// Applies transform to each dictionary row and then each static row, keeps the order
        /// within each list and drops null results. A null transform becomes a plain cast, which
        /// throws InvalidCastException for a non-null row that is not a TUserModel.
        /// </summary>
        protected virtual List<TUserModel> AsDataTransferObjects<TUserModel>(Func<object, TUserModel> transform)
            where TUserModel : class
        {
            List<TUserModel> a = new List<TUserModel>();

            if (transform == null)
                transform = (object xx) => (TUserModel)xx;

            var moreOptionalFirsts = this.ModelsWithDynamicCustomFields;

            // A null list counts as zero rows, so either list may stay unset.
            int count = (moreOptionalFirsts != null) ? moreOptionalFirsts.Count : 0;
            for (int x = 0; x < count; x++)
            {
                TUserModel newModel = transform(moreOptionalFirsts[x]);

                if (newModel != null)
                {
                    a.Add(newModel);
                }
            }

            var staticNoCustomProps = this.StaticModelsNoCustomFields;
            count = (staticNoCustomProps != null) ? staticNoCustomProps.Count : 0;
            for (int x2 = 0; x2 < count; x2++)
            {
                TUserModel newModel = transform(staticNoCustomProps[x2]);

                if (newModel != null)
                {
                    a.Add(newModel);
                }
            }

            return a;
        }


        public bool HasSuccessWithMoreDataRemaining { get; set; }

        public class MetadataItem
        {
            public string PropertyName { get; set; }
            public string ClrFullTypeName { get; set; }
            /// <summary>
            /// Any DataType other than Static marks a custom field, and only those columns feed
            /// DcfValueInfo lists.
            /// </summary>
            public bool IsStatic { get { return DCFType == DataType.Static; } }

            public DataType DCFType { get; set; }
            public long ValueCounter { get; set; }
        }
    }


    /// <summary>
    /// Non-generic shorthand for the object-typed form.
    /// </summary>
    public class GridFilterResultModel : GridFilterResultModel<object>
    {
    }
}
