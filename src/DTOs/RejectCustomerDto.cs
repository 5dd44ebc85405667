/*
 * Is a request to reject one customer, naming the user and a reason.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace VelmeNex.DTOs
{
    public class RejectCustomerDto
    {
        [Required(ErrorMessage = "User ID is required")]
        public Guid UserId { get; set; }

        /// <summary>
        /// Required treats an empty or whitespace value as missing, so the empty default fails
        /// validation until a reason is given.
        /// </summary>
        [Required(ErrorMessage = "Rejection reason is required")]
        public string Remarks { get; set; } = string.Empty;
    }
}
