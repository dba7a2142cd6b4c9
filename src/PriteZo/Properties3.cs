using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PriteZo
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class Properties3 
    {
        [JsonProperty("ContactExposure", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContactExposure { get; set; }

        [JsonProperty("KeepCase", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KeepCase { get; set; }

        [JsonProperty("CustomerID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerID { get; set; }

        [JsonProperty("YearOfBirth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string YearOfBirth { get; set; }

        [JsonProperty("GPS", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GPS { get; set; }

        [JsonProperty("Qurantine", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Qurantine { get; set; }

        [JsonProperty("CaseID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CaseID { get; set; }

        [JsonProperty("NauseaVomitDiarhea", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NauseaVomitDiarhea { get; set; }

        [JsonProperty("RecordedByUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RecordedByUser { get; set; }

        [JsonProperty("CheckOut", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CheckOut { get; set; }

        [JsonProperty("CustomerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerName { get; set; }

        [JsonProperty("Ethnicity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Ethnicity { get; set; }

        [JsonProperty("Name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("DifficultBreathing", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DifficultBreathing { get; set; }

        [JsonProperty("CheckIn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CheckIn { get; set; }

        [JsonProperty("Gender", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Gender { get; set; }

        [JsonProperty("AuthDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AuthDate { get; set; }

        [JsonProperty("VisitorFrom", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VisitorFrom { get; set; }

        [JsonProperty("AuthName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AuthName { get; set; }

        [JsonProperty("DryCough", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DryCough { get; set; }

        [JsonProperty("SoreThroat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SoreThroat { get; set; }

        [JsonProperty("BodyAche", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BodyAche { get; set; }

        [JsonProperty("Visiting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Visiting { get; set; }

        [JsonProperty("Fatigue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Fatigue { get; set; }

        [JsonProperty("Gallery", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Gallery { get; set; }

        [JsonProperty("ContactNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContactNumber { get; set; }

        [JsonProperty("EyeRedness", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EyeRedness { get; set; }

        [JsonProperty("SmellTasteLoss", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SmellTasteLoss { get; set; }

        [JsonProperty("PID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PID { get; set; }

        [JsonProperty("Temperature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Temperature { get; set; }

        [JsonProperty("DeviseID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeviseID { get; set; }
    }
}
