/*
 * InsertRecordModel wraps a Properties object of string fields, so the data sits one level down
 * under properties rather than at the top level. Every field, including temperature, checkin and
 * photo, is an unparsed string with no validation.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Solrotia.Cognitec.Core.Models
{
    public class Properties
    {
     
        public string name { get; set; }
        public string contactnumber { get; set; }
        public string temperature { get; set; }
        public string customername { get; set; }
        public string recordedbyuser { get; set; }
        public string customerid { get; set; }
        public string ethnicity { get; set; }
        public string gender { get; set; }
        public string keepcase { get; set; }
        public string gallery { get; set; }
        public string gps { get; set; }
        public string exposure { get; set; }
        public string symptoms { get; set; }
        public string deviseid { get; set; }
        public string pid { get; set; }
        public string checkin { get; set; }
        public string photo { get; set; }
        public string case_id { get; set; }
    }

    public class InsertRecordModel
    {
        /// <summary>
        /// properties defaults to null, so it must be assigned a Properties instance before any of
        /// its fields can be set.
        /// </summary>
        public Properties properties { get; set; }
    }
}
