/*
 * Holds a verification record read from JSON. Each property is bound to a snake_case key through
 * Newtonsoft.Json's JsonProperty, so renaming a C# property does not change the JSON key it reads.
 */
using Newtonsoft.Json;

namespace Taltelor.Application.Shared
{
   public  class CPNVerificationDetails
    {
        [JsonProperty("registration_no")]
        public string RegistrationNo { get; set; }

        [JsonProperty("company_name")]
        public string CompanyName { get; set; }

        [JsonProperty("license_grade")]
        public string LicenseGrade { get; set; }

        /// <summary>
        /// The date stays a string, so deserializing does no date parsing and a value in any format
        /// still binds.
        /// </summary>
        [JsonProperty("registration_date")]
        public string RegistrationDate { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
