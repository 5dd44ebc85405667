/*
 * Request body naming the customer for whom an order OTP is sent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace VelmeNex.DTOs
{
    public class SendOrderOtpDto
    {
        [Required(ErrorMessage = "Customer ID is required")]
        public Guid CustomerId { get; set; }
    }
}
