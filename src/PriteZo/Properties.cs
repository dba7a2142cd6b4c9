using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace PriteZo
{
    [GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Properties
    {
        [JsonProperty("CaseID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CaseID { get; set; }
        
        [JsonProperty("PID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PID { get; set; }
    }
}
