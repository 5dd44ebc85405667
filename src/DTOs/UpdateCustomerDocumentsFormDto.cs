using Microsoft.AspNetCore.Http;
using System;
using System.ComponentModel.DataAnnotations;

namespace VelmeNex.DTOs
{
    /// <summary>
    /// DTO for updating customer documents via multipart form
    /// </summary>
    public class UpdateCustomerDocumentsFormDto
    {
        /// <summary>
        /// Required cannot reject Guid.Empty here either, since the Guid always holds a value.
        /// </summary>
        [Required(ErrorMessage = "User ID is required")]
        public Guid UserId { get; set; }

        /// <summary>
        /// Doctor Registration Certificate file
        /// </summary>
        public IFormFile? DoctorRegistrationCertificate { get; set; }

        /// <summary>
        /// Drug License file
        /// </summary>
        public IFormFile? DrugLicenseFile { get; set; }

        /// <summary>
        /// GST Certificate file
        /// </summary>
        public IFormFile? GstCertificateFile { get; set; }

        /// <summary>
        /// Signed Agreement file
        /// </summary>
        public IFormFile? SignedAgreementFile { get; set; }

        /// <summary>
        /// Cancelled Cheque file
        /// </summary>
        public IFormFile? CancelledChequeFile { get; set; }

        /// <summary>
        /// Registration Application file
        /// </summary>
        public IFormFile? RegistrationApplicationFile { get; set; }

        /// <summary>
        /// Address Proof file
        /// </summary>
        public IFormFile? AddressProofFile { get; set; }

        /// <summary>
        /// Doctor Declaration file
        /// </summary>
        public IFormFile? DoctorDeclarationFile { get; set; }

        /// <summary>
        /// Hospital Registration Certificate file
        /// </summary>
        public IFormFile? HospitalRegistrationCertificateFile { get; set; }
    }
}
