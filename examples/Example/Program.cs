/*
 * Shows the shared helpers and DTOs working together. It parses an order status and a payment
 * method from text and prints their display texts, then checks which roles may use OTP login. It
 * runs DataAnnotations validation on a customer request with a nine-digit and a ten-digit mobile
 * number. Finally it prints a one-line cart as web-style JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using VelmeNex.Common;
using VelmeNex.DTOs;

var status = OrderStatusExtensions.ParseStatus("shipped");
var method = PaymentMethodExtensions.ParseMethod("cod");
Console.WriteLine($"Order status: {status.GetStatusText()}; payment method: {method.GetMethodText()}");

foreach (var role in new[] { UserRoles.Doctor, UserRoles.Admin })
{
    Console.WriteLine($"OTP login for {role}: {(UserRoles.IsOtpAllowedRole(role) ? "allowed" : "refused")}");
}

var customer = new CreateCustomerDto { UserRole = UserRoles.Doctor, FullName = "Asha Rao" };
// RequestValidationTests expects the nine-digit number to give "Mobile number must be 10 digits".
// Each pass reuses the same customer with only the number changed.
foreach (var mobileNumber in new[] { "987654321", "9876543210" })
{
    customer.MobileNumber = mobileNumber;
    // A new list each pass stops errors from the first number showing up under the second.
    var results = new List<ValidationResult>();
    // Without validateAllProperties only [Required] attributes are checked, so pattern and range
    // rules would be skipped.
    if (Validator.TryValidateObject(customer, new ValidationContext(customer), results, validateAllProperties: true))
    {
        Console.WriteLine($"Mobile {mobileNumber}: the request passes");
    }
    foreach (var result in results)
    {
        Console.WriteLine($"Mobile {mobileNumber}: {result.ErrorMessage}");
    }
}

// The line figures agree with each other: 10% off 50 is 45, and 2 × 45 is 90. That saves 2 × 5 =
// 10, and the summary repeats 90 and 10.
var cart = new CartDetailsDto
{
    CartItems = { new CartItemDto { ProductName = "Paracetamol 500", PackSize = "10 x 10", Quantity = 2, Price = 50m, DiscountPercentage = 10m, DiscountedPrice = 45m, TotalPrice = 90m, SaveAmount = 10m } },
    Summary = new CartSummaryDto { TotalItems = 2, TotalPrice = 90m, SaveAmount = 10m }
};
// Web defaults write camelCase property names, such as "cartItems" and "totalPrice".
Console.WriteLine(JsonSerializer.Serialize(cart, new JsonSerializerOptions(JsonSerializerDefaults.Web) { WriteIndented = true }));
