namespace VelmeNex.DTOs
{
    /// <summary>
    /// The cart's totals, added up from its CartItemDto lines.
    /// </summary>
    public class CartSummaryDto
    {
        public int TotalItems { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal SaveAmount { get; set; }
    }
}
