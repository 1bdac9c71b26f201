/*
 * Checks the client's booking calls against a LoopbackServer: each step sets the JSON reply, makes
 * one call, then asserts the method, raw URL and body the server recorded for that last request.
 * The reply is only read back, so assertions on returned fields test deserialisation of that text
 * and no server logic. Customer calls pass a bearer value, and the staff test also shows check-in
 * being sent with none.
 */
using FenteTor.Booking.Shared.DTOs.Booking;
using FenteTor.Booking.Shared.DTOs.Filters;

namespace FenteTor.Booking.Client.Tests;

public class BookingTests
{
    /// <summary>
    /// The shared reply, whose end falls thirty minutes after its start, which the customer test
    /// confirms after deserialising it.
    /// </summary>
    private const string Booking =
        """{"id":3,"code":"AB12CD34","serviceId":1,"locationId":2,"start":"2024-03-05T09:00:00+00:00","end":"2024-03-05T09:30:00+00:00","status":"Pending"}""";

    [Fact]
    public async Task A_customer_creates_lists_looks_up_and_cancels_bookings()
    {
        using var server = new LoopbackServer { Reply = Booking };
        var client = server.Client();
        var auth = BookingAuth.Bearer("customer-1");

        var created = await client.CreateBookingAsync(new BookingCreationDTO
        {
            ServiceId = 1, LocationId = 2, Start = new DateTimeOffset(2024, 3, 5, 9, 0, 0, TimeSpan.Zero),
        }, auth);
        // The body is compared as exact text, so camel-case names and property order in the
        // serialized JSON are part of the check.
        server.AssertLast("POST", "/bookings", """{"serviceId":1,"locationId":2,"start":"2024-03-05T09:00:00+00:00"}""");
        Assert.Equal("Bearer customer-1", server.Last.Headers["Authorization"]);
        Assert.Equal(("AB12CD34", "Pending"), (created.Code, created.Status));
        Assert.Equal(created.Start.AddMinutes(30), created.End);

        server.Reply = $"[{Booking}]";
        var mine = await client.GetMyBookingsAsync(new BookingFilterDTO { Status = "Pending" }, auth);
        // Null filter fields are left out of the query, so only Status appears.
        server.AssertLast("GET", "/bookings/mine?Status=Pending");
        Assert.Equal(3, Assert.Single(mine).Id);

        server.Reply = Booking;
        await client.GetBookingAsync(3, auth);
        server.AssertLast("GET", "/bookings/3");

        await client.GetBookingByCodeAsync("AB 12/CD");
        // The code is escaped as a single path segment, with the space as %20 and the slash as
        // %2F, so it cannot split the path.
        server.AssertLast("GET", "/bookings/by-code/AB%2012%2FCD");

        await client.CancelBookingAsync(3, auth);
        server.AssertLast("POST", "/bookings/3/cancel");
    }

    [Fact]
    public async Task Staff_list_confirm_decline_check_in_and_mark_no_shows()
    {
        using var server = new LoopbackServer { Reply = $"[{Booking}]" };
        var client = server.Client();
        var staff = BookingAuth.Bearer("staff-1");

        var bookings = await client.GetBookingsAsync(new BookingFilterDTO(), staff);
        // An empty filter adds no query string at all.
        server.AssertLast("GET", "/bookings");
        Assert.Equal("AB12CD34", Assert.Single(bookings).Code);

        // Swapping the status text in the reply lets the next assertion prove the returned status
        // is read from the response.
        server.Reply = Booking.Replace("Pending", "Confirmed");
        Assert.Equal("Confirmed", (await client.ConfirmBookingAsync(3, staff)).Status);
        server.AssertLast("POST", "/bookings/3/confirm");

        await client.DeclineBookingAsync(4, staff);
        server.AssertLast("POST", "/bookings/4/decline");

        await client.CheckInAsync(3);
        server.AssertLast("POST", "/bookings/3/checkin");

        await client.NoShowAsync(5, staff);
        server.AssertLast("POST", "/bookings/5/noshow");
    }
}
