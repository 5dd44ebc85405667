/*
 * Describes one row in a customer listing. It holds identity and contact fields, approval state,
 * order and payment totals, and employee contacts grouped by role prefix. Only Location and
 * ApprovalStatusText start as empty strings. The other strings start null unless set.
 */
using System;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class CustomerListDto
    {
        public Guid UserId { get; set; }
        public string UserRole { get; set; }
        public string CustomerType { get; set; }
        public string CompanyName { get; set; }
        public string CinNumber { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public string MobileNumber { get; set; }
        public string TMName { get; set; }
        /// <summary>
        /// PendingSince is text, not a DateTime, so no date comparison or arithmetic applies to it
        /// in this class.
        /// </summary>
        public string PendingSince { get; set; }
        public DateTime? LicenseValidDate { get; set; }
        public string Location { get; set; } = string.Empty;
        public int TotalOrders { get; set; }
        public decimal TotalValue { get; set; }
        public decimal PendingPayment { get; set; }
        /// <summary>
        /// ApprovalStatus is an int here, while CustomerFilterDto filters on a string
        /// ApprovalStatus. ApprovalStatusText is a separate field, so the two only agree if whoever
        /// fills the row sets both.
        /// </summary>
        public int ApprovalStatus { get; set; }
        public string ApprovalStatusText { get; set; } = string.Empty;
        public bool IsActive { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// EmpCode and HeadQuarter carry no role prefix, unlike the Rm, Zm, Bu, Marketing1,
        /// Marketing2, Nsm and Scm groups that follow. Each of those groups has at least an
        /// employee code, a name and an email id, but no mobile number as FieldMasterDto has.
        /// </summary>
        public string CustomerCode { get; set; }
        public string EmpCode { get; set; }
        public string HeadQuarter { get; set; }
        public string DivisionCode { get; set; }
        public string RmEmpCode { get; set; }
        public string RmName { get; set; }
        public string RmEmailId { get; set; }
        public string RmHeadQuarter { get; set; }
        public string ZmEmpCode { get; set; }
        public string ZmName { get; set; }
        public string ZmEmailId { get; set; }
        /// <summary>
        /// The Zm group's headquarter field is named ZsmHeadQuarter, not ZmHeadQuarter.
        /// </summary>
        public string ZsmHeadQuarter { get; set; }
        public string BuEmpCode { get; set; }
        public string BuName { get; set; }
        public string BuEmailId { get; set; }
        public string Marketing1EmpCode { get; set; }
        public string Marketing1Name { get; set; }
        public string Marketing1EmailId { get; set; }
        public string Marketing2EmpCode { get; set; }
        public string Marketing2Name { get; set; }
        public string Marketing2EmailId { get; set; }
        public string NsmEmpCode { get; set; }
        public string NsmName { get; set; }
        public string NsmEmailId { get; set; }
        public string ScmEmpCode { get; set; }
        public string ScmName { get; set; }
        public string ScmEmailId { get; set; }
        /// <summary>
        /// CfaCode and the billing and shipping state codes are plain strings with no length or
        /// format rule in this class.
        /// </summary>
        public string CfaCode { get; set; }
        public string BillingStateCode { get; set; }
        public string ShippingStateCode { get; set; }
        public string CheckoutUrl { get; set; }
    }
}
