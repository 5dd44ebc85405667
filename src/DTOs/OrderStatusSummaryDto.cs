namespace VelmeNex.DTOs
{
    /// <summary>
    /// The number of orders in each OrderStatus.
    /// </summary>
    public class OrderStatusSummaryDto
    {
        public int Pending { get; set; }
        public int Processing { get; set; }
        public int Shipped { get; set; }
        public int Delivered { get; set; }
        public int Cancelled { get; set; }
        public int Rejected { get; set; }
    }
}
