namespace CyveZo.App.Shared
{
    /// <summary>
    /// The details of a business as its admins see and edit them.
    /// </summary>
    public class BusinessDetails
    {
        public string Name { get; set; } = string.Empty;

        public string Address { get; set; } = string.Empty;

        public string PostalCode { get; set; } = string.Empty;

        public string City { get; set; } = string.Empty;

        public string Country { get; set; } = string.Empty;

        public string PhoneNumber { get; set; } = string.Empty;

        public string InvoiceEmail { get; set; } = string.Empty;

        public string VatNumber { get; set; } = string.Empty;

        /// <summary>
        /// A copy to edit, so the details shown stay as they are until the edit is saved.
        /// </summary>
        public BusinessDetails Clone()
        {
            return (BusinessDetails)MemberwiseClone();
        }
    }
}
