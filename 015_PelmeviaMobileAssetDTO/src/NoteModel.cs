/*
 * Serializable note record holding text, an optional date and the author's logon; it can be built
 * empty or from a WtNote.
 */
using System;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    [MobileApi]
    public class NoteModel
    {
        public NoteModel()
        {
        }

        /// <summary>
        /// Reads note.User.UserLogon, so both note and its User must be non-null or a
        /// NullReferenceException follows.
        /// </summary>
        public NoteModel(WtNote note)
        {
            NoteText = note.NoteText;
            NoteDate = note.NoteDate;
            UserLogon = note.User.UserLogon;
        }

        public string NoteText { get; set; }
        public DateTime? NoteDate { get; set; }
        public string UserLogon { get; set; }
    }
}
