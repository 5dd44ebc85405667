/*
 * Defines role names as string constants and groups them into arrays. The Is... helpers search
 * those arrays, ignoring case, to decide whether a role belongs to a group.
 */
using System;
using System.Linq;

namespace VelmeNex.Common
{
    public static class UserRoles
    {
        public const string Admin = "Admin";
        public const string Doctor = "Doctor";
        public const string SalesExecutive = "SalesExecutive";
        public const string TM = "TM";
        public const string RM = "RM";
        public const string ZM = "ZM";
        public const string BU = "BU";
        public const string ScmAdmin = "ScmAdmin";
        public const string MarketingAdmin = "MarketingAdmin";

        /// <summary>
        /// Holds the same six roles as OtpAllowedRoles in a different order; GetAllowedRolesString
        /// joins them in this order.
        /// </summary>
        public static readonly string[] AllowedRoles = 
            { Doctor, SalesExecutive, TM, RM, ZM, BU };

        // Roles that are allowed for OTP login
        public static readonly string[] OtpAllowedRoles = 
            { Doctor, TM, RM, ZM, BU, SalesExecutive };

        // All available roles in system
        public static readonly string[] AllRoles = 
            { Admin, Doctor, SalesExecutive, TM, RM, ZM, BU, ScmAdmin, MarketingAdmin };

        public static bool IsAllowedRole(string role)
        {
            // "doctor" matches Doctor here; Admin, ScmAdmin and MarketingAdmin are not in this
            // array.
            return AllowedRoles.Contains(role, StringComparer.OrdinalIgnoreCase);
        }

        // Check if role is allowed for OTP login
        public static bool IsOtpAllowedRole(string role)
        {
            if (string.IsNullOrEmpty(role)) return false;
            return OtpAllowedRoles.Contains(role, StringComparer.OrdinalIgnoreCase);
        }

        // Get all allowed roles as string
        public static string GetAllowedRolesString()
        {
            // Produces "Doctor, SalesExecutive, TM, RM, ZM, BU".
            return string.Join(", ", AllowedRoles);
        }

        // Check if role is admin
        public static bool IsAdmin(string role)
        {
            // A null role short-circuits to null, which the == true check turns into false;
            // "ADMIN" returns true.
            return role?.Equals(Admin, StringComparison.OrdinalIgnoreCase) == true;
        }

        /// <summary>
        /// Excludes Doctor as well as every admin role.
        /// </summary>
        public static readonly string[] SalesExecutiveAllowedRoles = { SalesExecutive, TM, RM, ZM, BU };

        public static bool IsSalesExecutiveAllowedRoles(string role)
        {
            return SalesExecutiveAllowedRoles.Contains(role, StringComparer.OrdinalIgnoreCase);
        }

    }
}
