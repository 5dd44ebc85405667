/*
 * One cart line for display: product details, quantity, list price, optional discount, line total,
 * saving and time added.
 */
using System;

namespace VelmeNex.DTOs
{
    public class CartItemDto
    {
        public Guid CartId { get; set; }
        public Guid ProductId { get; set; }
        public string ProductName { get; set; } = string.Empty;
        public string PackSize { get; set; } = string.Empty;
        public string? ProductSubtitle { get; set; }
        public string? ImageUrl { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Both discount fields are nullable, unlike TotalPrice and SaveAmount, so readers must
        /// handle a missing discount.
        /// </summary>
        public decimal? DiscountPercentage { get; set; }
        public decimal? DiscountedPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal SaveAmount { get; set; }
        public DateTime AddedAt { get; set; }
    }
}
