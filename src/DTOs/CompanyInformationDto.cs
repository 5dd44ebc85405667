namespace VelmeNex.DTOs
{
    /// <summary>
    /// The company and billing part of a user's profile.
    /// </summary>
    public class CompanyInformationDto
    {
        public string? CompanyName { get; set; }
        public string? DrugLicenseNumber { get; set; }
        public string? CinNumber { get; set; }
        public string? BillingStreet { get; set; }
        public string? BillingCity { get; set; }
        public string? BillingState { get; set; }
        public string? BillingPincode { get; set; }
    }
}
