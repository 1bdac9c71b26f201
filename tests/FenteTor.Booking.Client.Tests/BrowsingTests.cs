/*
 * Checks the read-only browsing calls against a LoopbackServer, swapping the reply before each
 * call and asserting the recorded request line. Filter objects become query pairs named after
 * their set properties, and the availability call builds its query from its own arguments.
 */
using FenteTor.Booking.Shared.DTOs.Filters;

namespace FenteTor.Booking.Client.Tests;

public class BrowsingTests
{
    [Fact]
    public async Task Browsing_reads_services_by_filter_service_locations_a_location_and_resources()
    {
        using var server = new LoopbackServer { Reply = """[{"id":1,"name":"Cut","durationMinutes":30}]""" };
        var client = server.Client();

        var services = await client.GetServicesAsync(new ServiceFilterDTO { Name = "Cut" });
        // Only the Name that was set goes into the query; the null Ids list adds nothing.
        server.AssertLast("GET", "/services?Name=Cut");
        Assert.Equal(30, Assert.Single(services).DurationMinutes);

        server.Reply = """[{"id":4,"serviceId":1,"locationId":2,"active":true}]""";
        var links = await client.GetServiceLocationsAsync(new ServiceLocationFilterDTO { ServiceId = 1, LocationId = 2 });
        server.AssertLast("GET", "/servicelocations?ServiceId=1&LocationId=2");
        Assert.True(Assert.Single(links).Active);

        server.Reply = """{"id":2,"name":"North","address":"1 Main St"}""";
        Assert.Equal("1 Main St", (await client.GetLocationAsync(2)).Address);
        server.AssertLast("GET", "/locations/2");

        server.Reply = """[{"id":5,"locationId":2,"name":"Chair","capacity":2}]""";
        var resources = await client.GetResourcesAsync(new ResourceFilterDTO { LocationId = 2 });
        server.AssertLast("GET", "/resources?LocationId=2");
        Assert.Equal(("Chair", 2), (resources[0].Name, resources[0].Capacity));
    }

    [Fact]
    public async Task A_days_availability_sends_the_duration_only_when_given()
    {
        using var server = new LoopbackServer
        {
            Reply = """{"date":"2024-03-05","slots":["2024-03-05T09:00:00+00:00","2024-03-05T09:30:00+00:00"]}""",
        };
        var client = server.Client();

        var day = await client.GetAvailabilityAsync(1, 2, new DateOnly(2024, 3, 5), 45);
        // The date is sent as yyyy-MM-dd with no time part, and the duration argument goes out as
        // durationMinutes.
        server.AssertLast("GET", "/availability?serviceId=1&locationId=2&date=2024-03-05&durationMinutes=45");
        Assert.Equal(new DateOnly(2024, 3, 5), day.Date);
        // Slots keep their order from the reply, so index 1 is the 09:30 instant.
        Assert.Equal(new DateTimeOffset(2024, 3, 5, 9, 30, 0, TimeSpan.Zero), day.Slots[1]);

        await client.GetAvailabilityAsync(1, 2, new DateOnly(2024, 3, 5));
        // When the duration is left out, it is not sent at all, not even as an empty value.
        server.AssertLast("GET", "/availability?serviceId=1&locationId=2&date=2024-03-05");
    }
}
