/*
 * Four payment states with explicit integer codes that ParseStatus(int) maps back.
 */
namespace VelmeNex.Common
{
    public enum PaymentStatus
    {
        Pending = 0,
        Completed = 1,
        Failed = 2,
        Refunded = 3
    }
}
