using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace PriteZo
{
    [GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Response
    {
        [JsonProperty("portrait_ids", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> Portrait_ids { get; set; }
        
        [JsonProperty("state", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? State { get; set; }
        
        [JsonProperty("properties", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Properties3 Properties { get; set; }
    }
}
