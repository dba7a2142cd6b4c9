using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace PriteZo
{
    [GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class AddCaseExample
    {
        [JsonProperty("properties", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Properties2 Properties { get; set; }
    }
}
