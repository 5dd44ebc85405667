/*
 * Returns a user's profile. It holds role and customer type, nested personal and company sections,
 * shipping addresses and timestamps. It also carries the same customer code, division and
 * role-grouped employee fields, by the same names, as CustomerListDto.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class ProfileResponseDto
    {
        public Guid UserId { get; set; }
        /// <summary>
        /// UserRole starts as an empty string, while CustomerType starts null.
        /// </summary>
        public string UserRole { get; set; } = string.Empty;
        public string CustomerType { get; set; }
        /// <summary>
        /// PersonalInfo, CompanyInfo and ShippingAddresses are created empty up front, so readers
        /// can use them without a null check unless something sets them to null.
        /// </summary>
        public PersonalInformationDto PersonalInfo { get; set; } = new PersonalInformationDto();
        public CompanyInformationDto CompanyInfo { get; set; } = new CompanyInformationDto();
        public List<ShippingAddressDto> ShippingAddresses { get; set; } = new List<ShippingAddressDto>();
        public DateTime CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string CustomerCode { get; set; }
        public string EmpCode { get; set; }
        public string HeadQuarter { get; set; }
        public string DivisionCode { get; set; }
        /// <summary>
        /// Each group from Rm to Scm holds a code, name and email id. Only Rm and the Zm group (as
        /// ZsmHeadQuarter) add a headquarter. FieldMasterDto keeps the corresponding fields under
        /// shorter names and adds mobile numbers.
        /// </summary>
        public string RmEmpCode { get; set; }
        public string RmName { get; set; }
        public string RmEmailId { get; set; }
        public string RmHeadQuarter { get; set; }
        public string ZmEmpCode { get; set; }
        public string ZmName { get; set; }
        public string ZmEmailId { get; set; }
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
    }
}
