/*
 * Holds optional order-list filters, a sort choice and paging settings. Unset filters stay null.
 */
using System;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class OrderFilterDto
    {
        /// <summary>
        /// Each date range has separate start and end bounds, either of which may be null. Nothing
        /// here checks that a start falls before its end.
        /// </summary>
        public DateTime? OrderDateStart { get; set; }
        public DateTime? OrderDateEnd { get; set; }
        public DateTime? DeliveryDateStart { get; set; }
        public DateTime? DeliveryDateEnd { get; set; }
        public Guid? CustomerId { get; set; }
        public string? OrderStatus { get; set; }
        public string? ApprovalStatus { get; set; }
        public string? PaymentStatus { get; set; }
        public string? State { get; set; }
        public string? City { get; set; }
        public string? SearchTerm { get; set; }
        /// <summary>
        /// Sort column and direction are free strings. Nothing in this class limits them to known
        /// columns or to asc and desc.
        /// </summary>
        public string SortColumn { get; set; } = "UpdatedAt"; // Default sort column
        public string SortDirection { get; set; } = "desc"; // Default sort direction
        public int PageNumber { get; set; } = 1;
        public int PageSize { get; set; } = 10;
    }
}
