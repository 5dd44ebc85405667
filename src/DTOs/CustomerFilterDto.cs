/*
 * Holds optional customer-list filters plus paging settings. Every filter is nullable, so a caller
 * can leave any of them unset.
 */
using System;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class CustomerFilterDto
    {
        public string? UserRole { get; set; }
        public string? CustomerType { get; set; }
        public string? ApprovalStatus { get; set; }
        public string? State { get; set; }
        public string? City { get; set; }
        public string? SearchTerm { get; set; }
        public Guid? SalesExecutiveId { get; set; }
        /// <summary>
        /// Paging starts at page 1 with 10 rows unless the caller sets other values.
        /// </summary>
        public int PageNumber { get; set; } = 1;
        public int PageSize { get; set; } = 10;
    }
}
