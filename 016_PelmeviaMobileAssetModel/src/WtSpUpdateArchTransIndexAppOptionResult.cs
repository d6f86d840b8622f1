/*
 * Plain holder of application-option fields with no logic. ApplicationId alone uses a backing
 * field, initialized to 0, and every string starts as null.
 */
using System;

namespace Pelmevia.MobileAsset.Model

{ 	using Pelmevia.Common.Interface;


	public class WtSpUpdateArchTransIndexAppOptionResult 
	{
		public string AppOptionCode
		{
			get;
			set;
		}
		public short ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		private short _fldApplicationId = 0;

		public short AppOptionRecordStatus
		{
			get;
			set;
		}
		public string AppOptionDescription
		{
			get;
			set;
		}
		public string AppOptionValue
		{
			get;
			set;
		}
		public string OLDVALUE
		{
			get;
			set;
		}
	}
}
