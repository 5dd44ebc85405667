/*
 * Describes one item in an order placed on behalf of a customer, as listed in
 * PlaceOrderOnBehalfDto.OrderItems. Its attributes validate product, quantity, prices, discount
 * and batch.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class SalesOrderItemDto
    {
        [Required(ErrorMessage = "Product ID is required")]
        public Guid ProductId { get; set; }

        [MaxLength(100)]
        public string ProductCode { get; set; }

        [Required(ErrorMessage = "Product name is required")]
        [MaxLength(200)]
        public string ProductName { get; set; } = string.Empty;

        /// <summary>
        /// Quantity must be 1 or more. A missing quantity arrives as 0 and fails this Range rule.
        /// </summary>
        [Required(ErrorMessage = "Quantity is required")]
        [Range(1, int.MaxValue, ErrorMessage = "Quantity must be at least 1")]
        public int Quantity { get; set; }

        /// <summary>
        /// Price, discounted price and total only need to be non-negative. Nothing here checks
        /// TotalPrice against Quantity times either price.
        /// </summary>
        [Required(ErrorMessage = "Price is required")]
        [Range(0, double.MaxValue, ErrorMessage = "Price must be non-negative")]
        public decimal Price { get; set; }

        /// <summary>
        /// The discount must lie between 0 and 100 inclusive: 12.5 passes and 150 fails. A null
        /// discount skips the check.
        /// </summary>
        [Range(0.0, 100.0, ErrorMessage = "Discount percentage must be between 0 and 100")]
        public decimal? DiscountPercentage { get; set; }

        [Range(0, double.MaxValue, ErrorMessage = "Discounted price must be non-negative")]
        public decimal? DiscountedPrice { get; set; }

        [Required(ErrorMessage = "Total price is required")]
        [Range(0, double.MaxValue, ErrorMessage = "Total price must be non-negative")]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// BatchNo starts empty, and Required rejects an empty or whitespace value, so each item
        /// must name a batch.
        /// </summary>
        [Required(ErrorMessage = "Batch number is required")]
        [MaxLength(50)]
        public string BatchNo { get; set; } = string.Empty;

        /// <summary>
        /// OrderBySelfCnf defaults to Self when omitted and holds at most 10 characters.
        /// OrderItemDto has the same field without a default.
        /// </summary>
        [MaxLength(10)]
        public string OrderBySelfCnf { get; set; } = "Self";
    }
}
