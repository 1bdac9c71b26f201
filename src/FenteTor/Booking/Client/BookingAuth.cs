/*
 * Builds the Authorization header value for a bearer access token.
 */
namespace FenteTor.Booking.Client;

public static class BookingAuth
{
    public static string Bearer(string accessToken) => $"Bearer {accessToken}";
}
