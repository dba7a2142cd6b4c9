using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace PriteZo
{
    [GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class GetRecentCase
    {
        [JsonProperty("caseIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> CaseIds { get; set; }
        
        [JsonProperty("customerName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerName { get; set; }
    }
}
