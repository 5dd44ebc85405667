/*
 * Holds one month's revenue, average order value, conversion rate and order count as a plain data
 * carrier.
 */
namespace VelmeNex.DTOs
{
    public class MonthlyPerformanceDto
    {
        public decimal Revenue { get; set; }
        public decimal AverageOrderValue { get; set; }
        public decimal ConversionRate { get; set; }
        public int OrderCount { get; set; }
    }
}
