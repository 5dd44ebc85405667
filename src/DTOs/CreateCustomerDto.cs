/*
 * Carries a new customer's registration input: role and type, identity and contact details,
 * billing and shipping addresses, license and tax numbers, nine optional document uploads and a
 * block of sync fields. Validation attributes run at model binding, and the regex checks skip null
 * or empty values, so optional fields left blank pass. User has a like-named column for most
 * fields and a path column for each upload.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace VelmeNex.DTOs
{
    public class CreateCustomerDto
    {
        /// <summary>
        /// The regex must match the whole value and is case-sensitive, so 'doctor' fails; an empty
        /// value passes the regex and is stopped by Required.
        /// </summary>
        [Required(ErrorMessage = "User role is required")]
        [RegularExpression("^(Doctor|SalesExecutive)$", ErrorMessage = "User role must be either 'Doctor' or 'SalesExecutive'")]
        public string UserRole { get; set; } = string.Empty; // Doctor or SalesExecutive

        public string? CustomerType { get; set; } // Hospital, Clinic, Individual Doctor

        [Required(ErrorMessage = "Full name is required")]
        public string FullName { get; set; } = string.Empty;

        [MaxLength(255, ErrorMessage = "Company name cannot exceed 255 characters")]
        public string? CompanyName { get; set; }

        public string? CinNumber { get; set; }

        [RegularExpression(@"^$|^[^@\s]+@[^@\s]+\.[^@\s]+$", ErrorMessage = "Invalid email format")]
        public string? Email { get; set; }

        /// <summary>
        /// Exactly ten digits with no prefix or spaces: '0123456789' passes, while '+910123456789'
        /// and '01234 56789' fail.
        /// </summary>
        [Required(ErrorMessage = "Mobile number is required")]
        [RegularExpression(@"^\d{10}$", ErrorMessage = "Mobile number must be 10 digits")]
        public string MobileNumber { get; set; } = string.Empty;

        public string? PasswordHash { get; set; }

        // Billing Address
        public string? BillingStreet { get; set; }
        public string? BillingCity { get; set; }
        public string? BillingState { get; set; }

        /// <summary>
        /// Optional, but six digits exactly when given, so '110001' passes and '11001' fails.
        /// </summary>
        [RegularExpression(@"^\d{6}$", ErrorMessage = "Billing pincode must be 6 digits")]
        public string? BillingPincode { get; set; }

        // Shipping Address
        public bool ShippingSameAsBilling { get; set; }
        /// <summary>
        /// No attribute ties these fields to ShippingSameAsBilling, which is false when omitted.
        /// </summary>
        public string? ShippingStreet { get; set; }
        public string? ShippingCity { get; set; }
        public string? ShippingState { get; set; }

        [RegularExpression(@"^\d{6}$", ErrorMessage = "Shipping pincode must be 6 digits")]
        public string? ShippingPincode { get; set; }

        // Doctor and License Information
        public string? DoctorRegistrationNumber { get; set; }
        public string? DrugLicenseNumber { get; set; }

        /// <summary>
        /// This field, PanNumber, AadhaarNumber and CinNumber get no format or length check here;
        /// User caps them at 15, 10, 12 and 21 characters.
        /// </summary>
        public string? GstNumber { get; set; }

        public string? PanNumber { get; set; }

        public string? AadhaarNumber { get; set; }

        // Hospital/Clinic specific fields
        public string? HospitalRegistrationNumber { get; set; }

        [MaxLength(255, ErrorMessage = "Associate doctor name cannot exceed 255 characters")]
        public string? AssociateDoctorName { get; set; }

        /// <summary>
        /// Nothing here requires DeclarationUnderCompositionScheme when this is true.
        /// </summary>
        public bool HasCompositionScheme { get; set; }
        public DateTime? LicenseValidDate { get; set; }

        // Declaration fields
        public string? DeclarationUnderCompositionScheme { get; set; }

        /// <summary>
        /// Starts true, so a request that omits it binds as active.
        /// </summary>
        public bool IsActive { get; set; } = true;

        // File uploads
        public FileUploadDto? DoctorRegistrationCertificate { get; set; }
        public FileUploadDto? DrugLicenseFile { get; set; }
        public FileUploadDto? GstCertificateFile { get; set; }
        public FileUploadDto? SignedAgreementFile { get; set; }
        public FileUploadDto? CancelledChequeFile { get; set; }
        public FileUploadDto? RegistrationApplicationFile { get; set; }
        public FileUploadDto? AddressProofFile { get; set; }
        public FileUploadDto? DoctorDeclarationFile { get; set; }
        public FileUploadDto? HospitalRegistrationCertificateFile { get; set; }

        // TM Inventory Sync Fields - Persistent user data
        public string? CustomerCode { get; set; }
        /// <summary>
        /// All sync fields are optional and unchecked; User also has RmMobileNo, ZmMobileNo and
        /// BuMobileNo, which have no counterpart here.
        /// </summary>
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
        public string? CfaCode { get; set; }
        public string? SapCode { get; set; }
        public string? BillingStateCode { get; set; }
        public string? ShippingStateCode { get; set; }
    }
}
