/*
 * Serialises response DTOs with web JSON defaults and inspects the result as a parsed JsonElement.
 * It checks that nested summary and company parts appear under camelCase names. It also checks
 * that list and object parts left unset still appear as empty arrays or objects rather than null.
 */
using System.Text.Json;
using VelmeNex.DTOs;
using Xunit;

namespace VelmeNex.Tests
{
    /// <summary>
    /// Response DTOs as a web caller serialises them.
    /// </summary>
    public class ResponseShapeTests
    {
        private static JsonElement Serialise(object dto)
        {
            // Web defaults camelCase the names, which is why the lookups below use "summary",
            // "cartItems" and so on.
            var json = JsonSerializer.Serialize(dto, new JsonSerializerOptions(JsonSerializerDefaults.Web));
            return JsonDocument.Parse(json).RootElement;
        }

        [Fact]
        public void NestedPartsAndEmptyListsReachTheJson()
        {
            var cart = Serialise(new CartDetailsDto
            {
                Summary = new CartSummaryDto { TotalItems = 2, TotalPrice = 180m, SaveAmount = 20m }
            });
            Assert.Equal(2, cart.GetProperty("summary").GetProperty("totalItems").GetInt32());
            Assert.Equal(20m, cart.GetProperty("summary").GetProperty("saveAmount").GetDecimal());
            // Neither list was set, yet both appear as empty arrays, so the DTO initialises them
            // rather than leaving them null.
            Assert.Equal(0, cart.GetProperty("cartItems").GetArrayLength());
            Assert.Equal(0, cart.GetProperty("shippingAddresses").GetArrayLength());

            var profile = Serialise(new ProfileResponseDto
            {
                UserRole = "Doctor",
                CompanyInfo = new CompanyInformationDto { CompanyName = "Acme Clinic", BillingPincode = "411001" }
            });
            Assert.Equal("Acme Clinic", profile.GetProperty("companyInfo").GetProperty("companyName").GetString());
            Assert.Equal("411001", profile.GetProperty("companyInfo").GetProperty("billingPincode").GetString());
            // PersonalInfo was never set but still serialises as an object.
            Assert.Equal(JsonValueKind.Object, profile.GetProperty("personalInfo").ValueKind);
            Assert.Equal(0, profile.GetProperty("shippingAddresses").GetArrayLength());
        }
    }
}
