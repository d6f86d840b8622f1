/*
 * Describes a notification component as an id, a name and an optional list of child components of
 * the same type, forming a tree.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class NotificationComponentModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<NotificationComponentModel> ChildComponents { get; set; }

        public NotificationComponentModel()
        {
        }

        /// <summary>
        /// Omitting listChildren leaves ChildComponents null, as the empty constructor does.
        /// </summary>
        public NotificationComponentModel(int id, string name, List<NotificationComponentModel> listChildren = null)
        {
            Id = id;
            Name = name;
            ChildComponents = listChildren;
        }

    }
}
