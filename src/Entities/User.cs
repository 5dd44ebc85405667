/*
 * Maps one row of the users table for any role, holding identity, contact, address, license and
 * tax fields, stored document paths, activity and soft-delete flags, an approval record, a block
 * of sync fields, and links to the user's orders and shipping addresses. Each property names its
 * lowercase column explicitly. A user can point to another User as its creator through
 * CreatedBySalesExecutiveId. MaxLength and Required shape the column definitions in the EF Core
 * model, and EF Core does not check them before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelmeNex.Entities
{
    [Table("users")]
    public class User
    {
        [Key]
        [Column("userid")]
        public Guid UserId { get; set; }

        /// <summary>
        /// Required makes the column non-null, and nothing here limits the value to the two roles
        /// CreateCustomerDto allows. Raw SQL must use the column name written in the attribute,
        /// which differs from the lowercase property name.
        /// </summary>
        [Required]
        [Column("userole")]
        public string UserRole { get; set; }

        [Column("customertype")]
        public string? CustomerType { get; set; } // Hospital, Clinic, Individual Doctor

        [Column("companyname")]
        [MaxLength(255)]
        public string? CompanyName { get; set; }

        [Column("cinnumber")]
        [MaxLength(21)]
        public string? CinNumber { get; set; }

        [Column("fullname")]
        public string? FullName { get; set; }

        [Column("email")]
        public string? Email { get; set; }

        /// <summary>
        /// Capped at 12 in the model, so the ten digits CreateCustomerDto demands fit.
        /// </summary>
        [Column("mobilenumber")]
        [MaxLength(12)]
        public string? MobileNumber { get; set; }

        [Column("passwordhash")]
        public string? PasswordHash { get; set; }

        [Column("billingstreet")]
        public string? BillingStreet { get; set; }

        [Column("billingcity")]
        public string? BillingCity { get; set; }

        [Column("billingstate")]
        public string? BillingState { get; set; }

        /// <summary>
        /// Six characters, matching the six-digit pincode rule in CreateCustomerDto;
        /// ShippingPincode below has the same cap.
        /// </summary>
        [Column("billingpincode")]
        [MaxLength(6)]
        public string? BillingPincode { get; set; }

        [Column("shippingstreet")]
        public string? ShippingStreet { get; set; }

        [Column("shippingcity")]
        public string? ShippingCity { get; set; }

        [Column("shippingstate")]
        public string? ShippingState { get; set; }

        [Column("shippingpincode")]
        [MaxLength(6)]
        public string? ShippingPincode { get; set; }

        [Column("doctorregistrationnumber")]
        public string? DoctorRegistrationNumber { get; set; }

        [Column("druglicensenumber")]
        public string? DrugLicenseNumber { get; set; }

        [Column("gstnumber")]
        [MaxLength(15)]
        public string? GstNumber { get; set; }

        [Column("pannumber")]
        [MaxLength(10)]
        public string? PanNumber { get; set; }

        [Column("aadhaarnumber")]
        [MaxLength(12)]
        public string? AadhaarNumber { get; set; }

        /// <summary>
        /// Each document path column is capped at 500 characters, and CreateCustomerDto has a
        /// like-named upload for each of the nine.
        /// </summary>
        [Column("doctorregistrationcertificatepath")]
        [MaxLength(500)]
        public string? DoctorRegistrationCertificatePath { get; set; }

        [Column("druglicensefilepath")]
        [MaxLength(500)]
        public string? DrugLicenseFilePath { get; set; }

        [Column("gstcertificatefilepath")]
        [MaxLength(500)]
        public string? GstCertificateFilePath { get; set; }

        [Column("signedagreementfilepath")]
        [MaxLength(500)]
        public string? SignedAgreementFilePath { get; set; }

        [Column("cancelledchequefilepath")]
        [MaxLength(500)]
        public string? CancelledChequeFilePath { get; set; }

        [Column("registrationapplicationfilepath")]
        [MaxLength(500)]
        public string? RegistrationApplicationFilePath { get; set; }

        // Associate Doctor Information (for Clinic and Hospital)
        [Column("associatedoctorname")]
        [MaxLength(255)]
        public string? AssociateDoctorName { get; set; }

        // Individual Doctor Documents
        [Column("addressprooffilepath")]
        [MaxLength(500)]
        public string? AddressProofFilePath { get; set; }

        [Column("doctordeclarationfilepath")]
        [MaxLength(500)]
        public string? DoctorDeclarationFilePath { get; set; }

        // Hospital Documents
        [Column("hospitalregistrationcertificatepath")]
        [MaxLength(500)]
        public string? HospitalRegistrationCertificatePath { get; set; }

        // Composition Scheme Declaration
        [Column("declarationundercompositionscheme")]
        public string? DeclarationUnderCompositionScheme { get; set; }

        [Column("hospitalregistrationnumber")]
        public string? HospitalRegistrationNumber { get; set; }

        /// <summary>
        /// A plain bool, so a new instance starts false; DeclarationUnderCompositionScheme is not
        /// tied to it here.
        /// </summary>
        [Column("hascompositionscheme")]
        public bool HasCompositionScheme { get; set; }

        [Column("licensevaliddate")]
        public DateTime? LicenseValidDate { get; set; }

        /// <summary>
        /// IsActive and IsDeleted are separate flags: a new instance is active and not deleted, and
        /// DeletedAt starts null.
        /// </summary>
        [Column("isactive")]
        public bool IsActive { get; set; } = true;

        /// <summary>
        /// Set to the current UTC time when the object is constructed; rows loaded by EF Core take
        /// the stored value instead.
        /// </summary>
        [Column("createdat")]
        public DateTime CreatedAt { get; set; } = DateTime.UtcNow;

        [Column("updatedat")]
        public DateTime? UpdatedAt { get; set; }

        [Column("isdeleted")]
        public bool IsDeleted { get; set; } = false;

        /// <summary>
        /// Raw SQL must use the column name in the attribute, which is spelled differently from the
        /// property.
        /// </summary>
        [Column("deleteddat")]
        public DateTime? DeletedAt { get; set; }

        /// <summary>
        /// Capped at six characters and paired with OtpExpiresAt; both are nullable and unset on a
        /// new instance.
        /// </summary>
        [Column("otpcode")]
        [MaxLength(6)]
        public string? OtpCode { get; set; }

        [Column("otpexpiresat")]
        public DateTime? OtpExpiresAt { get; set; }
        /// <summary>
        /// A plain int starting at 0 on a new instance; no enum or check here gives meaning to its
        /// values or limits them.
        /// </summary>
        [Column("approvalstatus")]
        public int ApprovalStatus { get; set; } = 0;

        /// <summary>
        /// This nullable Guid has no navigation or ForeignKey attribute, so EF Core treats it as a
        /// plain column, not a relationship.
        /// </summary>
        [Column("approvalactionby")]
        public Guid? ApprovalActionBy { get; set; }

        [Column("approvalactiondate")]
        public DateTime? ApprovalActionDate { get; set; }

        [Column("approvalremarks")]
        public string? ApprovalRemarks { get; set; }

        [Column("division")]
        [MaxLength(255)]
        public string? Division { get; set; }

        /// <summary>
        /// A nullable self-reference: the ForeignKey attribute on the navigation below binds it to
        /// this column, so a user may have no creator.
        /// </summary>
        [Column("createdbysalesexecutiveid")]
        public Guid? CreatedBySalesExecutiveId { get; set; }
        /// <summary>
        /// Can be null while CreatedBySalesExecutiveId is set, if the related row has not been
        /// loaded.
        /// </summary>
        [ForeignKey("CreatedBySalesExecutiveId")]
        public virtual User? CreatedBySalesExecutive { get; set; }


        // Additional fields for TM inventory sync
        [Column("customercode")]
        public string? CustomerCode { get; set; }

        [Column("empcode")]
        public string? EmpCode { get; set; }

        [Column("headquarter")]
        public string? HeadQuarter { get; set; }

        [Column("divisioncode")]
        public string? DivisionCode { get; set; }

        [Column("rmempcode")]
        public string? RmEmpCode { get; set; }

        [Column("rmname")]
        public string? RmName { get; set; }

        [Column("rmemailid")]
        public string? RmEmailId { get; set; }

        [Column("rmheadquarter")]
        public string? RmHeadQuarter { get; set; }

        [Column("zmempcode")]
        public string? ZmEmpCode { get; set; }

        [Column("zmname")]
        public string? ZmName { get; set; }

        [Column("zmemailid")]
        public string? ZmEmailId { get; set; }

        [Column("zsmheadquarter")]
        public string? ZsmHeadQuarter { get; set; }

        [Column("buempcode")]
        public string? BuEmpCode { get; set; }

        [Column("buname")]
        public string? BuName { get; set; }

        [Column("buemailid")]
        public string? BuEmailId { get; set; }

        [Column("marketing1empcode")]
        public string? Marketing1EmpCode { get; set; }

        [Column("marketing1name")]
        public string? Marketing1Name { get; set; }

        [Column("marketing1emailid")]
        public string? Marketing1EmailId { get; set; }

        [Column("marketing2empcode")]
        public string? Marketing2EmpCode { get; set; }

        [Column("marketing2name")]
        public string? Marketing2Name { get; set; }

        [Column("marketing2emailid")]
        public string? Marketing2EmailId { get; set; }

        [Column("nsmempcode")]
        public string? NsmEmpCode { get; set; }

        [Column("nsmname")]
        public string? NsmName { get; set; }

        [Column("nsmemailid")]
        public string? NsmEmailId { get; set; }

        [Column("scmempcode")]
        public string? ScmEmpCode { get; set; }

        [Column("scmname")]
        public string? ScmName { get; set; }

        [Column("scmemailid")]
        public string? ScmEmailId { get; set; }

        [Column("cfacode")]
        public string? CfaCode { get; set; }

        /// <summary>
        /// SapCode is the only sync field with a length cap, at 100 characters.
        /// </summary>
        [Column("sapcode")]
        [MaxLength(100)]
        public string? SapCode { get; set; }

        [Column("billingstatecode")]
        public string? BillingStateCode { get; set; }

        [Column("shippingstatecode")]
        public string? ShippingStateCode { get; set; }

        /// <summary>
        /// These three mobile number columns exist only here; CreateCustomerDto has no matching
        /// fields.
        /// </summary>
        [Column("rmmobileno")]
        public string? RmMobileNo { get; set; }

        [Column("zmmobileno")]
        public string? ZmMobileNo { get; set; }

        [Column("bumobileno")]
        public string? BuMobileNo { get; set; }

        /// <summary>
        /// The navigation collections have no initializer, so they are null until EF Core loads
        /// them or code assigns them.
        /// </summary>
        public virtual ICollection<Order>? Orders { get; set; }
        public virtual ICollection<ShippingAddress>? ShippingAddresses { get; set; }
    }
}
