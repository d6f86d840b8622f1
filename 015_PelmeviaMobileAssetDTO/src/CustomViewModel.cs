/*
 * Holds one saved custom view for a form: its id, user id and form id, name, description, type and
 * detail string, audit fields for creator and last updater, and three nullable Cvu-prefixed
 * settings for top placement, default choice and display order.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class CustomViewModel
    {
       public CustomViewModel()
       {
       }

       public int CustomViewId
       {
          get;set;
       }
       
       public string UserId
       {
          get;set;
       }
       
       /// <summary>
       /// Nullable, so null means the setting is not given, which is distinct from false.
       /// </summary>
       public bool? CvuVisibleOnTop
       {
          get;set;
       }
       
       public bool? CvuDefaultView
       {
          get;set;
       }
       
       public short? CvuDisplayOrder
       {
          get;set;
       }
       
       public int FormId
       {
          get;set;
       }
       
       public string CustomViewName
       {
          get;set;
       }
       
       public string CustomViewDesc
       {
          get;set;
       }
       
       /// <summary>
       /// A non-nullable flag kept apart from the nullable CvuDefaultView; the two are read and set
       /// independently.
       /// </summary>
       public bool CustomViewDefault
       {
          get;set;
       }
       
       public short CustomViewType
       {
          get;set;
       }
       
       public string CustomViewDetail
       {
          get;set;
       }
       
       public string CustomViewCreatedBy
       {
          get;set;
       }
       
       public DateTime? CustomViewCreatedDate
       {
          get;set;
       }
       
       public string CustomViewLastUpdatedBy
       {
          get;set;
       }
       
       public DateTime? CustomViewLastUpdatedDate
       {
          get;set;
       }
    }
}
