using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Provide easy, reliable service discovery from our rest server to all our clients that use our rest services.
    /// Object that contains the final results of a Asset request method.
    /// </summary>
    public class PelmeviaResponse
    {
        /// <summary>
        /// Details that are associated with success or an exception
        /// </summary>
        public object Data { get; set; }
        
        /// <summary>
        /// Detailed message associated with any errors
        /// </summary>
        public List<WtResult> Messages { get; set; }

        /// <summary>
        /// Used when multiple steps are required for retrieving data, allows the client to signal that follow up is needed
        /// While this can be client driven, when we have server driven follow-ups
        /// this is informative so the client has some idea what is happening server-side
        /// </summary>
        public long? BatchNumber { get; set; }

        /// <summary>
        /// Aggregation of the total records returned, this should be used instead of simply the count of what was returned
        /// </summary>
        public long? TotalRecordsLongCount { get; set; }


        /// <summary>
        /// Used to inform the client the client that all the data was not returned and awaiting another service
        /// to return the remaining set.
        /// </summary>
        public bool HasSuccessWithMoreDataRemaining { get; set; }

        /// <summary>
        /// Quick way to see if we have an error, useful for clients that don't support deserializiation of objects
        /// or want something quick to check when debugging.
        /// </summary>
        public bool HasError { get; set; }

        /// <summary>
        /// Quick way to see if we have a message, useful for clients that don't support deserializiation of objects
        /// or want something quick to check when debugging.
        /// </summary>
        public bool HasMessage { get; set; }

        /// <summary>
        /// Quick way to see if there is an underlying http error, uselful for clients that dont support deserialization
        /// of objects or want something quick to check when debugging.
        /// </summary>
        public bool HasHttpError { get; set; }


    }

}
