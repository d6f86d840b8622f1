/*
 * One property's name with its previous and current values. It serves as the base of
 * ChangeLogQueryResponseModel.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class PropertyChangeDetail
    {
        public string PropertyName { get; set; }
        public string PreviousValue { get; set; }
        public string CurrentValue { get; set; }
    }
}
