/*
 * Carries dashboard totals, counts, percentages and month-over-month changes, together with nested
 * status and monthly summaries.
 */
using System.Collections.Generic;

namespace VelmeNex.DTOs
{
    public class SalesDashboardDto
    {
        public int TotalOrders { get; set; }
        public int DeliveredOrders { get; set; }
        public int PendingOrders { get; set; }
        public decimal PaymentReceived { get; set; }
        public decimal PaymentDue { get; set; }
        public decimal DeliveryPercentage { get; set; }
        public decimal PendingPercentage { get; set; }
        public decimal ChangeFromLastMonth { get; set; }
        public decimal PaymentChangeFromLastMonth { get; set; }
        public int OutstandingDays { get; set; }
        /// <summary>
        /// The nested objects and the States list start as new instances, so a freshly built
        /// dashboard has no null members to check.
        /// </summary>
        public OrderStatusSummaryDto OrderStatusSummary { get; set; } = new();
        public List<string> States { get; set; } = new();
        public MonthlyPerformanceDto MonthlyPerformance { get; set; } = new();
    }

}
