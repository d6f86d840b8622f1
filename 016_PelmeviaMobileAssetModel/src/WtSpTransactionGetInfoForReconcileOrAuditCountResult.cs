/*
 * Holds three values as plain auto-properties, with no logic, checks or defaults.
 */
using System;

namespace Pelmevia.MobileAsset.Model

{ 	using Pelmevia.Common.Interface;


	public class WtSpTransactionGetInfoForReconcileOrAuditCountResult 
	{
		public string Status
		{
			get;
			set;
		}
		public Nullable<int> AuditWindowId
		{
			get;
			set;
		}
		public Nullable<int> Query1
		{
			get;
			set;
		}
	}
}
