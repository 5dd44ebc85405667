/*
 * Describes one line of an order as returned, with unit price, optional discount, line total,
 * batch and fulfilment fields. Unlike SalesOrderItemDto, it has no validation attributes.
 */
using System;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class OrderItemDto
    {
        public Guid ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; } = string.Empty;
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Both discount fields are nullable, so an undiscounted line can leave them unset.
        /// TotalPrice is stored as given, not computed here.
        /// </summary>
        public decimal? DiscountPercentage { get; set; }
        public decimal? DiscountedPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public string? BatchNo { get; set; }
        public string? OrderBySelfCnf { get; set; }
    }
}
