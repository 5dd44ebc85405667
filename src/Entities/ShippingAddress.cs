/*
 * Maps a shipping address row to the shippingaddresses table with lowercase column names set
 * explicitly. UserId ties each row to its user, and IsDefault flags the preferred address.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelmeNex.Entities
{
    /// <summary>
    /// One of a User's shipping addresses; UserId is the foreign key behind User.ShippingAddresses.
    /// </summary>
    [Table("shippingaddresses")]
    public class ShippingAddress
    {
        [Key]
        [Column("shippingaddressid")]
        public Guid ShippingAddressId { get; set; }

        [Column("userid")]
        public Guid UserId { get; set; }

        [Column("street")]
        public string? Street { get; set; }

        [Column("city")]
        public string? City { get; set; }

        [Column("state")]
        public string? State { get; set; }

        /// <summary>
        /// Limits the pincode to six characters in the model, so a value like "411001" fits
        /// exactly.
        /// </summary>
        [Column("pincode")]
        [MaxLength(6)]
        public string? Pincode { get; set; }

        [Column("isdefault")]
        public bool IsDefault { get; set; }
    }
}
