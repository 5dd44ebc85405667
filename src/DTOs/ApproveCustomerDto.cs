/*
 * Approval request naming a user; Required on a Guid cannot reject Guid.Empty, and Division is
 * optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace VelmeNex.DTOs
{
    public class ApproveCustomerDto
    {
        [Required(ErrorMessage = "User ID is required")]
        public Guid UserId { get; set; }

        public string? Division { get; set; }
    }
}
