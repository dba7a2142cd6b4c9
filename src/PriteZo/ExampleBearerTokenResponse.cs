using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace PriteZo
{
    [GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ExampleBearerTokenResponse
    {
        [JsonProperty("access_token", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Access_token { get; set; }
        
        [JsonProperty("token_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Token_type { get; set; }
        
        [JsonProperty("expires_in", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Expires_in { get; set; }
        
        [JsonProperty("scope", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Scope { get; set; }
    }
}
