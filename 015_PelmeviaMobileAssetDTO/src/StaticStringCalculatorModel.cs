/*
 * Holds a fixed display string, empty by default rather than null.
 */
using System;
namespace Pelmevia.MobileAsset.DTO
{
	[Serializable]
	public class StaticStringCalculatorModel
	{
		string _displayValue;
		public string DisplayValue
		{
			get
			{
				return _displayValue;
			}
			set
			{
				_displayValue = value;
			}
		}

		public StaticStringCalculatorModel()
		{
			DisplayValue = string.Empty;
		}

		/// <summary>
		/// Ignores dVal and returns empty text, not DisplayValue.
		/// </summary>
		public string GetContentGenerated(long dVal)
		{ return string.Empty; }
	}
}
