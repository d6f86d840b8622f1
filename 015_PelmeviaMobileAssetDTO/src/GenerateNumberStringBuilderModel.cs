/*
 * Describes one segment of a generated identifier: its kind, the sub-model that supplies its
 * content (number, letters, date-time or fixed text) and characters to add before or after it. The
 * add-before, add-after, ignore-if-blank and error members raise OnSubStringPropertyChanged when
 * their value actually changes, so a listener can react to edits. The name and sub-model setters
 * store silently. DynamicStringBuilderModel reads only the sub-model that matches SubstringType.
 */
using System;
using Pelmevia.Common.Class.Classes;


namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// This Model is commonly used for generating serial/alphabet/staticstring number/serial
    /// </summary>
    public class GenerateNumberStringBuilderModel
    {
        #region Data Members
        private string _substringName;
        private bool _bAddBefore = false;
        /// <summary>
        /// Public backing field for AddBeforeChar; writing it directly skips the change event.
        /// </summary>
        public string SAddBeforeChar;
        /// <summary>
        /// Public backing field for AddAfter; writing it directly also skips the event.
        /// </summary>
        public bool BAddAfter = false;
        private bool _bIgnoreIfPrevBlank = false;
        private DateTimeCalculatorModel _dynamicDateTimeM;
        private StaticStringCalculatorModel _dynamicStaticStringM;
        #endregion

        #region Public Properties

        public TypeOfGeneratedNumber TypeofGeneratedNumber { get; set; }
        public Guid Id { get; set; }


        public string SubStringName
        {
            get
            {
                return _substringName;
            }
            set
            {
                // Stores only on change, and raises no event for the name.
                if (_substringName != value)
                {
                    _substringName = value;
                }
            }
        }

        public SubstringType SubstringType { get; set; }

        /// <summary>
        /// A numeric seed on the segment itself, separate from the string StartAtSeed of
        /// AlphabetCalculatorModel.
        /// </summary>
        public double StartAtSeed { get; set; }

        public bool AddBefore
        {
            get
            {
                return _bAddBefore;
            }
            set
            {
                // Raises the event only when the value differs, so assigning the current value is
                // silent; the sender is this segment.
                if (_bAddBefore != value)
                {
                    _bAddBefore = value;
                    if (OnSubStringPropertyChanged != null)
                    {
                        OnSubStringPropertyChanged(this);
                    }
                }
            }
        }

        public string AddBeforeChar
        {
            get
            {
                return SAddBeforeChar;
            }
            set
            {
                if (SAddBeforeChar != value)
                {
                    SAddBeforeChar = value;
                    if (OnSubStringPropertyChanged != null)
                    {
                        OnSubStringPropertyChanged(this);
                    }
                }
            }
        }

        public bool AddAfter
        {
            get
            {
                return BAddAfter;
            }
            set
            {
                if (BAddAfter != value)
                {
                    BAddAfter = value;
                    if (OnSubStringPropertyChanged != null)
                    {
                        OnSubStringPropertyChanged(this);
                    }
                }
            }
        }

        /// <summary>
        /// Backing store for AddAfterChar; setting it directly raises no event.
        /// </summary>
        public string SAddAfterChar { get; set; }

        public string AddAfterChar
        {
            get
            {
                return SAddAfterChar;
            }
            set
            {
                if (SAddAfterChar != value)
                {
                    SAddAfterChar = value;
                    if (OnSubStringPropertyChanged != null)
                    {
                        OnSubStringPropertyChanged(this);
                    }
                }
            }
        }

        public bool IgnoreIfPrevBlank
        {
            get
            {
                return _bIgnoreIfPrevBlank;
            }
            set
            {
                if (_bIgnoreIfPrevBlank != value)
                {
                    _bIgnoreIfPrevBlank = value;
                    if (OnSubStringPropertyChanged != null)
                    {
                        OnSubStringPropertyChanged(this);
                    }
                }
            }
        }

        public bool IsDefultNumber { get; set; }

        /// <summary>
        /// Private property used as the backing store for DynamicSerialAlphaM.
        /// </summary>
        private AlphabetCalculatorModel _dynamicSerialAlphaM { get; set; }
        public AlphabetCalculatorModel DynamicSerialAlphaM
        {
            get
            {
                return _dynamicSerialAlphaM;
            }
            set
            {
                // Compares references; replacing the model raises no event, and edits made inside
                // the model are not reported by this segment.
                if (_dynamicSerialAlphaM != value)
                {
                    _dynamicSerialAlphaM = value;
                }
            }
        }

        private NumberCalculatorModel _dynamicSerialNumberM { get; set; }
        public NumberCalculatorModel DynamicSerialNumberM
        {
            get
            {
                return _dynamicSerialNumberM;
            }
            set
            {
                if (_dynamicSerialNumberM != value)
                {
                    _dynamicSerialNumberM = value;
                }
            }
        }

        public DateTimeCalculatorModel DynamicDateTimeM
        {
            get
            {
                return _dynamicDateTimeM;
            }
            set
            {
                if (_dynamicDateTimeM != value)
                {
                    _dynamicDateTimeM = value;
                }
            }
        }

        public StaticStringCalculatorModel DynamicStaticStringM
        {
            get
            {
                return _dynamicStaticStringM;
            }
            set
            {
                if (_dynamicStaticStringM != value)
                {
                    _dynamicStaticStringM = value;
                }
            }
        }

        private bool _bHasError = false;

        public bool HasError
        {
            get { return _bHasError; }
            set
            {
                if (_bHasError != value)
                {
                    _bHasError = value;
                    if (OnSubStringPropertyChanged != null)
                    {
                        OnSubStringPropertyChanged(this);
                    }
                }
            }
        }

        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string _sErrorDescription = string.Empty;

        public string ErrorDescription
        {
            get { return _sErrorDescription; }
            set
            {
                if (_sErrorDescription != value)
                {
                    _sErrorDescription = value;
                    if (OnSubStringPropertyChanged != null)
                    {
                        OnSubStringPropertyChanged(this);
                    }
                }
            }
        }

        /// <summary>
        /// Listeners receive the changed segment as sender and must inspect it to learn what
        /// changed.
        /// </summary>
        public delegate void OnSubStringPropertyChangedHandler(object sender);
        public event OnSubStringPropertyChangedHandler OnSubStringPropertyChanged;

        #endregion

        #region Constructor
        /// <summary>
        /// Runs through the setters, but no handler can be attached yet, so no event fires.
        /// AddAfter and AddBefore already equal false; the two char properties change from null to
        /// "None", the enum member's name.
        /// </summary>
        public GenerateNumberStringBuilderModel()
        {
            AddAfter = false;
            AddAfterChar = AddCharAfterBeforeType.None.ToString();
            AddBefore = false;
            AddBeforeChar = AddCharAfterBeforeType.None.ToString();
        }
        #endregion
    }
}
