/*
 * Holds an API key value and the header name paired with it.
 */
namespace VelmeNex.Common
{
    public static class AppConstants
    {
        public const string APIKey = "<API_KEY>";
        public const string APIKeyHeaderName = "apikey";
    }
}
