/*
 * Carries an optional change to each product field, identified by ProductId, with ranges and
 * lengths checked only when a value is supplied.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.ComponentModel.DataAnnotations;

namespace VelmeNex.DTOs
{
    /// <summary>
    /// DTO for updating an existing product
    /// </summary>
    public class UpdateProductDto
    {
        [Required(ErrorMessage = "Product ID is required")]
        public Guid ProductId { get; set; }

        [MaxLength(200, ErrorMessage = "Product name cannot exceed 200 characters")]
        public string? Name { get; set; }

        [MaxLength(300, ErrorMessage = "Subtitle cannot exceed 300 characters")]
        public string? Subtitle { get; set; }

        public string? Description { get; set; }

        [MaxLength(100, ErrorMessage = "Pack size cannot exceed 100 characters")]
        public string? PackSize { get; set; }

        /// <summary>
        /// Image file to upload
        /// </summary>
        public IFormFile? ImageFile { get; set; }

        /// <summary>
        /// An image can arrive as an uploaded file, as a URL of up to 500 characters, or both.
        /// </summary>
        [MaxLength(500, ErrorMessage = "Image URL cannot exceed 500 characters")]
        public string? ImageUrl { get; set; }

        /// <summary>
        /// Zero or negative MOQ fails. MaxOrderQty below has no range attribute, so any integer
        /// passes there.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "MOQ must be at least 1")]
        public int? MOQ { get; set; }

        /// <summary>
        /// RangeAttribute compares the decimal as a double against 0.01, so 0 or 0.005 fail while
        /// 0.01 passes.
        /// </summary>
        [Range(0.01, double.MaxValue, ErrorMessage = "Price must be greater than 0")]
        public decimal? Price { get; set; }

        /// <summary>
        /// Both ends are inclusive, so 0 and 100 pass and 100.5 fails.
        /// </summary>
        [Range(0.0, 100.0, ErrorMessage = "Discount percentage must be between 0 and 100")]
        public decimal? DiscountPercentage { get; set; }

        public string? DivisionCode { get; set; }

        public string? ProductCode { get; set; }

        /// <summary>
        /// Maximum order quantity allowed per product.
        /// </summary>
        public int? MaxOrderQty { get; set; }
    }
}
