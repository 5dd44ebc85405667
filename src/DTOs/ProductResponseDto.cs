/*
 * Returns one product with pricing, an optional discount, order-quantity limits, batch inventory
 * and division and product codes.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class ProductResponseDto
    {
        public Guid ProductId { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Subtitle { get; set; }
        public string Description { get; set; }
        public string PackSize { get; set; }
        public string ImageUrl { get; set; }
        /// <summary>
        /// MOQ always has a value (0 when unset), while MaxOrderQty may be null. Nothing here
        /// checks one against the other.
        /// </summary>
        public int MOQ { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Discount percentage and discounted price are nullable, so a product without a discount
        /// can leave both unset.
        /// </summary>
        public decimal? DiscountPercentage { get; set; }
        public decimal? DiscountedPrice { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
        /// <summary>
        /// Inventory starts as an empty list, so a product with no batches gives an empty array
        /// rather than null unless something replaces it.
        /// </summary>
        public List<ProductInventoryBatchDto> Inventory { get; set; } = new List<ProductInventoryBatchDto>();
        public string DivisionCode { get; set; }
        public string ProductCode { get; set; }
        public int? MaxOrderQty { get; set; }
    }
}
