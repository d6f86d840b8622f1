/*
 * Maps application result kinds onto HTTP status numbers, with warning 618 (use of an obsolete
 * member) switched off for this file.
 */
#pragma warning disable 618

using System;

namespace Pelmevia.Common.Interface
{
    public enum PelmeviaHttpStatusCodes : int
    {
        OK = 200,
        NoContent = 204,
        Warning = 207,
        /// <summary>
        /// Shares 300 with BusinessLogicError; error: true makes any use of this name fail to
        /// compile, so 300 is written as BusinessLogicError.
        /// </summary>
        [Obsolete("Do not use - reserved for mapping into Warning(s)", true)]
        MultipleChoices = 300,
        BusinessLogicError = 300,
        BadRequest = 400,
        GoneNoLongerAvailable = 410,
        UnprocessableEntity = 422,
        InternalServerError = 500,
        Forbidden = 403,
        NotFound = 404,
        UpgradeRequired = 426,
    }
}
