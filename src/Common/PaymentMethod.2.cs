namespace VelmeNex.Common
{
    public enum PaymentMethod
    {
        CashOnDelivery = 0,
        Card = 1,
        UPI = 2,
        NetBanking = 3
    }
}
