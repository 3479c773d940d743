/*
 * Holds the request body that BusinessService.UpdateDetailsAsync passes to the details PUT. Every
 * string starts empty, and the country and VAT number start as new objects. A half-filled model
 * therefore still serializes with all its fields present rather than as nulls. UpdatedUtc carries
 * whatever the sender set; nothing here fills it.
 */
using Newtonsoft.Json;

namespace CyveZo.App.Shared.Business.Models
{
    /// <summary>
    /// New details of the business, as an admin sends them.
    /// </summary>
    public class BusinessDetailsUpdateApiModel
    {
        [JsonProperty("name")]
        public string Name { get; set; } = string.Empty;

        [JsonProperty("address")]
        public string Address { get; set; } = string.Empty;

        [JsonProperty("postalCode")]
        public string PostalCode { get; set; } = string.Empty;

        [JsonProperty("city")]
        public string City { get; set; } = string.Empty;

        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; } = string.Empty;

        [JsonProperty("invoiceEmail")]
        public string InvoiceEmail { get; set; } = string.Empty;

        [JsonProperty("country")]
        public BusinessCountryUpdateApiModel Country { get; set; } = new BusinessCountryUpdateApiModel();

        /// <summary>
        /// Reuses the dashboard's BusinessVatNumberApiModel, so its VatNumber stays null unless the
        /// sender sets it.
        /// </summary>
        [JsonProperty("euVatNumber")]
        public BusinessVatNumberApiModel EuVatNumber { get; set; } = new BusinessVatNumberApiModel();

        [JsonProperty("updatedUtc")]
        public DateTime UpdatedUtc { get; set; }
    }

    /// <summary>
    /// Carries the same three names as BusinessCountryApiModel, but its strings start empty instead
    /// of null.
    /// </summary>
    public class BusinessCountryUpdateApiModel
    {
        [JsonProperty("cultureName")]
        public string CultureName { get; set; } = string.Empty;

        [JsonProperty("languageCultureName")]
        public string LanguageCultureName { get; set; } = string.Empty;

        [JsonProperty("regionNativeName")]
        public string RegionNativeName { get; set; } = string.Empty;
    }
}
