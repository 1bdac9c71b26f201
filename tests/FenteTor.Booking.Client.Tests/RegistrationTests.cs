using FenteTor.Booking.Shared.DTOs.Service;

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
        Assert.Null(server.Last.Headers[BookingClientRegistration.ServiceKeyHeader]);
    }
}
