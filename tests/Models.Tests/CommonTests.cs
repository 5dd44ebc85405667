/*
 * Checks that each status and payment enum round-trips through its display text, in any letter
 * case, and through its integer value. It also checks that unknown text, null or out-of-range
 * numbers fall back to a fixed default rather than throwing. It confirms that parsing does not
 * depend on the current culture. Finally it pins the role predicates and the joined allowed-roles
 * string.
 */
using System;
using System.Globalization;
using VelmeNex.Common;
using Xunit;

namespace VelmeNex.Tests
{
    /// <summary>
    /// Status and payment text and parse helpers, and the role rules.
    /// </summary>
    public class CommonTests
    {
        [Fact]
        public void OrderStatusReadsBackFromTextAndNumberWithPendingFallback()
        {
            foreach (var status in Enum.GetValues<OrderStatus>())
            {
                // Uppercasing the display text first proves that parsing ignores case and that
                // each text maps back to its own value.
                Assert.Equal(status, OrderStatusExtensions.ParseStatus(status.GetStatusText().ToUpperInvariant()));
                Assert.Equal(status, OrderStatusExtensions.ParseStatus((int)status));
            }
            // A misspelling gets Pending rather than an exception.
            Assert.Equal(OrderStatus.Pending, OrderStatusExtensions.ParseStatus("shiped"));
            Assert.Equal(OrderStatus.Pending, OrderStatusExtensions.ParseStatus((string?)null));
            // The test expects 6 to match no member and fall back to Pending.
            Assert.Equal(OrderStatus.Pending, OrderStatusExtensions.ParseStatus(6));
            // A cast to an undefined value still yields text, "Unknown", instead of failing.
            Assert.Equal("Unknown", ((OrderStatus)9).GetStatusText());
        }

        [Fact]
        public void ApprovalStatusHasTextAndNumberWithPendingFallback()
        {
            foreach (var status in Enum.GetValues<ApprovalStatus>())
            {
                // For approval statuses the display text is exactly the enum member name.
                Assert.Equal(status.ToString(), status.GetStatusText());
                Assert.Equal(status, ApprovalStatusExtensions.ParseStatus((int)status));
            }
            Assert.Equal(ApprovalStatus.Pending, ApprovalStatusExtensions.ParseStatus(7));
        }

        [Fact]
        public void PaymentMethodReadsBackFromTextAndNumberWithCashOnDeliveryFallback()
        {
            foreach (var method in Enum.GetValues<PaymentMethod>())
            {
                Assert.Equal(method, PaymentMethodExtensions.ParseMethod(method.GetMethodText().ToUpperInvariant()));
                Assert.Equal(method, PaymentMethodExtensions.ParseMethod((int)method));
            }
            // "COD" and "cash on delivery" are both accepted as aliases beyond the display text.
            Assert.Equal(PaymentMethod.CashOnDelivery, PaymentMethodExtensions.ParseMethod("COD"));
            Assert.Equal(PaymentMethod.CashOnDelivery, PaymentMethodExtensions.ParseMethod("cash on delivery"));
            Assert.Equal(PaymentMethod.NetBanking, PaymentMethodExtensions.ParseMethod("netbanking"));
            // Any unrecognised method, such as "cheque", falls back to CashOnDelivery.
            Assert.Equal(PaymentMethod.CashOnDelivery, PaymentMethodExtensions.ParseMethod("cheque"));
            Assert.Equal(PaymentMethod.CashOnDelivery, PaymentMethodExtensions.ParseMethod((string?)null));
            Assert.Equal(PaymentMethod.CashOnDelivery, PaymentMethodExtensions.ParseMethod(4));
        }

        [Fact]
        public void PaymentStatusReadsBackFromTextAndNumberWithPendingFallback()
        {
            foreach (var status in Enum.GetValues<PaymentStatus>())
            {
                Assert.Equal(status, PaymentStatusExtensions.ParseStatus(status.GetStatusText().ToUpperInvariant()));
                Assert.Equal(status, PaymentStatusExtensions.ParseStatus((int)status));
            }
            // "paid" is not a payment status text here, so it falls back to Pending.
            Assert.Equal(PaymentStatus.Pending, PaymentStatusExtensions.ParseStatus("paid"));
            Assert.Equal(PaymentStatus.Pending, PaymentStatusExtensions.ParseStatus(4));
        }

        [Fact]
        public void ParsersIgnoreATurkishCurrentCulture()
        {
            var previous = CultureInfo.CurrentCulture;
            // Under Turkish culture "I" does not lowercase to "i". A culture-sensitive comparison
            // would therefore miss "PROCESSING", "UPI" and "FAILED".
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                Assert.Equal(OrderStatus.Processing, OrderStatusExtensions.ParseStatus("PROCESSING"));
                Assert.Equal(PaymentMethod.UPI, PaymentMethodExtensions.ParseMethod("UPI"));
                Assert.Equal(PaymentStatus.Failed, PaymentStatusExtensions.ParseStatus("FAILED"));
            }
            finally
            {
                // Restoring the culture in finally keeps later tests on this thread from running
                // under tr-TR, even when an assert fails.
                CultureInfo.CurrentCulture = previous;
            }
        }

        [Fact]
        public void RoleRulesMatchAnyCaseAndRefuseEmptyRoles()
        {
            Assert.True(UserRoles.IsAllowedRole("doctor"));
            Assert.False(UserRoles.IsAllowedRole(UserRoles.Admin));
            Assert.True(UserRoles.IsOtpAllowedRole("tm"));
            Assert.False(UserRoles.IsOtpAllowedRole(UserRoles.Admin));
            Assert.True(UserRoles.IsAdmin("ADMIN"));
            Assert.False(UserRoles.IsAdmin(UserRoles.ScmAdmin));
            Assert.True(UserRoles.IsSalesExecutiveAllowedRoles("bu"));
            Assert.False(UserRoles.IsSalesExecutiveAllowedRoles(UserRoles.Doctor));
            // null! only silences the nullable warning. Both empty and null roles must return
            // false without throwing.
            foreach (var role in new[] { "", null! })
            {
                Assert.False(UserRoles.IsAllowedRole(role));
                Assert.False(UserRoles.IsOtpAllowedRole(role));
                Assert.False(UserRoles.IsAdmin(role));
                Assert.False(UserRoles.IsSalesExecutiveAllowedRoles(role));
            }
            // Pins both the order of the allowed roles and the ", " separator.
            Assert.Equal("Doctor, SalesExecutive, TM, RM, ZM, BU", UserRoles.GetAllowedRolesString());
        }
    }
}
