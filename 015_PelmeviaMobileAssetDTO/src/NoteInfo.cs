/*
 * Reduced form of a note, holding only its text, date and user logon, built from a full NoteModel.
 */
using System;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
	#region system models


	/// <summary>
	/// Simplified NoteModel for return from GetAllNotes
	/// </summary>
	public class NoteInfo
	{
		public string NoteText { get; set; }
		public DateTime? NoteDate { get; set; }
		public string UserLogon { get; set; }
		/// <summary>
		/// Needs a written cast such as (NoteInfo)note and copies the three fields; every other
		/// note field is dropped.
		/// </summary>
		public static explicit operator NoteInfo(NoteModel v)
		{
			NoteInfo n = new NoteInfo();
			n.NoteDate = v.NoteDate;
			n.NoteText = v.NoteText;
			n.UserLogon = v.UserLogon;
			return n;
		}
	}
	#endregion system models

}
