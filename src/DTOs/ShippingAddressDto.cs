using System;

namespace VelmeNex.DTOs
{
    /// <summary>
    /// A shipping address as returned to clients.
    /// </summary>
    public class ShippingAddressDto
    {
        public Guid ShippingAddressId { get; set; }
        public string? Street { get; set; }
        public string? City { get; set; }
        public string? State { get; set; }
        public string? Pincode { get; set; }
        public bool IsDefault { get; set; }
    }
}
