/*
 * Requests a status change for one order, with the new status as text of at most 50 characters and
 * optional notes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace VelmeNex.DTOs
{
    public class UpdateOrderStatusDto
    {
        [Required(ErrorMessage = "Order ID is required")]
        public Guid OrderId { get; set; }

        [Required(ErrorMessage = "Order status is required")]
        [MaxLength(50)]
        public string OrderStatus { get; set; } = string.Empty;

        [MaxLength(500)]
        public string? Notes { get; set; }
    }
}
