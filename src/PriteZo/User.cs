using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace PriteZo
{
    [GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class User
    {
        [JsonProperty("fullname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Fullname { get; set; }
        
        [JsonProperty("is_admin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Is_admin { get; set; }
        
        [JsonProperty("company", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Company { get; set; }
        
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        
        [JsonProperty("username", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Username { get; set; }
        
        [JsonProperty("password", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Password { get; set; }
        
        [JsonProperty("email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }
        
        [JsonProperty("role_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Role_id { get; set; }
        
        [JsonProperty("activated", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Activated { get; set; }
        
        [JsonProperty("banned", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Banned { get; set; }
        
        [JsonProperty("ban_reason", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Ban_reason { get; set; }
        
        [JsonProperty("new_password_key", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object New_password_key { get; set; }
        
        [JsonProperty("new_password_requested", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object New_password_requested { get; set; }
        
        [JsonProperty("new_email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object New_email { get; set; }
        
        [JsonProperty("new_email_key", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object New_email_key { get; set; }
        
        [JsonProperty("last_ip", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Last_ip { get; set; }
        
        [JsonProperty("last_login", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Last_login { get; set; }
        
        [JsonProperty("created", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Created { get; set; }
        
        [JsonProperty("modified", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Modified { get; set; }
        
        [JsonProperty("permission", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Permission { get; set; }
    }
}
