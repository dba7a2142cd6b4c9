using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace PriteZo
{
    [GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Result
    {
        [JsonProperty("caseid", Required = Required.DisallowNull)]
        [Required(AllowEmptyStrings = true)]
        public string Caseid { get; set; }

        [JsonProperty("pid", Required = Required.DisallowNull)]
        [Required]
        public object Pid { get; set; }

        [JsonProperty("name", Required = Required.DisallowNull)]
        [Required]
        public object Name { get; set; }

        [JsonProperty("gender", Required = Required.DisallowNull)]
        [Required]
        public object Gender { get; set; }

        [JsonProperty("yearofbirth", Required = Required.DisallowNull)]
        [Required]
        public object Yearofbirth { get; set; }

        [JsonProperty("ethnicity", Required = Required.DisallowNull)]
        [Required]
        public object Ethnicity { get; set; }

        [JsonProperty("customername", Required = Required.DisallowNull)]
        [Required]
        public object Customername { get; set; }

        [JsonProperty("temperature", Required = Required.DisallowNull)]
        [Required]
        public object Temperature { get; set; }

        [JsonProperty("recordedbyuser", Required = Required.DisallowNull)]
        [Required]
        public object Recordedbyuser { get; set; }

        [JsonProperty("authdate", Required = Required.DisallowNull)]
        [Required(AllowEmptyStrings = true)]
        public string Authdate { get; set; }

        [JsonProperty("image", Required = Required.DisallowNull)]
        [Required]
        public object Image { get; set; }

        [JsonProperty("checkIn", Required = Required.DisallowNull)]
        [Required]
        public object CheckIn { get; set; }

        [JsonProperty("checkOut", Required = Required.DisallowNull)]
        [Required]
        public object CheckOut { get; set; }

        [JsonProperty("contactNumber", Required = Required.DisallowNull)]
        [Required]
        public object ContactNumber { get; set; }

        [JsonProperty("duration", Required = Required.DisallowNull)]
        [Required]
        public object Duration { get; set; }
    }
}
