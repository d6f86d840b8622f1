/*
 * Holds an ordered list of substring parts and joins their starting values into one preview
 * string. Each part contributes its number seed, letter seed or fixed text according to its
 * SubstringType, and IsNumeric reports whether all parts are numbers.
 */
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class.Classes;


namespace Pelmevia.MobileAsset.DTO
{
    public class DynamicStringBuilderModel
    {

        #region Data Members

        private List<GenerateNumberStringBuilderModel> _StringBuilderItems;
        private GenerateNumberStringBuilderModel _currentStringBuilder;
        private int _nStringBuilderCount ;

        #endregion

        /// <summary>
        /// Recounted on each read and 0 when the list is null, so it stays current after the list
        /// is replaced.
        /// </summary>
        public int StringBuilderCount
        {
            get
            {
                if(_StringBuilderItems != null)
                {
                    _nStringBuilderCount = _StringBuilderItems.Count;
                }
                else
                {
                    _nStringBuilderCount = 0;
                }
                return _nStringBuilderCount;
            }
        }

        public List<GenerateNumberStringBuilderModel> StringBuilderItems
        {
            get { return _StringBuilderItems; }
            set { _StringBuilderItems = value; }
        }

        public GenerateNumberStringBuilderModel CurrentStringBuilder
        {
            get { return _currentStringBuilder; }
            set { _currentStringBuilder = value; }
        }

        public TypeOfGeneratedNumber NumberType { get; set; }
        public int? ItemId { get; set; }
        public string FormatSring { get; set; }
        public bool IsDefaultNumber { get; set; }

        #region Constructor

        public DynamicStringBuilderModel()
        {
            _StringBuilderItems = new List<GenerateNumberStringBuilderModel>();
            _currentStringBuilder = new GenerateNumberStringBuilderModel();
        }
        #endregion
        #region Business Method
        /// <summary>
        /// Requires StringBuilderItems and each part's matching sub-model to be non-null. Parts are
        /// appended in list order, and a SubstringType other than the three handled cases adds
        /// nothing. E.g. an Alphabet part with seed "AB" followed by a StaticString part "-" gives
        /// "AB-".
        /// </summary>
        public string GetContentGenerated()
        {
            string sContent = string.Empty;
            string sBuilder = string.Empty;
            for (int i = 0; i < StringBuilderItems.Count; i++)
            {
                sContent = string.Empty;
                GenerateNumberStringBuilderModel model = StringBuilderItems[i];
                switch (model.SubstringType)
                {
                    case SubstringType.Number:
                        sContent = model.DynamicSerialNumberM.StartAtSeed.ToString();
                        break;
                    case SubstringType.Alphabet:
                        sContent = model.DynamicSerialAlphaM.StartAtSeed.ToString();
                        break;
                    case SubstringType.StaticString:
                        sContent = model.DynamicStaticStringM.DisplayValue.ToString();
                        break;
                    case SubstringType.None:
                        break;
                }

                sBuilder += sContent;
            }
            return sBuilder;
        }

        public bool IsNumeric()
        {
           // Also true for an empty list, because Any finds no non-number part.
           return !StringBuilderItems.Any(t => t.SubstringType != SubstringType.Number);
        }
        #endregion
    }
}
