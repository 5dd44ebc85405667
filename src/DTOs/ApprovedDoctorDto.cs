/*
 * Read shape for an approved doctor: contact and company details, division, approval date,
 * first-order and drug licence flags, outstanding payment, document status and an optional default
 * shipping address.
 */
using System;

namespace VelmeNex.DTOs
{
    public class ApprovedDoctorDto
    {
        public Guid UserId { get; set; }
        public string Name { get; set; } = string.Empty;
        public string MobileNumber { get; set; } = string.Empty;
        public string? Email { get; set; }
        public string? CompanyName { get; set; }
        public string? CINNumber { get; set; }
        public string? Division { get; set; }
        public DateTime? ApprovalActionDate { get; set; }
        public bool IsDoctorsFirstOrder { get; set; }
        public decimal OutstandingPayment { get; set; }
        public string? CustomerCode { get; set; }
        public bool AllDocumentsAreUploadedOrNot { get; set; }
        /// <summary>
        /// Nullable, so readers must handle a doctor without one.
        /// </summary>
        public ShippingAddressDto? DefaultShippingAddress { get; set; }
        public bool IsDrugLicenceExpire { get; set; }
    }
}
