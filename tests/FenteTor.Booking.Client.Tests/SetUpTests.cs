/*
 * Checks the set-up calls staff use to create and change locations, resources, services,
 * service-location links and availability rules, asserting the exact method, path and JSON body of
 * each. The first test's client is given a service key and the second's none, so both request
 * forms are exercised. Bodies are compared as text, so camel-case names and property order matter.
 * Replies are swapped before each group of calls, including a 204 with an empty body for the
 * delete.
 */
using FenteTor.Booking.Shared.DTOs.AvailabilityRule;
using FenteTor.Booking.Shared.DTOs.Filters;
using FenteTor.Booking.Shared.DTOs.Location;
using FenteTor.Booking.Shared.DTOs.Resource;
using FenteTor.Booking.Shared.DTOs.Service;
using FenteTor.Booking.Shared.DTOs.ServiceLocation;

namespace FenteTor.Booking.Client.Tests;

public class SetUpTests
{
    [Fact]
    public async Task Staff_create_and_update_locations_resources_services_and_their_links()
    {
        using var server = new LoopbackServer { Reply = """{"id":2,"name":"North","address":"1 Main St"}""" };
        var client = server.Client("key-1");

        var location = await client.CreateLocationAsync(new LocationCreationDTO { Name = "North", Address = "1 Main St" });
        server.AssertLast("POST", "/locations", """{"name":"North","address":"1 Main St"}""");
        Assert.Equal(2, location.Id);
        await client.UpdateLocationAsync(2, new LocationUpdateDTO { Name = "North", Address = "2 Main St" });
        // The update sends the whole DTO, including the unchanged name, while the id travels in
        // the path rather than the body.
        server.AssertLast("PUT", "/locations/2", """{"name":"North","address":"2 Main St"}""");

        server.Reply = """{"id":5,"locationId":2,"name":"Chair","capacity":1}""";
        var resource = await client.CreateResourceAsync(new ResourceCreationDTO { LocationId = 2, Name = "Chair", Capacity = 1 });
        server.AssertLast("POST", "/resources", """{"locationId":2,"name":"Chair","capacity":1}""");
        Assert.Equal((5, 2), (resource.Id, resource.LocationId));
        await client.UpdateResourceAsync(5, new ResourceUpdateDTO { Name = "Chair", Capacity = 2 });
        server.AssertLast("PUT", "/resources/5", """{"name":"Chair","capacity":2}""");

        // The capacity call returns a list, so the reply is swapped to a JSON array before it.
        server.Reply = """[{"id":5,"locationId":2,"name":"Chair","capacity":3}]""";
        var resources = await client.SetResourceCapacityAsync(2, new ResourceCapacityDTO { Capacity = 3 });
        server.AssertLast("PUT", "/locations/2/resource-capacity", """{"capacity":3}""");
        Assert.Equal(3, Assert.Single(resources).Capacity);

        server.Reply = """{"id":1,"name":"Cut","durationMinutes":30}""";
        await client.CreateServiceAsync(new ServiceCreationDTO { Name = "Cut", DurationMinutes = 30 });
        server.AssertLast("POST", "/services", """{"name":"Cut","durationMinutes":30}""");
        await client.UpdateServiceAsync(1, new ServiceUpdateDTO { Name = "Cut", DurationMinutes = 45 });
        server.AssertLast("PUT", "/services/1", """{"name":"Cut","durationMinutes":45}""");

        server.Reply = """{"id":4,"serviceId":1,"locationId":2,"active":true}""";
        var link = await client.CreateServiceLocationAsync(new ServiceLocationCreationDTO { ServiceId = 1, LocationId = 2 });
        server.AssertLast("POST", "/servicelocations", """{"serviceId":1,"locationId":2}""");
        Assert.True(link.Active);
        await client.UpdateServiceLocationAsync(4, new ServiceLocationUpdateDTO { Active = false });
        // A false Active flag is still serialized, so the body is not empty.
        server.AssertLast("PUT", "/servicelocations/4", """{"active":false}""");
    }

    [Fact]
    public async Task Availability_rules_are_created_updated_deleted_and_listed()
    {
        using var server = new LoopbackServer
        {
            Reply = """{"id":9,"serviceLocationId":4,"dayOfWeek":2,"startTime":"09:00:00","endTime":"12:00:00"}""",
        };
        var client = server.Client();

        var rule = await client.CreateAvailabilityRuleAsync(new AvailabilityRuleCreationDTO
        {
            ServiceLocationId = 4, DayOfWeek = DayOfWeek.Tuesday, StartTime = new TimeOnly(9, 0), EndTime = new TimeOnly(12, 0),
        });
        // The weekday goes out as its number, with Tuesday as 2, and the times as HH:mm:ss
        // strings.
        server.AssertLast("POST", "/availabilityrules",
            """{"serviceLocationId":4,"dayOfWeek":2,"startTime":"09:00:00","endTime":"12:00:00"}""");
        // 9L makes the tuple hold a long, matching the type of rule.Id.
        Assert.Equal((9L, DayOfWeek.Tuesday, new TimeOnly(12, 0)), (rule.Id, rule.DayOfWeek, rule.EndTime));

        await client.UpdateAvailabilityRuleAsync(9, new AvailabilityRuleUpdateDTO
        {
            DayOfWeek = DayOfWeek.Friday, StartTime = new TimeOnly(13, 0), EndTime = new TimeOnly(17, 30),
        });
        // Friday serializes as 5, and 17:30 as 17:30:00.
        server.AssertLast("PUT", "/availabilityrules/9", """{"dayOfWeek":5,"startTime":"13:00:00","endTime":"17:30:00"}""");

        (server.Status, server.Reply) = (204, "");
        // The 204 with an empty reply is set before the delete, so the client gets no body to
        // read; this call also passes a bearer value, unlike the other set-up calls here.
        await client.DeleteAvailabilityRuleAsync(9, BookingAuth.Bearer("staff-1"));
        server.AssertLast("DELETE", "/availabilityrules/9");

        (server.Status, server.Reply) = (200, """[{"id":9,"serviceLocationId":4,"dayOfWeek":2}]""");
        // The list reply leaves out the times, so they deserialize to their defaults, and only the
        // weekday is checked.
        var rules = await client.GetAvailabilityRulesAsync(new AvailabilityRuleFilterDTO { ServiceLocationId = 4 });
        // Only the ServiceLocationId that was set appears; the null Date is left out.
        server.AssertLast("GET", "/availabilityrules?ServiceLocationId=4");
        Assert.Equal(DayOfWeek.Tuesday, Assert.Single(rules).DayOfWeek);
    }
}
