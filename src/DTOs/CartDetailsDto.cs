/*
 * Bundles cart lines, a summary and shipping addresses; each starts non-null, so an empty cart
 * yields empty collections.
 */
using System.Collections.Generic;

namespace VelmeNex.DTOs
{
    public class CartDetailsDto
    {
        public List<CartItemDto> CartItems { get; set; } = new();
        public CartSummaryDto Summary { get; set; } = new();
        public List<ShippingAddressDto> ShippingAddresses { get; set; } = new();
    }
}
