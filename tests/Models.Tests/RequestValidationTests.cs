/*
 * Runs DataAnnotations validation on the request DTOs, as model binding would. It compares the
 * exact list of error messages, so both wording and order are pinned. Small helpers build a valid
 * customer and a valid order line, and each test then breaks chosen fields. It covers customer,
 * KYC, rejection, product and order requests, plus the OTP check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using VelmeNex.Common;
using VelmeNex.DTOs;
using Xunit;

namespace VelmeNex.Tests
{
    /// <summary>
    /// Request DTOs checked by DataAnnotations, as ASP.NET Core's model validation does.
    /// </summary>
    public class RequestValidationTests
    {
        /// <summary>
        /// Returns the messages in the order Validator reports them, which the sequence asserts
        /// below depend on.
        /// </summary>
        private static List<string?> Errors(object dto)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        /// <summary>
        /// The test expects an empty Email to pass for a Doctor.
        /// </summary>
        private static CreateCustomerDto ValidCustomer() => new CreateCustomerDto
        {
            UserRole = UserRoles.Doctor,
            FullName = "Asha Rao",
            MobileNumber = "9876543210",
            Email = "",
            BillingPincode = "411001",
            ShippingPincode = "411002"
        };

        private static SalesOrderItemDto ValidLine() => new SalesOrderItemDto
        {
            ProductId = Guid.NewGuid(),
            ProductName = "Paracetamol 500",
            Quantity = 2,
            Price = 50m,
            TotalPrice = 100m,
            BatchNo = "B01"
        };

        [Fact]
        public void CustomerRequestsCheckRoleNameMobileEmailPincodesAndKycPatterns()
        {
            Assert.Empty(Errors(ValidCustomer()));
            var salesExecutive = ValidCustomer();
            salesExecutive.UserRole = UserRoles.SalesExecutive;
            salesExecutive.Email = "asha@example.com";
            Assert.Empty(Errors(salesExecutive));

            var invalid = ValidCustomer();
            // Lowercase "doctor" is rejected here, even though UserRoles.IsAllowedRole accepts it.
            // The DTO's role check is therefore case-sensitive.
            invalid.UserRole = "doctor";
            invalid.FullName = "";
            invalid.MobileNumber = "987654321";
            invalid.Email = "asha@example";
            invalid.BillingPincode = "41100";
            invalid.ShippingPincode = "4110021";
            // Lists six broken fields, each giving one message in this exact order. The pincodes
            // fail at five and seven digits, and the mobile number at nine.
            Assert.Equal(new[]
            {
                "User role must be either 'Doctor' or 'SalesExecutive'",
                "Full name is required",
                "Invalid email format",
                "Mobile number must be 10 digits",
                "Billing pincode must be 6 digits",
                "Shipping pincode must be 6 digits"
            }, Errors(invalid));

            var kyc = new UpdateCustomerDto
            {
                UserId = Guid.NewGuid(),
                CinNumber = "U12345MH2020PTC123456",
                GstNumber = "27ABCDE1234F1Z5",
                PanNumber = "ABCDE1234F",
                AadhaarNumber = "123456789012"
            };
            Assert.Empty(Errors(kyc));
            // Each value differs from its valid form above in one way: lowercase CIN, Y in place
            // of Z in the GST, four letters in the PAN, spaces in the Aadhaar.
            kyc.CinNumber = "u12345mh2020ptc123456";
            kyc.GstNumber = "27ABCDE1234F1Y5";
            kyc.PanNumber = "ABCD1234F";
            kyc.AadhaarNumber = "1234 5678 9012";
            Assert.Equal(new[]
            {
                "Invalid CIN number format",
                "Invalid GST number format",
                "Invalid PAN number format",
                "Aadhaar number must be 12 digits"
            }, Errors(kyc));

            // Remarks is the required field here, and its message calls it the rejection reason.
            Assert.Equal(new[] { "Rejection reason is required" }, Errors(new RejectCustomerDto { UserId = Guid.NewGuid() }));
            Assert.Empty(Errors(new RejectCustomerDto { UserId = Guid.NewGuid(), Remarks = "Licence expired" }));
        }

        [Fact]
        public void ProductRequestsCheckNameMoqPriceAndDiscount()
        {
            // Shows the lower boundaries that are accepted: MOQ 1, price 0.01 and discount 100.
            Assert.Empty(Errors(new CreateProductDto { Name = "Paracetamol 500", MOQ = 1, Price = 0.01m, DiscountPercentage = 100m }));
            Assert.Empty(Errors(new CreateProductDto { Name = "Paracetamol 500", MOQ = 10, Price = 25m, DiscountPercentage = 0m }));
            // Just past each boundary fails: MOQ 0, price 0 and discount 100.5.
            Assert.Equal(new[]
            {
                "Product name is required",
                "MOQ must be at least 1",
                "Price must be greater than 0",
                "Discount percentage must be between 0 and 100"
            }, Errors(new CreateProductDto { Name = "", MOQ = 0, Price = 0m, DiscountPercentage = 100.5m }));

            // An update with only the id passes, so the other product fields are optional. Values
            // that are set still face the same range rules, including a discount of -0.4.
            Assert.Empty(Errors(new UpdateProductDto { ProductId = Guid.NewGuid() }));
            Assert.Equal(new[]
            {
                "MOQ must be at least 1",
                "Price must be greater than 0",
                "Discount percentage must be between 0 and 100"
            }, Errors(new UpdateProductDto { ProductId = Guid.NewGuid(), MOQ = 0, Price = 0m, DiscountPercentage = -0.4m }));
        }

        [Fact]
        public void OrderRequestsCheckLinesStatusAndOtp()
        {
            var onBehalf = new PlaceOrderOnBehalfDto { CustomerId = Guid.NewGuid() };
            // Without an explicit value OrderItems starts as an empty list and gets the "at least
            // one" message. Setting it to null gives "required" instead.
            Assert.Equal(new[] { "At least one order item is required" }, Errors(onBehalf));
            onBehalf.OrderItems = null!;
            Assert.Equal(new[] { "Order items are required" }, Errors(onBehalf));
            onBehalf.OrderItems = new List<SalesOrderItemDto> { ValidLine() };
            Assert.Empty(Errors(onBehalf));
            // TryValidateObject does not descend into list items, so each line has to be validated
            // on its own.
            Assert.Empty(Errors(onBehalf.OrderItems[0]));

            var line = ValidLine();
            line.Quantity = 0;
            line.BatchNo = "";
            line.DiscountPercentage = 100.5m;
            // Three broken fields give three messages, in this order.
            Assert.Equal(new[] { "Quantity must be at least 1", "Discount percentage must be between 0 and 100", "Batch number is required" }, Errors(line));

            var statusUpdate = new UpdateOrderStatusDto { OrderId = Guid.NewGuid() };
            Assert.Equal(new[] { "Order status is required" }, Errors(statusUpdate));
            statusUpdate.OrderStatus = "Shipped";
            Assert.Empty(Errors(statusUpdate));
            // The free-text status that passed validation parses to the matching enum value.
            Assert.Equal(OrderStatus.Shipped, OrderStatusExtensions.ParseStatus(statusUpdate.OrderStatus));

            Assert.Equal(new[] { "OTP code is required" }, Errors(new VerifyOrderOtpDto { CustomerId = Guid.NewGuid() }));
            // Five digits fail the length rule, while six pass.
            Assert.Equal(new[] { "OTP must be 6 digits" }, Errors(new VerifyOrderOtpDto { CustomerId = Guid.NewGuid(), OtpCode = "12345" }));
            Assert.Empty(Errors(new VerifyOrderOtpDto { CustomerId = Guid.NewGuid(), OtpCode = "123456" }));
        }
    }
}
