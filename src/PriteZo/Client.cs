using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace PriteZo
{
    [GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Client
    {
        [JsonProperty("co_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Co_id { get; set; }
        
        [JsonProperty("company_ref", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Company_ref { get; set; }
        
        [JsonProperty("individual", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Individual { get; set; }
        
        [JsonProperty("lead_stage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Lead_stage { get; set; }
        
        [JsonProperty("is_lead", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Is_lead { get; set; }
        
        [JsonProperty("stage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Stage { get; set; }
        
        [JsonProperty("transaction_value", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Transaction_value { get; set; }
        
        [JsonProperty("company_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Company_name { get; set; }
        
        [JsonProperty("primary_contact", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Primary_contact { get; set; }
        
        [JsonProperty("company_email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Company_email { get; set; }
        
        [JsonProperty("company_website", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Company_website { get; set; }
        
        [JsonProperty("company_phone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Company_phone { get; set; }
        
        [JsonProperty("company_mobile", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Company_mobile { get; set; }
        
        [JsonProperty("company_fax", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Company_fax { get; set; }
        
        [JsonProperty("company_address", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Company_address { get; set; }
        
        [JsonProperty("city", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string City { get; set; }
        
        [JsonProperty("state", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string State { get; set; }
        
        [JsonProperty("currency", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Currency { get; set; }
        
        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
        
        [JsonProperty("language", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Language { get; set; }
        
        [JsonProperty("country", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Country { get; set; }
        
        [JsonProperty("VAT", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VAT { get; set; }
        
        [JsonProperty("date_added", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Date_added { get; set; }
        
        [JsonProperty("hosting_company", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Hosting_company { get; set; }
        
        [JsonProperty("hostname", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Hostname { get; set; }
        
        [JsonProperty("port", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Port { get; set; }
        
        [JsonProperty("account_password", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Account_password { get; set; }
        
        [JsonProperty("account_username", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Account_username { get; set; }
        
        [JsonProperty("zip", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Zip { get; set; }
        
        [JsonProperty("account_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Account_type { get; set; }
        
        [JsonProperty("account_holder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Account_holder { get; set; }
        
        [JsonProperty("account", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Account { get; set; }
        
        [JsonProperty("iban", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Iban { get; set; }
        
        [JsonProperty("bank", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Bank { get; set; }
        
        [JsonProperty("bic", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Bic { get; set; }
        
        [JsonProperty("sortcode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Sortcode { get; set; }
        
        [JsonProperty("skype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Skype { get; set; }
        
        [JsonProperty("linkedin", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Linkedin { get; set; }
        
        [JsonProperty("facebook", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Facebook { get; set; }
        
        [JsonProperty("twitter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Twitter { get; set; }
        
        [JsonProperty("notes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Notes { get; set; }
        
        [JsonProperty("api_key", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Api_key { get; set; }
        
        [JsonProperty("api_secret", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Api_secret { get; set; }
        
        [JsonProperty("api_status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Api_status { get; set; }
        
        [JsonProperty("api_expiry", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Api_expiry { get; set; }
        
        [JsonProperty("active", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object Active { get; set; }
        
        [JsonProperty("license_count", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object License_count { get; set; }
        
        [JsonProperty("user_count", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object User_count { get; set; }
    }
}
