/*
 * Carries company name, licence and CIN numbers and billing address, each optional and
 * length-limited by data annotations.
 */
using System.ComponentModel.DataAnnotations;

namespace VelmeNex.DTOs
{
    public class UpdateCompanyInfoDto
    {
        [MaxLength(255, ErrorMessage = "Company name cannot exceed 255 characters")]
        public string? CompanyName { get; set; }

        [MaxLength(50, ErrorMessage = "Drug license number cannot exceed 50 characters")]
        public string? DrugLicenseNumber { get; set; }

        /// <summary>
        /// 21 matches the length of the CIN pattern checked in UpdateCustomerDto.
        /// </summary>
        [MaxLength(21, ErrorMessage = "CIN number cannot exceed 21 characters")]
        public string? CinNumber { get; set; }

        [MaxLength(500, ErrorMessage = "Billing street cannot exceed 500 characters")]
        public string? BillingStreet { get; set; }

        [MaxLength(100, ErrorMessage = "Billing city cannot exceed 100 characters")]
        public string? BillingCity { get; set; }

        [MaxLength(100, ErrorMessage = "Billing state cannot exceed 100 characters")]
        public string? BillingState { get; set; }

        /// <summary>
        /// Both attributes skip null, so an omitted pincode passes. A given one must be exactly six
        /// digits, so 560001 passes while 56000 or 56000A fail the regex.
        /// </summary>
        [MaxLength(6, ErrorMessage = "Billing pincode must be 6 digits")]
        [RegularExpression(@"^\d{6}$", ErrorMessage = "Pincode must be 6 digits")]
        public string? BillingPincode { get; set; }
    }
}
