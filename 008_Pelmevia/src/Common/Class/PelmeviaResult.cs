using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// What a web API call returns: the data and the messages about it. The Has* flags are worked
    /// out from the messages; they are written to JSON for clients that only look at them.
    /// </summary>
    [Serializable]
    public class PelmeviaResult<T> : IPelmeviaResult
    {
        public T Data { get; set; }
        public List<WtResult> Messages { get; set; } = new List<WtResult>();
        public Int64? TotalRecordsLongCount { get; set; }
        public Int64? BatchNumber { get; set; }
        public bool HasSuccessWithMoreDataRemaining { get; set; }

        public bool HasError => Messages?.Any(m => m != null && m.HasError()) == true;
        public bool HasMessage => Messages?.Count > 0;
        public bool HasHttpError => Messages?.Any(m => m != null && m.HttpStatusCode >= PelmeviaHttpStatusCodes.BadRequest) == true;

        public void AddMessage(WtResult message, [CallerFilePath] string sourceFile = null, [CallerMemberName] string callerMember = null, [CallerLineNumber] int lineNumber = 0)
        {
            (Messages ?? (Messages = new List<WtResult>())).Add(message);
        }

        public object GetData()
        {
            return Data;
        }

        public void KeepErrorMessagesOnlyIfHasError()
        {
            if (HasError) Messages.RemoveAll(m => m == null || !m.HasError());
        }
    }
}
