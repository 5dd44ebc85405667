/*
 * Reports OTP verification success, a message and an optional verification token.
 */
using System;

namespace VelmeNex.DTOs
{
    public class VerifyOrderOtpResponseDto
    {
        public bool Success { get; set; }
        public string Message { get; set; } = string.Empty;
        public Guid? VerificationToken { get; set; }
    }
}
