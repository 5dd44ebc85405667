/*
 * Is a request to reject one order by id, with an optional reason.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class RejectOrderDto
    {
        [Required(ErrorMessage = "Order ID is required")]
        public Guid OrderId { get; set; }

        /// <summary>
        /// The reason may be null; when given, it is limited to 500 characters.
        /// </summary>
        [MaxLength(500)]
        public string? RejectionReason { get; set; }
    }
}
