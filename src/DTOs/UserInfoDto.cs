/*
 * Describes a user as returned to clients: identity, contact details, role, customer type and a
 * numeric approval state. It also carries the same customer code and sales-hierarchy contacts as
 * UpdateCustomerDto.
 */
using System;

namespace VelmeNex.DTOs
{
    public class UserInfoDto
    {
        public Guid UserId { get; set; }
        /// <summary>
        /// These text fields default to empty strings, so they are non-null even when unset.
        /// </summary>
        public string FullName { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string MobileNumber { get; set; } = string.Empty;
        public string UserRole { get; set; } = string.Empty;
        public string? CustomerType { get; set; }
        /// <summary>
        /// Stored as the raw integer; ApprovalStatusExtensions.ParseStatus turns 1 into Approved
        /// and any value outside 0 to 2 into Pending.
        /// </summary>
        public int ApprovalStatus { get; set; }

        public string? CustomerCode { get; set; }
        public string? EmpCode { get; set; }
        public string? HeadQuarter { get; set; }
        public string? DivisionCode { get; set; }

        /// <summary>
        /// Each contact group holds an employee code, name and email id, all optional.
        /// </summary>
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
    }
}
