/*
 * Carries summary figures for one user's dashboard: order counts by status, payment and
 * order-value totals, last billing and most recent order details, and delivery and in-progress
 * percentages.
 */
using System;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class DoctorDashboardDto
    {
        /// <summary>
        /// OrderStatusSummary is created up front, so readers get a non-null object unless
        /// something replaces it.
        /// </summary>
        public OrderStatusSummaryDto OrderStatusSummary { get; set; } = new OrderStatusSummaryDto();
        public int TotalOrders { get; set; }
        public int InProgressOrders { get; set; }
        public int DeliveredOrders { get; set; }
        public decimal PendingPayment { get; set; }
        public decimal TotalPaid { get; set; }
        /// <summary>
        /// The last-bill date and the two day counts are nullable, so a count of zero stays
        /// distinct from no value at all.
        /// </summary>
        public DateTime? LastBilledDate { get; set; }
        public int? DaysSinceLastBill { get; set; }
        public int? PaymentPendingDays { get; set; }
        /// <summary>
        /// The percentages are decimals. Nothing here fixes whether they are on a 0–1 or 0–100
        /// scale.
        /// </summary>
        public decimal DeliveryPercentage { get; set; }
        public decimal InProgressPercentage { get; set; }
        public decimal TotalOrderValue { get; set; }
        /// <summary>
        /// Nothing here derives AverageOrderValue from TotalOrderValue and TotalOrders; each figure
        /// is set on its own.
        /// </summary>
        public decimal AverageOrderValue { get; set; }
        public string RecentOrderNumber { get; set; }
        public DateTime? RecentOrderDate { get; set; }
        public int PendingApprovalOrders { get; set; }
        public int ApprovedOrders { get; set; }
        public int RejectedOrders { get; set; }
        public string UserName { get; set; }
    }
}
