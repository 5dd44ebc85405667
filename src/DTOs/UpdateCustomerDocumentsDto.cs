/*
 * Identifies a user and carries up to nine optional KYC document uploads, each a FileUploadDto
 * left null when not sent.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.ComponentModel.DataAnnotations;

namespace VelmeNex.DTOs
{
    public class UpdateCustomerDocumentsDto
    {
        /// <summary>
        /// UserId is the only required member; every document property is nullable and may be
        /// omitted.
        /// </summary>
        [Required(ErrorMessage = "User ID is required")]
        public Guid UserId { get; set; }

        // File uploads for KYC documents
        public FileUploadDto? DoctorRegistrationCertificate { get; set; }
        public FileUploadDto? DrugLicenseFile { get; set; }
        public FileUploadDto? GstCertificateFile { get; set; }
        public FileUploadDto? SignedAgreementFile { get; set; }
        public FileUploadDto? CancelledChequeFile { get; set; }
        public FileUploadDto? RegistrationApplicationFile { get; set; }
        public FileUploadDto? AddressProofFile { get; set; }
        public FileUploadDto? DoctorDeclarationFile { get; set; }
        public FileUploadDto? HospitalRegistrationCertificateFile { get; set; }
    }


}
