/*
 * Defines six order states numbered 0 to 5 and converts between them, their display text, raw
 * integers and free-form text. Both parsers fall back to Pending for anything they don't
 * recognise, so a bad value never yields an undefined enum member.
 */
namespace VelmeNex.Common
{
    /// <summary>
    /// Enum for order status
    /// </summary>
    public enum OrderStatus
    {
        Pending = 0,
        Processing = 1,
        Shipped = 2,
        Delivered = 3,
        Cancelled = 4,
        Rejected = 5
    }

    /// <summary>
    /// Helper class for order status conversions
    /// </summary>
    public static class OrderStatusExtensions
    {
        /// <summary>
        /// Casting an integer outside 0 to 5 to OrderStatus gives a value that none of the arms
        /// match, so the result is Unknown.
        /// </summary>
        public static string GetStatusText(this OrderStatus status)
        {
            return status switch
            {
                OrderStatus.Pending => "Pending",
                OrderStatus.Processing => "Processing",
                OrderStatus.Shipped => "Shipped",
                OrderStatus.Delivered => "Delivered",
                OrderStatus.Cancelled => "Cancelled",
                OrderStatus.Rejected=> "Rejected",
                _ => "Unknown"
            };
        }

        public static OrderStatus ParseStatus(int statusValue)
        {
            return statusValue switch
            {
                0 => OrderStatus.Pending,
                1 => OrderStatus.Processing,
                2 => OrderStatus.Shipped,
                3 => OrderStatus.Delivered,
                4 => OrderStatus.Cancelled,
                5 => OrderStatus.Rejected,
                _ => OrderStatus.Pending
            };
        }

        /// <summary>
        /// Matching is case-insensitive through ToLowerInvariant, so SHIPPED and Shipped both give
        /// Shipped. Null stays null through the null-conditional and falls to Pending, as does
        /// unmatched text such as canceled.
        /// </summary>
        public static OrderStatus ParseStatus(string? statusText)
        {
            return statusText?.ToLowerInvariant() switch
            {
                "pending" => OrderStatus.Pending,
                "processing" => OrderStatus.Processing,
                "shipped" => OrderStatus.Shipped,
                "delivered" => OrderStatus.Delivered,
                "cancelled" => OrderStatus.Cancelled,
                "rejected" => OrderStatus.Rejected,
                _ => OrderStatus.Pending
            };
        }
    }
}
