/*
 * Order approval request with optional notes of up to 500 characters; Required on a Guid cannot
 * reject Guid.Empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace VelmeNex.DTOs
{
    public class ApproveOrderDto
    {
        [Required(ErrorMessage = "Order ID is required")]
        public Guid OrderId { get; set; }

        [MaxLength(500)]
        public string? Notes { get; set; }
    }
}
