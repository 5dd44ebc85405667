/*
 * Defines four payment methods numbered 0 to 3 and converts them to display text and back from
 * integers or text, with Cash on Delivery as the fallback for anything unrecognised.
 */
using System;

namespace VelmeNex.Common
{
    /// <summary>
    /// Enum for payment method
    /// </summary>
    public enum PaymentMethod
    {
        CashOnDelivery = 0,
        Card = 1,
        UPI = 2,
        NetBanking = 3
    }

    /// <summary>
    /// Extension methods for payment method
    /// </summary>
    public static class PaymentMethodExtensions
    {
        /// <summary>
        /// Labels here contain spaces, and ParseMethod(string) accepts those labels back after
        /// lowercasing.
        /// </summary>
        public static string GetMethodText(this PaymentMethod method)
        {
            return method switch
            {
                PaymentMethod.CashOnDelivery => "Cash on Delivery",
                PaymentMethod.Card => "Card",
                PaymentMethod.UPI => "UPI",
                PaymentMethod.NetBanking => "Net Banking",
                _ => "Unknown"
            };
        }

        public static PaymentMethod ParseMethod(int methodValue)
        {
            return methodValue switch
            {
                0 => PaymentMethod.CashOnDelivery,
                1 => PaymentMethod.Card,
                2 => PaymentMethod.UPI,
                3 => PaymentMethod.NetBanking,
                _ => PaymentMethod.CashOnDelivery
            };
        }

        /// <summary>
        /// Text is lowercased first and several spellings are accepted: COD, Cash On Delivery and
        /// cashondelivery all give CashOnDelivery, while Net Banking and NETBANKING give
        /// NetBanking. Null or text like credit card gives CashOnDelivery.
        /// </summary>
        public static PaymentMethod ParseMethod(string? methodText)
        {
            return methodText?.ToLowerInvariant() switch
            {
                "cashondelivery" or "cash on delivery" or "cod" => PaymentMethod.CashOnDelivery,
                "card" => PaymentMethod.Card,
                "upi" => PaymentMethod.UPI,
                "netbanking" or "net banking" => PaymentMethod.NetBanking,
                _ => PaymentMethod.CashOnDelivery
            };
        }
    }
}
