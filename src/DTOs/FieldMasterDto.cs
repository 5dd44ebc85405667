/*
 * Holds one customer's division and customer code with the contact details of employees in several
 * roles. Each role is a group with a code, name and email, plus a mobile number for every group
 * but Scm. All strings default to null, and nothing here enforces their format or presence.
 */
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class FieldMasterDto
    {
        public string DivisionCode { get; set; }
        public string CustomerCode { get; set; }
        /// <summary>
        /// Only the Tm, Rm and Zm groups carry a headquarter field; Bu, both Marketing groups, Nsm
        /// and Scm do not.
        /// </summary>
        public string TmEmpCode { get; set; }
        public string TmName { get; set; }
        public string TmEmailId { get; set; }
        public string TmHq { get; set; }
        public string TmMobNo { get; set; }
        public string RmEmpCode { get; set; }
        public string RmName { get; set; }
        public string RmEmailId { get; set; }
        public string RmHq { get; set; }
        public string RmMobNo { get; set; }
        public string ZmEmpCode { get; set; }
        public string ZmName { get; set; }
        public string ZmEmailId { get; set; }
        /// <summary>
        /// The Zm group's headquarter is named ZsmHq, matching ZsmHeadQuarter in CustomerListDto
        /// and ProfileResponseDto.
        /// </summary>
        public string ZsmHq { get; set; }
        public string ZmMobNo { get; set; }
        public string BuEmpCode { get; set; }
        public string BuName { get; set; }
        public string BuEmailId { get; set; }
        public string BuMobNo { get; set; }
        public string MarketingEmpCode { get; set; }
        public string MarketingName { get; set; }
        public string MarketingEmailId { get; set; }
        public string MarketingMobNo { get; set; }
        /// <summary>
        /// The second marketing contact puts the 2 at the end of each name, whereas CustomerListDto
        /// uses Marketing2 as a prefix.
        /// </summary>
        public string MarketingEmpCode2 { get; set; }
        public string MarketingName2 { get; set; }
        public string MarketingEmailId2 { get; set; }
        public string MarketingMobNo2 { get; set; }
        /// <summary>
        /// The Nsm group uses NsmEmpNo where the other groups use an EmpCode name.
        /// </summary>
        public string NsmEmpNo { get; set; }
        public string NsmName { get; set; }
        public string NsmEmailId { get; set; }
        public string NsmMobNo { get; set; }
        /// <summary>
        /// The Scm group has no mobile number, unlike every other group in this class.
        /// </summary>
        public string ScmEmpCode { get; set; }
        public string ScmName { get; set; }
        public string ScmEmailId { get; set; }
    }
}
