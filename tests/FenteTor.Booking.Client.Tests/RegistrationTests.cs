/*
 * Checks how the client registered through AddBookingClient shapes its requests: the base address
 * and service key header, the bearer header, the query form of filters, and error statuses
 * surfacing as Refit's ApiException. Each test uses a LoopbackServer and inspects the headers and
 * raw URL it recorded.
 */
using FenteTor.Booking.Shared.DTOs.AvailabilityRule;
using FenteTor.Booking.Shared.DTOs.Booking;
using FenteTor.Booking.Shared.DTOs.Filters;
using Refit;

namespace FenteTor.Booking.Client.Tests;

public class RegistrationTests
{
    [Fact]
    public async Task Requests_go_to_the_base_address_with_the_service_key_only_when_one_is_given()
    {
        using var server = new LoopbackServer { Reply = """{"id":7,"name":"Cut","durationMinutes":30}""" };

        var service = await server.Client("key-1").GetServiceAsync(7);

        Assert.Equal("GET", server.Last.Method);
        Assert.Equal("/services/7", server.Last.Url);
        Assert.Equal("key-1", server.Last.Headers[BookingClientRegistration.ServiceKeyHeader]);
        Assert.Equal(("Cut", 30), (service.Name, service.DurationMinutes));

        await server.Client("  ").GetServiceAsync(7);
        // A key made only of whitespace sends no service key header at all.
        Assert.Null(server.Last.Headers[BookingClientRegistration.ServiceKeyHeader]);
    }

    [Fact]
    public async Task The_bearer_value_is_sent_where_given_and_no_authorization_where_left_null()
    {
        using var server = new LoopbackServer { Reply = """{"id":3,"code":"AB12CD34","status":"Pending"}""" };
        var client = server.Client();

        await client.CancelBookingAsync(3, BookingAuth.Bearer("token-1"));
        Assert.Equal("Bearer token-1", server.Last.Headers["Authorization"]);

        await client.GetBookingAsync(3);
        // Called without a bearer value, the request carries no Authorization header.
        Assert.Null(server.Last.Headers["Authorization"]);
    }

    [Fact]
    public async Task Queries_carry_instants_in_round_trip_form_dates_alone_and_lists_per_item()
    {
        using var server = new LoopbackServer { Reply = "[]" };
        var client = server.Client();

        await client.GetBookingsAsync(new BookingFilterDTO
        {
            From = new DateTimeOffset(2024, 3, 5, 9, 30, 0, TimeSpan.FromHours(1)),
            Status = "Confirmed",
        });
        // The instant goes out in round-trip form with seven fractional digits and its +01:00
        // offset, with the colons and plus sign percent-encoded.
        Assert.Equal("/bookings?From=2024-03-05T09%3A30%3A00.0000000%2B01%3A00&Status=Confirmed", server.Last.Url);

        await client.GetAvailabilityRulesAsync(new AvailabilityRuleFilterDTO { Date = new DateOnly(2024, 3, 5) });
        Assert.Equal("/availabilityrules?Date=2024-03-05", server.Last.Url);

        await client.GetServicesAsync(new ServiceFilterDTO { Ids = new List<long> { 1, 2 } });
        // Each list item becomes its own Ids pair rather than one comma-joined value.
        Assert.Equal("/services?Ids=1&Ids=2", server.Last.Url);
    }

    [Fact]
    public async Task An_error_status_reaches_the_caller_as_an_api_exception()
    {
        using var server = new LoopbackServer { Status = 409, Reply = "{}" };

        // The 409 reply makes the call throw instead of returning a booking, and the exception
        // keeps the status code.
        var error = await Assert.ThrowsAsync<ApiException>(() => server.Client().CreateBookingAsync(
            new BookingCreationDTO { ServiceId = 1, LocationId = 2 }, BookingAuth.Bearer("token-1")));

        Assert.Equal(409, (int)error.StatusCode);
    }
}
