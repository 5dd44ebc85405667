/*
 * Carries new product input: name, texts, pricing, order limits, and an image URL or an uploaded
 * image file. Validation attributes run at model binding, and the nullable numbers skip Range when
 * null.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace VelmeNex.DTOs
{
    public class CreateProductDto
    {
        [Required(ErrorMessage = "Product name is required")]
        [MaxLength(200, ErrorMessage = "Product name cannot exceed 200 characters")]
        public string Name { get; set; } = string.Empty;

        [MaxLength(300, ErrorMessage = "Subtitle cannot exceed 300 characters")]
        public string? Subtitle { get; set; }

        public string? Description { get; set; }

        public string? PackSize { get; set; }

        [MaxLength(500, ErrorMessage = "Image URL cannot exceed 500 characters")]
        public string? ImageUrl { get; set; }

        public IFormFile? ImageFile { get; set; }

        /// <summary>
        /// 1 is the lowest accepted value; 0 or a negative fails.
        /// </summary>
        [Required(ErrorMessage = "MOQ is required")]
        [Range(1, int.MaxValue, ErrorMessage = "MOQ must be at least 1")]
        public int MOQ { get; set; }

        /// <summary>
        /// The value is compared as a double: 0 fails and 0.01 passes.
        /// </summary>
        [Required(ErrorMessage = "Price is required")]
        [Range(0.01, double.MaxValue, ErrorMessage = "Price must be greater than 0")]
        public decimal Price { get; set; }

        /// <summary>
        /// The bounds are inclusive: 0 and 100 pass, 100.5 fails, and null skips the check.
        /// </summary>
        [Range(0.0, 100.0, ErrorMessage = "Discount percentage must be between 0 and 100")]
        public decimal? DiscountPercentage { get; set; }

        public string? DivisionCode { get; set; }
        public string? ProductCode { get; set; }
        public int? MaxOrderQty { get; set; }
    }
}
