/*
 * Caches each type's TypeDescriptor properties, wrapped in a PropertyDescriptorDictionary, in one
 * shared concurrent dictionary keyed by Type. Every lookup goes through GetProperties, and
 * ShallowCopyProperties uses two cached dictionaries to copy values between objects by property
 * name.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq.Expressions;
using Pelmevia.Common.Class.PropertyDescriptors;

namespace Pelmevia.Common.Class {
  public static class PropertyDescriptorEx {
    private static ConcurrentDictionary<Type, PropertyDescriptorDictionary> _dictionaryOfTypes = new ConcurrentDictionary<Type, PropertyDescriptorDictionary>();

    public static PropertyDescriptorDictionary GetPropertyDescriptorDictionary(this Type type) { return type != null ? GetProperties(type) : null; }

    public static PropertyDescriptorDictionary GetProperties(object obj)
    {
      PropertyDescriptorDictionary rr = null;
      if (obj != null)
      {
        // A Type argument is used as the key itself, so passing typeof(Foo) and passing a Foo
        // instance share one cache entry.
        var type = (obj as Type) ?? obj.GetType();
        rr = _dictionaryOfTypes.GetOrAdd(type, (key) =>
        {
          var ll1 = TypeDescriptor.GetProperties(key);
          return new PropertyDescriptorDictionary(ll1);
        });
      }
      return rr;
    }

    public static PropertyDescriptorDictionary GetProperties<T>() { return PropertyDescriptorEx.GetProperties(typeof(T)); }

    public static int ShallowCopyProperties<TSource, TDestination>(TSource from, TDestination to)
    {

      // Uses the generic type arguments, not the runtime types of from and to, so properties added
      // by derived classes are not copied.
      var propDestination = GetProperties(typeof(TDestination));
      var propSource = GetProperties(typeof(TSource));
      int exceptionCount = 0;

      foreach (var destPropPair in propDestination)
      {
        var destProp = destPropPair.Value;
        // Read-only destination properties are skipped and not counted.
        if (destProp.IsReadOnly) continue;
        
        var key = destPropPair.Key;
        PropertyDescriptor sourceProp = null;
        if (propSource.TryGetValue(key, out sourceProp) && sourceProp.PropertyType == destProp.PropertyType)
        {
          var sourceValue = sourceProp.GetValue(from);
          destProp.SetValue(to, sourceValue);
        }
        else
        {
          // Counts writable destination properties with no same-named source property or a
          // differing type. For example, int versus int? does not match, so a writable destination
          // with A and B against a source with only A returns 1.
          exceptionCount ++;
        }
      } // destProp rof 


      return exceptionCount;
    }


  }//-	class PropertyDescriptorEx
}
