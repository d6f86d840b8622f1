/*
 * Two attributes that each store one value given at construction, a status code or a default
 * message, which can be read through public getters.
 */
using System;

namespace Pelmevia.Common.Interface
{
    public class EnumHttpStatusCode : Attribute
    {
        public PelmeviaHttpStatusCodes HttpStatusCode { get; private set; }
        public EnumHttpStatusCode(PelmeviaHttpStatusCodes code) { HttpStatusCode = code; }
    }
    public class EnumDefaultMessage : Attribute
    {
        public string DefaultMessage { get; private set; }
        public EnumDefaultMessage(string message) { DefaultMessage = message; }
    }

}
