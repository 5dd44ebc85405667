/*
 * Carries an update to a customer's account: role and type, company, personal and address details,
 * KYC numbers, document uploads, sales-hierarchy contacts and ERP codes. Apart from UserId every
 * property is nullable, and the regular-expression attributes ignore null. An omitted field
 * therefore passes validation, while a supplied one must match its pattern exactly.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace VelmeNex.DTOs
{
    public class UpdateCustomerDto
    {
        [Required(ErrorMessage = "User ID is required")]
        public Guid UserId { get; set; }

        // Role and Customer Type
        public string? UserRole { get; set; }
        public string? CustomerType { get; set; }

        // Company Information
        [MaxLength(255, ErrorMessage = "Company name cannot exceed 255 characters")]
        public string? CompanyName { get; set; }

        /// <summary>
        /// The pattern is 21 characters: one capital letter, five digits, two letters, four digits,
        /// three letters, then six digits. Only capitals match, so a lowercased CIN fails.
        /// </summary>
        [RegularExpression(@"^[A-Z]{1}\d{5}[A-Z]{2}\d{4}[A-Z]{3}\d{6}$",
            ErrorMessage = "Invalid CIN number format")]
        public string? CinNumber { get; set; }

        // Personal Information
        public string? FullName { get; set; }

        [RegularExpression(@"^$|^[^@\s]+@[^@\s]+\.[^@\s]+$",
            ErrorMessage = "Invalid email format")]
        public string? Email { get; set; }

        /// <summary>
        /// Exactly ten digits with no prefix or separators, so a number written with +91 or spaces
        /// fails.
        /// </summary>
        [RegularExpression(@"^\d{10}$", ErrorMessage = "Mobile number must be 10 digits")]
        public string? MobileNumber { get; set; }

        public string? PasswordHash { get; set; }

        // Billing Address
        public string? BillingStreet { get; set; }
        public string? BillingCity { get; set; }
        public string? BillingState { get; set; }
        /// <summary>
        /// Same six-digit rule as ShippingPincode; each pincode is checked only when supplied.
        /// </summary>
        [RegularExpression(@"^\d{6}$", ErrorMessage = "Billing pincode must be 6 digits")]
        public string? BillingPincode { get; set; }

        // Shipping Address
        public bool? ShippingSameAsBilling { get; set; }
        public string? ShippingStreet { get; set; }
        public string? ShippingCity { get; set; }
        public string? ShippingState { get; set; }
        [RegularExpression(@"^\d{6}$", ErrorMessage = "Shipping pincode must be 6 digits")]
        public string? ShippingPincode { get; set; }

        // KYC - Doctor Information
        public string? DoctorRegistrationNumber { get; set; }
        public string? DrugLicenseNumber { get; set; }
        /// <summary>
        /// Fifteen characters: two digits, five letters, four digits, a letter, a letter or digit,
        /// a literal Z, then a letter or digit.
        /// </summary>
        [RegularExpression(@"^\d{2}[A-Z]{5}\d{4}[A-Z]{1}[A-Z\d]{1}[Z]{1}[A-Z\d]{1}$",
            ErrorMessage = "Invalid GST number format")]
        public string? GstNumber { get; set; }
        /// <summary>
        /// Ten characters: five capital letters, four digits and one capital letter; lowercase
        /// input fails.
        /// </summary>
        [RegularExpression(@"^[A-Z]{5}\d{4}[A-Z]{1}$", ErrorMessage = "Invalid PAN number format")]
        public string? PanNumber { get; set; }
        /// <summary>
        /// Twelve digits with no spaces, so groups written as 1234 5678 9012 fail.
        /// </summary>
        [RegularExpression(@"^\d{12}$", ErrorMessage = "Aadhaar number must be 12 digits")]
        public string? AadhaarNumber { get; set; }

        // KYC - Hospital Information
        public string? HospitalRegistrationNumber { get; set; }
        public bool? HasCompositionScheme { get; set; }
        public DateTime? LicenseValidDate { get; set; }

        // Document Upload
        public FileUploadDto? DoctorRegistrationCertificate { get; set; }
        public FileUploadDto? DrugLicenseFile { get; set; }
        public FileUploadDto? GstCertificateFile { get; set; }
        public FileUploadDto? SignedAgreementFile { get; set; }
        public FileUploadDto? CancelledChequeFile { get; set; }
        public FileUploadDto? RegistrationApplicationFile { get; set; }
        public FileUploadDto? AddressProofFile { get; set; }
        public FileUploadDto? DoctorDeclarationFile { get; set; }
        /// <summary>
        /// Unlike the other file properties this one has no File suffix; the document DTOs call it
        /// HospitalRegistrationCertificateFile.
        /// </summary>
        public FileUploadDto? HospitalRegistrationCertificate { get; set; }

        // Marketing Person Details
        [MaxLength(255, ErrorMessage = "Associate doctor name cannot exceed 255 characters")]
        public string? AssociateDoctorName { get; set; }
        public string? DeclarationUnderCompositionScheme { get; set; }

        /// <summary>
        /// The customer code, employee code and sales-hierarchy groups below mirror the same-named
        /// properties of UserInfoDto.
        /// </summary>
        public string? CustomerCode { get; set; }
        public string? EmpCode { get; set; }
        public string? HeadQuarter { get; set; }
        public string? DivisionCode { get; set; }

        public string? RmEmpCode { get; set; }
        public string? RmName { get; set; }
        public string? RmEmailId { get; set; }
        public string? RmHeadQuarter { get; set; }

        public string? ZmEmpCode { get; set; }
        public string? ZmName { get; set; }
        public string? ZmEmailId { get; set; }
        /// <summary>
        /// Kept under this name beside the Zm fields; UserInfoDto uses the same name.
        /// </summary>
        public string? ZsmHeadQuarter { get; set; }

        public string? BuEmpCode { get; set; }
        public string? BuName { get; set; }
        public string? BuEmailId { get; set; }

        public string? Marketing1EmpCode { get; set; }
        public string? Marketing1Name { get; set; }
        public string? Marketing1EmailId { get; set; }

        public string? Marketing2EmpCode { get; set; }
        public string? Marketing2Name { get; set; }
        public string? Marketing2EmailId { get; set; }

        public string? NsmEmpCode { get; set; }
        public string? NsmName { get; set; }
        public string? NsmEmailId { get; set; }

        public string? ScmEmpCode { get; set; }
        public string? ScmName { get; set; }
        public string? ScmEmailId { get; set; }

        // ERP Fields
        public string? CfaCode { get; set; }
        public string? SapCode { get; set; }
        public string? BillingStateCode { get; set; }
        public string? ShippingStateCode { get; set; }

        /// <summary>
        /// Null leaves the flag absent from the request, which is distinct from an explicit false.
        /// </summary>
        public bool? IsActive { get; set; }
    }
}
