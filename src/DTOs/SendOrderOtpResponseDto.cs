/*
 * Reports whether an order OTP was sent, with a message, the masked mobile number and its expiry
 * as seconds and a timestamp.
 */
using System;

namespace VelmeNex.DTOs
{
    public class SendOrderOtpResponseDto
    {
        public bool Success { get; set; }
        public string Message { get; set; } = string.Empty;
        public string? MaskedMobileNumber { get; set; }
        public int ExpirySeconds { get; set; }
        public DateTime? ExpiresAt { get; set; }
    }
}
