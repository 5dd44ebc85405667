/*
 * Is the request body for placing an order, naming a shipping address, a payment method and
 * optional payment id and notes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class PlaceOrderDto
    {
        [Required(ErrorMessage = "Shipping address is required")]
        public Guid ShippingAddressId { get; set; }

        /// <summary>
        /// PaymentMethod falls back to CashOnDelivery when the payload omits it, and is capped at
        /// 50 characters.
        /// </summary>
        [Required(ErrorMessage = "Payment method is required")]
        [MaxLength(50)]
        public string PaymentMethod { get; set; } = "CashOnDelivery";

        /// <summary>
        /// PaymentId and Notes are optional; the 100- and 500-character caps apply only when a
        /// value is given.
        /// </summary>
        [MaxLength(100)]
        public string? PaymentId { get; set; }

        [MaxLength(500)]
        public string? Notes { get; set; }
    }
}
