using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace PriteZo
{
    [GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CasePropertiesSuccessfulResponse
    {
        [JsonProperty("properties", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> Properties { get; set; }
    }
}
