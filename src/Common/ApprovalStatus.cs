/*
 * Defines three approval states with fixed integer values and converts them to display text and
 * back from raw integers, so stored numbers and labels stay aligned.
 */
using System;

namespace VelmeNex.Common
{
    /// <summary>
    /// Enum for approval status
    /// </summary>
    public enum ApprovalStatus
    {
        Pending = 0,
        Approved = 1,
        Rejected = 2
    }

    /// <summary>
    /// Extension methods for approval status
    /// </summary>
    public static class ApprovalStatusExtensions
    {
        public static string GetStatusText(this ApprovalStatus status)
        {
            return status switch
            {
                ApprovalStatus.Pending => "Pending",
                ApprovalStatus.Approved => "Approved",
                ApprovalStatus.Rejected => "Rejected",
                _ => "Unknown"
            };
        }

        /// <summary>
        /// Any integer other than 0, 1 or 2 falls back to Pending, so 7 or -1 parse as Pending
        /// instead of an undefined enum value.
        /// </summary>
        public static ApprovalStatus ParseStatus(int statusValue)
        {
            return statusValue switch
            {
                0 => ApprovalStatus.Pending,
                1 => ApprovalStatus.Approved,
                2 => ApprovalStatus.Rejected,
                _ => ApprovalStatus.Pending
            };
        }
    }
}
