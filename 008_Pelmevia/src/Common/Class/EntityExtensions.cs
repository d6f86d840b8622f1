using System;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// The EntityExtensions function that the entity Clone methods (016 EntitiesExtensions) call.
    /// </summary>
    public static class EntityExtensions
    {
        /// <summary>
        /// A new T with every writable property of T copied from the entity: scalar values are copied,
        /// collections and related objects are shared with the source. Built from the declared type T,
        /// so a proxy subclass comes back as a plain T. Every caller passes false; a deep copy is
        /// asked for nowhere and is not made.
        /// </summary>
        public static T GetShallowCopy<T>(this T entity, bool deep) where T : class, new()
        {
            if (deep) throw new NotSupportedException("GetShallowCopy makes shallow copies only.");
            return entity.MemberwiseCloneEx();
        }
    }
}
