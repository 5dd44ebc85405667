/*
 * Is a request to place an order for a given customer with its items listed inline. Validation
 * requires a customer id, a payment method and at least one item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class PlaceOrderOnBehalfDto
    {
        [Required(ErrorMessage = "Customer ID is required")]
        public Guid CustomerId { get; set; }

        /// <summary>
        /// Unlike PlaceOrderDto, the shipping address here is nullable and has no Required rule.
        /// </summary>
        public Guid? ShippingAddressId { get; set; }

        [Required(ErrorMessage = "Payment method is required")]
        [MaxLength(50)]
        public string PaymentMethod { get; set; } = "CashOnDelivery";

        public string? Notes { get; set; }
        /// <summary>
        /// ProofFilePath has no default and no validation rule, so it is null when the payload
        /// omits it.
        /// </summary>
        public string ProofFilePath { get; set; }
        public string? OrderFulFillBy { get; set; }

        /// <summary>
        /// An omitted list becomes the empty list from the initializer, not null. It then passes
        /// Required but fails MinLength(1).
        /// </summary>
        [Required(ErrorMessage = "Order items are required")]
        [MinLength(1, ErrorMessage = "At least one order item is required")]
        public List<SalesOrderItemDto> OrderItems { get; set; } = new List<SalesOrderItemDto>();
    }
}
