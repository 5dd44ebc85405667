using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelmeNex.Entities
{
    /// <summary>
    /// An order placed by one User; UserId is the foreign key behind User.Orders.
    /// </summary>
    [Table("orders")]
    public class Order
    {
        [Key]
        [Column("orderid")]
        public Guid OrderId { get; set; }

        [Column("userid")]
        public Guid UserId { get; set; }
    }
}
