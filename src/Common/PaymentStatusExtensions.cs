/*
 * Converts payment states to display text and parses integers or text back into states.
 * Unrecognised input falls back to Pending rather than throwing.
 */
namespace VelmeNex.Common
{
    public static class PaymentStatusExtensions
    {
        /// <summary>
        /// An undefined cast such as (PaymentStatus)7 reaches the discard arm and yields "Unknown".
        /// </summary>
        public static string GetStatusText(this PaymentStatus status)
        {
            return status switch
            {
                PaymentStatus.Pending => "Pending",
                PaymentStatus.Completed => "Completed",
                PaymentStatus.Failed => "Failed",
                PaymentStatus.Refunded => "Refunded",
                _ => "Unknown"
            };
        }

        /// <summary>
        /// Unlike a plain cast, values outside 0–3, such as 9 or -1, map to Pending, so the result
        /// is always a defined member.
        /// </summary>
        public static PaymentStatus ParseStatus(int statusValue)
        {
            return statusValue switch
            {
                0 => PaymentStatus.Pending,
                1 => PaymentStatus.Completed,
                2 => PaymentStatus.Failed,
                3 => PaymentStatus.Refunded,
                _ => PaymentStatus.Pending
            };
        }

        public static PaymentStatus ParseStatus(string statusText)
        {
            // Matching ignores case, so "COMPLETED" gives Completed; a null input passes through
            // ?. and lands on the discard arm as Pending.
            return statusText?.ToLowerInvariant() switch
            {
                "pending" => PaymentStatus.Pending,
                "completed" => PaymentStatus.Completed,
                "failed" => PaymentStatus.Failed,
                "refunded" => PaymentStatus.Refunded,
                _ => PaymentStatus.Pending
            };
        }
    }
}
