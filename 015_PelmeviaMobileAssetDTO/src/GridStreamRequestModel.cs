using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// <see cref="GridStreamRequestModel"/> sub class of <see cref="GridRequestModel"/>
    /// </summary>
    [Serializable]
    [DataContract]
    public class GridStreamRequestModel : GridRequestModel
    {
        /// <summary>
        /// based on grid field display title by grid anme (title list)
        /// </summary>
        [DataMember]
        public KeyValuePair<string, string>[] FieldTitles { get; set; }
        /// <summary>
        /// next row for stream header
        /// </summary>
        public Func<Task> NextRecordAsync = null;


        /// <summary>
        /// do out to WriteLineAsync
        /// </summary>
        public Action<string> WriteField = null;
    }
}
